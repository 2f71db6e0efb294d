/*
 * Drives whole screens of the application on an STA thread, from Principal's menus through
 * supplier advances, the point of sale, Parámetros, foreign-trade and global invoices to credit
 * notes, and then checks what reached the database. Tests seed their rows under _clave, so the
 * queries find only what that run wrote. The constructor resets the session with Inicia and starts
 * _saldos with a stamp balance, and Dispose stops it after the test. Abre, Campo, Valor, Texto and
 * Clic from Pantalla fill and click the forms. TrasElAcceso closes modal dialogs raised inside
 * constructors, Pulsa and Sale fire clicks and Leave, and Articulo seeds stocked items.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DrariNex.Capturas;
using Xunit;
using ZalnerenStandIn;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // The jobs joined from Principal: menu items by role, supplier advances, the point of sale,
    // Parámetros, the global invoice and credit notes. The screens that stamp open only with a
    // stamp balance, which the test sets on its own stand-in of the balance service.
    public class UnionesTests : IDisposable
    {
        /// <summary>
        /// The suffix is the tail of the clock's tick count, so codes, folios and references differ
        /// from those left by earlier runs, and the tests find their own rows by it.
        /// </summary>
        readonly string _clave = "UNI" + DateTime.Now.Ticks.ToString().Substring(10);
        /// <summary>
        /// Started in the constructor and disposed in Dispose, so every test gets its own balance
        /// server and none outlives its test.
        /// </summary>
        readonly ServidorZalneren _saldos;

        /// <summary>
        /// xUnit builds a new instance for every test, so every test starts from Inicia's session,
        /// a fresh balance server and both certificate flags set to false.
        /// </summary>
        public UnionesTests()
        {
            Inicia();
            _saldos = ConSaldoDeTimbres(18195);
            csGlobal.sinCertificadoSAT = false;
            csGlobal.certificadoExpirado = false;
        }

        /// <summary>
        /// xUnit calls this after the test whether it passed or failed, so a failed assertion still
        /// stops the balance server.
        /// </summary>
        public void Dispose()
        {
            _saldos.Dispose();
        }

        // Principal and the point of sale open the access dialog (and, with no certificate, a
        // notice) inside their constructors: both are closed, as after an access accepted behind
        // the licence check, whose session the test sets itself.
        static T TrasElAcceso<T>(Func<T> crea) where T : Form
        {
            // A WinForms timer ticks on the UI thread's message loop. That loop keeps running
            // while a modal dialog is shown, so Tick can close a dialog the constructor is blocked
            // on.
            Timer cierra = new Timer { Interval = 50 };
            // Only the first modal form is closed per tick. A second dialog, such as the
            // certificate notice, is closed on a later tick 50 ms on.
            cierra.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            cierra.Start();
            // crea runs inside the try, so the timer is live during the constructor. It is stopped
            // and disposed in finally even if the constructor or Abre throws, and so cannot close
            // a dialog of a later step.
            try { return Abre(crea()); }
            finally { cierra.Stop(); cierra.Dispose(); }
        }

        /// <summary>
        /// For plain WinForms buttons. PerformClick first validates the active control, and it
        /// raises Click only if the button can be selected and validation is not cancelled. A
        /// hidden or disabled button therefore does nothing, silently. DoEvents then drains what
        /// the handler posted.
        /// </summary>
        static void Pulsa(Form forma, string boton)
        {
            ((Button)Campo(forma, boton)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Invokes the protected Control.OnLeave through reflection, which raises the control's
        /// Leave handlers without moving focus. The call is dispatched virtually, so an override in
        /// the control's own type runs.
        /// </summary>
        static void Sale(Form forma, string control)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Campo(forma, control), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Seeds an item with its SAT fields and one stock row in warehouse 0 that holds existencia
        /// units. The amount is appended to _clave to form the code, so Articulo(10) and
        /// Articulo(20) give distinct codes, while a repeated amount in one test repeats the code.
        /// </summary>
        long Articulo(decimal existencia)
        {
            long id = Inserta("INSERT INTO articulos (Codigo, Descripcion, AfectaInventarios, TasaIVA, PrecioBase, CodigoSAT, UnidadMedidaSAT, ObjetoImp) " +
                              "VALUES (@c, 'ARTICULO DE PRUEBA', 1, 16, 10, '01010101', 'H87', '02')", P("@c", _clave + existencia));
            Inserta("INSERT INTO existencias (IdArticulo, IdAlmacen, Lote, Pedimento, Existencia) VALUES (@a, 0, '', '', @e)", P("@a", id), P("@e", existencia));
            return id;
        }

        /// <summary>
        /// A new role gets full rights on three menus only, and its user becomes the session.
        /// Principal must then show the Remisiones item and the Ventas page, and hide Articulos,
        /// the Archivo page and Parámetros.
        /// </summary>
        [Fact]
        public void Permisos_ElUsuarioDeUnRolVeSoloSusOpciones()
        {
            long rol = Inserta("INSERT INTO roles (Descripcion) VALUES (@d)", P("@d", _clave));
            foreach (int menu in new[] { 82, 83, 85 })
                Inserta("INSERT INTO permisos (IdRol, IdMenu, Altas, Bajas, Cambios, Consulta) VALUES (@r, @m, 1, 1, 1, 1)", P("@r", rol), P("@m", menu));
            // Role and user go into csGlobal before Principal is constructed, so its menus are
            // built for this role rather than for Inicia's session.
            csGlobal.idRol = (int)rol;
            csGlobal.usuarioProg = (int)Inserta("INSERT INTO usuarios (Codigo, Nombre, IdRol) VALUES (@c, @c, @r)", P("@c", _clave), P("@r", rol));
            try
            {
                EnSTA(() =>
                {
                    Principal principal = TrasElAcceso(() => new Principal(new SplashForm()));
                    Assert.True(((BarItem)Campo(principal, "rbtnRemisiones")).IsVisible);
                    Assert.False(((BarItem)Campo(principal, "rbtnArticulos")).IsVisible);
                    Assert.True(((RibbonPage)Campo(principal, "rPageVentas")).Visible);
                    Assert.False(((RibbonPage)Campo(principal, "rPageArchivo")).Visible);
                    Assert.False(((BackstageViewItemBase)Campo(principal, "bsvBtnParametros")).Visible);
                    principal.Close();
                });
            }
            finally
            {
                // Runs Inicia again, as the constructor does, so a failed assertion does not leave
                // later code running as the restricted role.
                Inicia();
            }
        }

        /// <summary>
        /// An advance to a new supplier is saved and then cancelled. The cancelled bank row and its
        /// payable must still name that supplier.
        /// </summary>
        [Fact]
        public void AnticipoProveedores_AlCancelarConservaAlProveedor()
        {
            long idProv = Inserta("INSERT INTO proveedores (Codigo, Nombre, RFC) VALUES (@c, @c, 'XAXX010101000')", P("@c", _clave));
            // The folio is created only when it is missing, so the test runs on a fresh database
            // or on one already used.
            if (xBasic.buscaIdFolio("ANTICIPO PROVEEDORES") <= 0)
                xBasic.creaFolio("ANTICIPO PROVEEDORES", true, "ANTICIPO A PROVEEDORES", "AP");
            // Both screens share the permission and folio. Type 1 is a new record with a Limpiar
            // button, and type 2 opens record id with Cancelar.
            Func<int, int, AnticipoProveedores> comoPrincipal = (tipo, id) => new AnticipoProveedores()
            {
                Permiso = new csPermiso().GetPermiso("61"),
                Folio = new csFolio().obtenFolio("ANTICIPO PROVEEDORES"),
                TipoMovimiento = tipo,
                BtnCancelarCaption = tipo == 1 ? "Limpiar" : "Cancelar",
                Id = id
            };
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    AnticipoProveedores alta = Abre(comoPrincipal(1, 0));
                    Valor(alta, "luCuenta", 1);
                    // luMoneda's Leave handlers run here, as if the user had tabbed past the
                    // currency, before the supplier is set.
                    Sale(alta, "luMoneda");
                    Valor(alta, "luProveedor", (int)idProv);
                    Valor(alta, "txtReferencia", _clave);
                    Texto(alta, "txtConcepto", "ANTICIPO " + _clave);
                    Texto(alta, "txtBeneficiario", _clave);
                    Valor(alta, "txtImporte", 500m);
                    Clic(alta, "rbtnAceptar");
                    alta.Close();

                    // The reference is the test key, so this finds only the advance just saved.
                    // Null means the save stopped.
                    object id = Escalar("SELECT IdBanco FROM bancos WHERE Referencia = @r", P("@r", _clave));
                    Assert.NotNull(id);
                    // The cancel screen is opened on the saved row's id, as type 2.
                    AnticipoProveedores cancela = Abre(comoPrincipal(2, Convert.ToInt32(id)));
                    Clic(cancela, "rbtnCancelar");
                    cancela.Close();
                }
            });
            // Read again through csqlBancos after both forms are closed, from the row the
            // reference finds.
            DataRow anticipo = new csqlBancos().LeeBancosxId(Convert.ToInt32(Escalar("SELECT IdBanco FROM bancos WHERE Referencia = @r", P("@r", _clave)))).Rows[0];
            // Estado must read C, and IdProveedor must survive on both the bank row and the faccxp
            // row it points to.
            Assert.Equal("C", anticipo["Estado"]);
            Assert.Equal(idProv, Convert.ToInt64(anticipo["IdProveedor"]));
            Assert.Equal(idProv, Convert.ToInt64(Escalar("SELECT IdProveedor FROM faccxp WHERE IdFacCXP = @f", P("@f", anticipo["IdFacCxP"]))));
        }

        [Fact]
        public void Facturas_ComercioExteriorGuardaElCodigoPostalDelDestinatario()
        {
            // A customer in the USA whose state holds the SAT code CA: the receiver's state is the list's CA item.
            long idCli = Inserta("INSERT INTO clientes (Codigo, Nombre, RFC, NombreSAT, RegimenFiscal, FormaPago, MetodoPago, Extranjero, IdFiscal, Pais, Direccion, Estado, CodigoPostal) " +
                                 "VALUES (@c, @c, 'XEXX010101000', @c, '616', '01', 'PUE', 1, '987654', 'USA', 'CALLE 1', 'CA', '100000')", P("@c", _clave));
            // Ten units in stock cover the two sold on the invoice.
            long idArt = Articulo(10);
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
            // The complement is switched on only inside try. finally turns it off, so later tests
            // see invoices without it.
            csGlobal.comercioExterior = true;
            try
            {
                EnSTA(() =>
                {
                    using (new Vigia())
                    {
                        Facturas f = Abre(new Facturas { Permiso = new csPermiso().GetPermiso("93"), Folio = new csFolio().obtenFolio("FACTURAS"), TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" });
                        Valor(f, "luCliente", (int)idCli);
                        DevExpress.XtraGrid.Views.Grid.GridView partidas = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(f, "gvPartidas");
                        // AddNewRow followed by SetFocusedRowCellValue fills a new line directly
                        // in the grid view, with no typing.
                        partidas.AddNewRow();
                        partidas.SetFocusedRowCellValue("IdArticulo", (int)idArt);
                        partidas.SetFocusedRowCellValue("Cantidad", 2m);
                        Valor(f, "luComExt_Incoterm", "CIF");
                        Valor(f, "txtComExt_TipoCambio", 20m);
                        Texto(f, "txtCE_Recep_Nombre", "DESTINATARIO " + _clave);
                        Texto(f, "txtCE_Recep_IdTrib", "123456");
                        Valor(f, "luCE_Recep_Pais", "CHN");
                        Texto(f, "txtCE_Recep_Calle", "CALLE 2");
                        // The recipient's state is free text typed into the combo box, unlike the
                        // receiver's state, which comes from the customer.
                        Texto(f, "cmbCE_Recep_Estado", "SHANGHAI");
                        Texto(f, "txtCE_Recep_CodigoPostal", "200000");
                        Clic(f, "rbtnAceptar");
                        // An empty error on the receiver's state combo means the CA state taken
                        // from the customer passed the save's checks.
                        Assert.Equal("", Error(f, "cmbComExt_Estados"));
                        f.Close();
                    }
                });
                // Opened again from the list, the invoice loads its complement with each postal code in its own box.
                EnSTA(() =>
                {
                    using (Vigia vigia = new Vigia())
                    {
                        // TipoMovimiento 2 with the id of the saved invoice loads it back for
                        // viewing, with the Vigia's messages checked.
                        Facturas f = Abre(new Facturas { Permiso = new csPermiso().GetPermiso("93"), Folio = new csFolio().obtenFolio("FACTURAS"), TipoMovimiento = 2, Id = Convert.ToInt32(Escalar("SELECT IdFactura FROM facturas WHERE IdCliente = @c", P("@c", idCli))) });
                        Assert.Empty(vigia.Mensajes);
                        Assert.Equal("100000", ((Control)Campo(f, "txtComExt_CodigoPostal")).Text);
                        Assert.Equal("200000", ((Control)Campo(f, "txtCE_Recep_CodigoPostal")).Text);
                        f.Close();
                    }
                });
            }
            finally { csGlobal.comercioExterior = false; }
            // Checked after finally, once the complement is off again. The rows are already
            // stored.
            object idFactura = Escalar("SELECT IdFactura FROM facturas WHERE IdCliente = @c", P("@c", idCli));
            Assert.NotNull(idFactura);
            // The receiver's address keeps its own postal code and the recipient's takes the one typed for it.
            Assert.Equal("100000", Escalar("SELECT CodigoPostal FROM comercioexterior WHERE IdFactura = @f", P("@f", idFactura)));
            Assert.Equal("200000", Escalar("SELECT CodigoPostalDestinatario FROM comercioexterior WHERE IdFactura = @f", P("@f", idFactura)));
            // The stored receiver state is CA, from the customer, not the SHANGHAI typed for the
            // recipient.
            Assert.Equal("CA", Escalar("SELECT Estado FROM comercioexterior WHERE IdFactura = @f", P("@f", idFactura)));
        }

        /// <summary>
        /// Two items are added one at a time and the sale is paid with 1000. partremisiones must
        /// then hold exactly two lines, with quantities 2 and 3.
        /// </summary>
        [Fact]
        public void PuntoVenta_UnaVentaDeDosArticulosGuardaDosPartidas()
        {
            long artA = Articulo(10), artB = Articulo(20);
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    PuntoVenta venta = TrasElAcceso(() => new PuntoVenta());
                    // Every line sets the item and the quantity before btnAdd appends it. The item
                    // must be set first.
                    foreach (object[] partida in new[] { new object[] { (int)artA, 2m }, new object[] { (int)artB, 3m } })
                    {
                        Valor(venta, "luArticulo", partida[0]);
                        Valor(venta, "txtCantidad", partida[1]);
                        Pulsa(venta, "btnAdd");
                    }
                    Valor(venta, "txtPago", 1000m);
                    Clic(venta, "rbtnContado");
                    venta.Close();
                }
            });
            // Two rows are needed, so a MySqlDataAdapter reads them. Fill opens the closed
            // connection and closes it again itself.
            DataTable partidas = new DataTable();
            using (var cn = new MySql.Data.MySqlClient.MySqlConnection(Conexion))
                new MySql.Data.MySqlClient.MySqlDataAdapter(new MySql.Data.MySqlClient.MySqlCommand(
                    "SELECT IdArticulo, Cantidad FROM partremisiones WHERE IdArticulo IN (@a, @b) ORDER BY IdArticulo", cn)
                    { Parameters = { P("@a", artA), P("@b", artB) } }).Fill(partidas);
            // Ordering by IdArticulo pairs row 0 with artA and row 1 with artB, provided ids are
            // assigned in insert order.
            Assert.Equal(2, partidas.Rows.Count);
            Assert.Equal(2m, Convert.ToDecimal(partidas.Rows[0]["Cantidad"]));
            Assert.Equal(3m, Convert.ToDecimal(partidas.Rows[1]["Cantidad"]));
        }

        [Fact]
        public void PuntoVenta_UnArticuloExentoSeVendeSinIVA()
        {
            long art = Articulo(10);
            // Escalar also runs the UPDATE. The item is made exempt after Articulo seeded it with
            // TasaIVA 16.
            Escalar("UPDATE articulos SET ExentoIVA = 1 WHERE IdArticulo = @a", P("@a", art));
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    PuntoVenta venta = TrasElAcceso(() => new PuntoVenta());
                    Valor(venta, "luArticulo", (int)art);
                    Valor(venta, "txtCantidad", 2m);
                    Pulsa(venta, "btnAdd");
                    Valor(venta, "txtPago", 1000m);
                    Clic(venta, "rbtnContado");
                    venta.Close();
                }
            });
            // The saved line must carry zero IVA even though the item still has a rate of 16.
            Assert.Equal(0m, Convert.ToDecimal(Escalar("SELECT IVAMoneda FROM partremisiones WHERE IdArticulo = @a", P("@a", art))));
        }

        /// <summary>
        /// Saving Parámetros as they stand must get past the MQ issuers check and stop later, when
        /// the mail settings are encrypted. The test passes when that encryption error is among the
        /// messages and no MQ message is.
        /// </summary>
        [Fact]
        public void Parametros_AlGuardarPasaLaRevisionDeMQYLlegaAlCifradoDelCorreo()
        {
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    Parametros parametros = Abre(new Parametros() { BotonesProg = true, BtnAltasVisible = true, BtnCancelarVisible = false });
                    Clic(parametros, "rbtnAceptar");
                    parametros.Close();
                    Assert.DoesNotContain(vigia.Mensajes, m => m.Contains("emisores de MQ"));
                    Assert.Contains(vigia.Mensajes, m => m.Contains("al intentar guardar los datos: Error al encriptar"));
                }
            });
        }

        /// <summary>
        /// The day is a base day shifted by the key's digits modulo 3000, so separate runs land on
        /// different days. The two global-invoice tests draw from day ranges that do not overlap,
        /// so neither picks up the other's notes.
        /// </summary>
        [Fact]
        public void FGSyvinex_LaFacturaGlobalSeListaMarcaSusRemisionesYLlevaSuIVA()
        {
            // Two delivery notes of a day no other global invoice covers: 116 and 290, IVA 16 and 40.
            DateTime dia = new DateTime(2001, 1, 1).AddDays(Convert.ToInt32(_clave.Substring(3)) % 3000);
            // Stock 0 is enough, because the notes are inserted directly rather than sold through
            // a screen.
            long idArt = Articulo(0);
            long[] remisiones = new long[2];
            for (int i = 0; i < 2; i++)
            {
                // The header and its single line carry the same amounts, so the invoice totals
                // match however they are summed.
                decimal subTotal = i == 0 ? 100 : 250;
                remisiones[i] = Inserta("INSERT INTO remisiones (FolioInterno, Estado, Fecha, IdCliente, Moneda, TipoCambio, ImporteMoneda, SubTotalMoneda, IVAMoneda, TotalMoneda) " +
                                        "VALUES (@f, 'A', @d, 1, 'MXN', 1, @s, @s, @i, @t)", P("@f", _clave + i), P("@d", dia), P("@s", subTotal), P("@i", subTotal * 0.16m), P("@t", subTotal * 1.16m));
                Inserta("INSERT INTO partremisiones (IdRemision, IdArticulo, Cantidad, ImporteMoneda, SubTotalMoneda, TasaIva, IVAMoneda, TotalMoneda) VALUES (@r, @a, 1, @s, @s, 16, @i, @t)",
                        P("@r", remisiones[i]), P("@a", idArt), P("@s", subTotal), P("@i", subTotal * 0.16m), P("@t", subTotal * 1.16m));
            }
            if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    FGSyvinex global = Abre(new FGSyvinex()
                    {
                        Permiso = new csPermiso().GetPermiso("98"),
                        Folio = new csFolio().obtenFolio("FACTURAS GLOBALES"),
                        TipoMovimiento = 1,
                        BotonesProg = true,
                        BtnAltasVisible = false,
                        BtnCancelarVisible = true,
                        BtnCancelarCaption = "Limpiar"
                    });
                    ((DateTimePicker)Campo(global, "dtFechaInicial")).Value = dia;
                    ((DateTimePicker)Campo(global, "dtFechaFinal")).Value = dia;
                    // The buttons are pressed in the screen's order: load the day's notes, confirm
                    // the total, set period, month and year, then invoice.
                    Pulsa(global, "btnCargarVentas");
                    Pulsa(global, "btnConfirmarTotal");
                    ((ComboBox)Campo(global, "cmbPeriodo")).SelectedIndex = 0;
                    ((ComboBox)Campo(global, "cmbMes")).SelectedIndex = dia.Month - 1;
                    Valor(global, "dtAnio", dia);
                    Pulsa(global, "btnFacturar");
                    global.Close();
                }
            });
            // Listed by the browser of Principal, with its invoice.
            object idFactura = Escalar("SELECT fac.IdFactura FROM facturasglobales fg INNER JOIN facturas fac ON fac.IdFactura = fg.IdFactura WHERE fg.FechaInicial = @d", P("@d", dia));
            Assert.NotNull(idFactura);
            DataRow factura = new csqlFacturas().LeeFacturaxID(Convert.ToInt32(idFactura)).Rows[0];
            // 16 + 40 = 56 and 116 + 290 = 406, so both notes are in the invoice, each counted
            // once.
            Assert.Equal(56m, Convert.ToDecimal(factura["IVAMoneda"]));
            Assert.Equal(406m, Convert.ToDecimal(factura["TotalMoneda"]));
            // Both notes must point to the global invoice named by the invoice row's
            // IdFacturaGlobal.
            foreach (long r in remisiones)
                Assert.Equal(Convert.ToInt32(factura["IdFacturaGlobal"]), Convert.ToInt32(Escalar("SELECT IdFacturaGlobal FROM remisiones WHERE IdRemision = @r", P("@r", r))));
        }

        [Fact]
        public void FGSyvinex_UnaRemisionEnDolaresEntraEnPesos()
        {
            // One delivery note of 100 USD plus IVA at 20 pesos the dollar: the peso invoice totals 2320, not 116.
            DateTime dia = new DateTime(2010, 1, 1).AddDays(Convert.ToInt32(_clave.Substring(3)) % 3000);
            long idArt = Articulo(0);
            // USD with TipoCambio 20: the note's amounts are dollars.
            long remision = Inserta("INSERT INTO remisiones (FolioInterno, Estado, Fecha, IdCliente, Moneda, TipoCambio, ImporteMoneda, SubTotalMoneda, IVAMoneda, TotalMoneda) " +
                                    "VALUES (@f, 'A', @d, 1, 'USD', 20, 100, 100, 16, 116)", P("@f", _clave), P("@d", dia));
            Inserta("INSERT INTO partremisiones (IdRemision, IdArticulo, Cantidad, ImporteMoneda, SubTotalMoneda, TasaIva, IVAMoneda, TotalMoneda) VALUES (@r, @a, 1, 100, 100, 16, 16, 116)",
                    P("@r", remision), P("@a", idArt));
            if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    FGSyvinex global = Abre(new FGSyvinex()
                    {
                        Permiso = new csPermiso().GetPermiso("98"),
                        Folio = new csFolio().obtenFolio("FACTURAS GLOBALES"),
                        TipoMovimiento = 1,
                        BotonesProg = true,
                        BtnAltasVisible = false,
                        BtnCancelarVisible = true,
                        BtnCancelarCaption = "Limpiar"
                    });
                    ((DateTimePicker)Campo(global, "dtFechaInicial")).Value = dia;
                    ((DateTimePicker)Campo(global, "dtFechaFinal")).Value = dia;
                    Pulsa(global, "btnCargarVentas");
                    Pulsa(global, "btnConfirmarTotal");
                    ((ComboBox)Campo(global, "cmbPeriodo")).SelectedIndex = 0;
                    ((ComboBox)Campo(global, "cmbMes")).SelectedIndex = dia.Month - 1;
                    Valor(global, "dtAnio", dia);
                    Pulsa(global, "btnFacturar");
                    global.Close();
                }
            });
            object idFactura = Escalar("SELECT fac.IdFactura FROM facturasglobales fg INNER JOIN facturas fac ON fac.IdFactura = fg.IdFactura WHERE fg.FechaInicial = @d", P("@d", dia));
            Assert.NotNull(idFactura);
            DataRow factura = new csqlFacturas().LeeFacturaxID(Convert.ToInt32(idFactura)).Rows[0];
            // 116 × 20 = 2320 and 16 × 20 = 320, so both the total and the IVA were converted at
            // the note's own rate.
            Assert.Equal(2320m, Convert.ToDecimal(factura["TotalMoneda"]));
            Assert.Equal(320m, Convert.ToDecimal(factura["IVAMoneda"]));
        }

        /// <summary>
        /// A paid invoice of 100 plus IVA 16 is related to a credit note with relation 01. A
        /// partial line total of 58 must split at the 16% rate.
        /// </summary>
        [Fact]
        public void NotasCredito_ConSuTipoDeRelacionTomaUnaPartida()
        {
            long idCli = Inserta("INSERT INTO clientes (Codigo, Nombre, RFC, FormaPago) VALUES (@c, @c, 'XAXX010101000', '99')", P("@c", _clave));
            long idCxc = Inserta("INSERT INTO faccxc (Factura, Estado, Fecha, Moneda, TipoCambio, SubtotalMoneda, IVAMoneda, TotalMoneda, SaldoMoneda, IdCliente, Origen, Signo) " +
                                 "VALUES (@f, 'A', CURDATE(), 'MXN', 1, 100, 16, 116, 116, @c, 'FACTURAS', 1)", P("@f", _clave), P("@c", idCli));
            // IdFacCxC ties the invoice to the receivable above, which has 116 open.
            long idFac = Inserta("INSERT INTO facturas (FolioInterno, Estado, Fecha, IdCliente, Moneda, TipoCambio, ImporteMoneda, SubTotalMoneda, IVAMoneda, TotalMoneda, IdFacCxC) " +
                                 "VALUES (@f, 'T', CURDATE(), @c, 'MXN', 1, 100, 100, 16, 116, @x)", P("@f", _clave), P("@c", idCli), P("@x", idCxc));
            Inserta("INSERT INTO partfacturas (IdFactura, IdArticulo, Cantidad, ImporteMoneda, SubTotalMoneda, TasaIVA, IVAMoneda, TotalMoneda) VALUES (@f, @a, 10, 100, 100, 16, 16, 116)",
                    P("@f", idFac), P("@a", Articulo(0)));
            if (xBasic.buscaIdFolio("NOTAS CREDITO") <= 0)
                xBasic.creaFolio("NOTAS CREDITO", true, "NOTAS DE CREDITO", "NC");
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    NotasCredito nota = Abre(new NotasCredito()
                    {
                        Permiso = new csPermiso().GetPermiso("100"),
                        Folio = new csFolio().obtenFolio("NOTAS CREDITO"),
                        TipoMovimiento = 1,
                        BtnCancelarCaption = "Limpiar"
                    });
                    Valor(nota, "luCliente", (int)idCli);
                    // The relation is chosen on the general page, from the SAT codes the note reads.
                    ComboBox relacion = (ComboBox)Campo(nota, "cmbTipoRelacion");
                    Assert.True(relacion.Visible);
                    // FindString returns the first item that starts with "01 ", so the relation is
                    // picked by its code. With no match it returns -1, and SelectedIndex -1 clears
                    // the choice.
                    relacion.SelectedIndex = relacion.FindString("01 ");
                    DevExpress.XtraEditors.ControlNavigator navegador = (DevExpress.XtraEditors.ControlNavigator)Campo(nota, "navFacturas");
                    // Append on navFacturas adds the focused row that the next lines fill.
                    navegador.PulsarBoton(navegador.Buttons.Append);
                    DevExpress.XtraGrid.Views.Grid.GridView partidas = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvPartidas");
                    partidas.SetFocusedRowCellValue("IdFactura", (int)idFac);
                    partidas.SetFocusedRowCellValue("TotalPartida", 58m);
                    // DoEvents lets the handlers queued by the cell edits run before the row is
                    // read.
                    Application.DoEvents();
                    // GetRow returns the bound object behind the focused row, here a
                    // csFacturasNotaCredito.
                    csFacturasNotaCredito partida = (csFacturasNotaCredito)partidas.GetRow(partidas.FocusedRowHandle);
                    // 58 / 1.16 = 50 subtotal, and 58 − 50 = 8 IVA.
                    Assert.Equal(8m, partida.IVAPartida);
                    Assert.Equal(50m, partida.SubTotalPartida);
                    Assert.Empty(vigia.Mensajes);
                    nota.Close();
                }
            });
        }
    }
}
