/*
 * Drives the desktop application through its real forms against a live database, reaching private
 * controls by reflection with helpers imported statically from Pantalla. Each test seeds rows
 * tagged with a per-run key and opens Principal or a capture form inside EnSTA. A Guion then
 * answers each modal window with a queued step, or a Vigia gathers messages. After the UI work,
 * the database or the exported PDF is checked. The constructor sets the global company context and
 * a temporary folder, and Dispose deletes that folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DrariNex.Capturas;
using JALRATO;
using Xunit;
using ZalnerenStandIn;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // The jobs that rest on the database schema and its seed, run from Principal as a user runs
    // them: its ribbon and backstage buttons open the browsers, the report designer and viewer
    // and the capture forms, which a Guion works through.
    public class BaseDatosPantallasTests : IDisposable
    {
        /// <summary>
        /// DateTime.Now.Ticks has 18 digits today, so Substring(10) keeps the last 8, giving
        /// something like BDP + 8 digits. That makes codes, names and folios unique to this run, so
        /// rows left by earlier runs are not matched.
        /// </summary>
        readonly string _clave = "BDP" + DateTime.Now.Ticks.ToString().Substring(10);
        /// <summary>
        /// Eight hex characters of a new GUID keep repeated runs in separate folders. Exported PDFs
        /// are written here.
        /// </summary>
        readonly string _ruta = Path.Combine(Path.GetTempPath(), "BDP" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public BaseDatosPantallasTests()
        {
            Inicia();
            csGlobal.rfcEmpresa = "EKU9003173C9";
            // Trailing slashes and backslashes are trimmed, so rutaProg ends with the folder name
            // itself.
            csGlobal.rutaProg = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            csParametro.CargaParametros();
            Directory.CreateDirectory(_ruta);
        }

        public void Dispose()
        {
            // Recursive delete also removes the PDFs the tests wrote. It throws if a file there is
            // still open.
            Directory.Delete(_ruta, true);
        }

        static Principal AbrePrincipal()
        {
            Principal principal = new Principal(new SplashForm());
            // Show is non-modal, and DoEvents lets the load and first paint finish before a test
            // clicks a ribbon button.
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        // The focused row of a browser is the one whose column holds the value; then its edit
        // button returns it to Principal.
        static void EditaRenglon(BrowserMySQLSvg browser, string columna, object valor)
        {
            GridView vista = (GridView)Campo(browser, "gvGrid");
            // Every row is checked and the last match takes focus. If nothing matches, focus stays
            // where it was, and the edit button acts on that row.
            for (int i = 0; i < vista.RowCount; i++)
                if (Convert.ToString(vista.GetRowCellValue(i, columna)) == Convert.ToString(valor))
                    vista.FocusedRowHandle = i;
            Clic(browser, "rbtnEditar");
        }

        // A remisión of the counter customer as Remisiones saves it, of one line of 2 x 50 + IVA.
        prVentas Remision(bool contado)
        {
            // The C or R suffix gives the cash and credit calls distinct codes, so a test can
            // create both. The PDF check later looks for the R one.
            long idArticulo = Inserta("INSERT INTO articulos (Codigo, Descripcion, UnidadMedida, AfectaInventarios, TasaIVA) VALUES (@c, @d, 'PIEZA', 1, 16)",
                P("@c", _clave + (contado ? "C" : "R")), P("@d", "ARTICULO " + _clave));
            Dbase.DefineBase db = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            // Amounts are kept consistent by hand: 2 x 50 = 100 subtotal, 16% IVA = 16, total 116,
            // cost 2 x 5 = 10. Contado sets 0 or 30 credit days, and the due date follows from it.
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, TipoDoc = "REM", IdFolio = xBasic.buscaIdFolio("REMISIONES"),
                FolioInterno = string.Empty, Estado = "A", Fecha = DateTime.Today, Contado = contado, IdCliente = 1,
                Moneda = "MXN", TipoCambio = 1m, DiasCredito = contado ? 0 : 30, FechaVencimiento = DateTime.Today.AddDays(contado ? 0 : 30),
                Observaciones = string.Empty, MotivoCancelacion = string.Empty, PuntoVenta = false, EsConversion = false,
                LstArticulos = new BindingList<csArticulo>
                {
                    new csArticulo { IdArticulo = (int)idArticulo, Descripcion = "ARTICULO " + _clave, UnidadMedida = "PIEZA", Cantidad = 2m,
                                     PrecioUnitario = 50m, Importe = 100m, SubTotal = 100m, TasaIVA = 16, IVA = 16m, Total = 116m,
                                     AfectaInventarios = true, CostoUnitario = 5m, TotalCosto = 10m, Lote = "", Pedimento = "", Observaciones = "" }
                }
            };
            // The connection is opened around GuardaDatos and closed in finally, even when saving
            // throws.
            db.ComandosDB.AbreConexion();
            try { venta.GuardaDatos(); }
            finally { db.ComandosDB.CierraConexion(); }
            // The returned object carries the ids set while saving (IdRemision, IdBancos,
            // IdInventarios), which the tests read back.
            return venta;
        }

        // The detail shows only these fields of the origin.
        static void Marca(ReportsDesignerMySQL disenador, string[] campos)
        {
            CheckedListBox lista = (CheckedListBox)Campo(disenador, "clbCampos");
            for (int i = 0; i < lista.Items.Count; i++)
                lista.SetItemChecked(i, Array.IndexOf(campos, Convert.ToString(lista.Items[i])) >= 0);
        }

        // Principal's generator adds a report of the origin; its viewer exports it to PDF.
        string DisenaYExporta(Principal principal, Guion guion, string generador, string visor, string origen, params string[] campos)
        {
            // The per-run key lets the viewer step find this report among ones saved by earlier
            // runs.
            string nombre = origen + " " + _clave;
            // One file per generator button, so the three calls in one test write distinct PDFs.
            string pdf = Path.Combine(_ruta, generador + ".pdf");
            // Steps are queued before the clicks below. The generator's browser adds a report, the
            // designer saves it and closes, and the browser exits. Then the viewer focuses the
            // report by name and exports it.
            guion.Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnAltas"))
                 .Luego<ReportsDesignerMySQL>(d =>
                 {
                     Texto(d, "txtNombre", nombre);
                     Texto(d, "txtTitulo", nombre);
                     ((ListBox)Campo(d, "lstOrigenes")).SelectedItem = origen;
                     Marca(d, campos);
                     Clic(d, "rbtnGuardar");
                     d.Close();
                 })
                 .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnSalir"))
                 .Luego<ReportsViewerMySQLSvg>(v =>
                 {
                     GridView vista = (GridView)Campo(v, "gvGrid");
                     for (int i = 0; i < vista.RowCount; i++)
                         if (Convert.ToString(vista.GetRowCellValue(i, "Nombre")) == nombre)
                             vista.FocusedRowHandle = i;
                     // ExportaPdf is private, so it is invoked by reflection with the path to
                     // write.
                     typeof(ReportsViewerMySQLSvg).GetMethod("ExportaPdf", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(v, new object[] { pdf });
                     v.Close();
                 });
            // The generator click uses the first three queued steps and the viewer click the last
            // one. The file is read only after both return.
            Clic(principal, generador);
            Clic(principal, visor);
            // An empty string when nothing was exported, so the Contains asserts fail instead of
            // an IO exception.
            return File.Exists(pdf) ? Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf)) : string.Empty;
        }

        [Fact]
        public void Reportes_DeCatalogosCuentasPorCobrarYBancosSeDisenanYSeVenConSusDatos()
        {
            // The credit remisión leaves a document for the receivables report. The cash one
            // leaves a bank movement whose folio the bank diary must show.
            prVentas credito = Remision(false);
            prVentas contado = Remision(true);
            string folioCredito = Convert.ToString(Escalar("SELECT FolioInterno FROM remisiones WHERE IdRemision = @i", P("@i", credito.IdRemision)));
            string folioIngreso = Convert.ToString(Escalar("SELECT FolioInterno FROM bancos WHERE IdBanco = @i", P("@i", contado.IdBancos)));
            EnSTA(() =>
            {
                using (Guion guion = new Guion())
                {
                    Principal principal = AbrePrincipal();
                    string catalogo = DisenaYExporta(principal, guion, "rbtnGenRepCat", "rbtnVisorGenRepCat", "CLIENTES", "Codigo", "Nombre");
                    string cxc = DisenaYExporta(principal, guion, "rbtnGenRepCXC", "rbtnVisorRepCXC", "ESTADO CUENTA", "Documento", "Cargo", "Saldo");
                    string bancos = DisenaYExporta(principal, guion, "rbtnGenRepBan", "rbtnVisorRepBan", "DIARIO BANCOS", "FolioInterno", "Ingreso", "Saldo");
                    principal.Close();

                    // Messages are allowed unless they contain 'No se pudieron'. The joined list
                    // becomes the failure text.
                    Assert.True(guion.Mensajes.TrueForAll(m => !m.Contains("No se pudieron")), string.Join(" | ", guion.Mensajes));
                    // The PDF is decoded as ISO-8859-1 so each byte maps to one character and
                    // plain text in it can be searched.
                    Assert.Contains("PUBLICO EN GENERAL", catalogo);
                    Assert.Contains(folioCredito, cxc);
                    Assert.Contains(folioIngreso, bancos);
                }
            });
        }

        [Fact]
        public void Formatos_SeDisenaSeAsignaAlFolioYLaSalidaDeLaRemisionSeImprimeEnPDF()
        {
            prVentas venta = Remision(false);
            // A second line in the same document: the format prints both.
            long idOtro = Inserta("INSERT INTO articulos (Codigo, Descripcion, UnidadMedida, TasaIVA) VALUES (@c, 'OTRO', 'PIEZA', 16)", P("@c", _clave + "B"));
            Inserta("INSERT INTO partinventarios (IdInventario, IdArticulo, Signo, Cantidad) VALUES (@i, @a, -1, 3)", P("@i", venta.IdInventarios), P("@a", idOtro));
            // Read before the UI run so the Folios browser step can focus that row.
            int idFolio = xBasic.buscaIdFolio("SALIDAS INVENTARIOS");
            EnSTA(() =>
            {
                using (Guion guion = new Guion())
                {
                    Principal principal = AbrePrincipal();
                    // Queue: the Formatos browser adds a format, the designer saves it, and the
                    // browser exits. The Folios browser then opens the SALIDAS INVENTARIOS folio,
                    // whose form gets the new format by its IdReporte.
                    guion.Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnAltas"))
                         .Luego<ReportsDesignerMySQL>(d =>
                         {
                             Texto(d, "txtNombre", "FORMATO " + _clave);
                             Marca(d, new[] { "Codigo", "NombreOrigen", "Cantidad" });
                             Clic(d, "rbtnGuardar");
                             d.Close();
                         })
                         .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnSalir"))
                         .Luego<BrowserMySQLSvg>(b => EditaRenglon(b, "IdFolio", idFolio))
                         .Luego<Folios>(f =>
                         {
                             // The report id is queried when this step runs, after the designer
                             // step has saved it.
                             Valor(f, "luFormato", Convert.ToInt32(Escalar("SELECT IdReporte FROM reportes WHERE Nombre = @n", P("@n", "FORMATO " + _clave))));
                             Clic(f, "rbtnAceptar");
                         })
                         .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnSalir"));
                    ((DevExpress.XtraBars.Ribbon.BackstageViewButtonItem)Campo(principal, "bsvBtnFormatos")).PerformClick();
                    ((DevExpress.XtraBars.Ribbon.BackstageViewButtonItem)Campo(principal, "bsvBtnFolios")).PerformClick();
                    principal.Close();
                    // No message at all is accepted here. 'Reporte guardado' boxes are already
                    // left out by the Guion.
                    Assert.Empty(guion.Mensajes);
                }
            });

            csGlobal.rutaDocs = _ruta;
            // IdFormato is read back from the database, so this proves the assignment made in
            // Folios was saved. The document is the remisión's inventory movement.
            new csVisorFormatos().GeneraPDF(venta.IdInventarios, new csFolio().obtenFolio("SALIDAS INVENTARIOS").IdFormato, _ruta, "salida.pdf", "", false);

            string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(Path.Combine(_ruta, "salida.pdf")));
            // R is the article saved with the credit remisión and B the line added by SQL, so both
            // lines must print.
            Assert.Contains(_clave + "R", pdf);
            Assert.Contains(_clave + "B", pdf);
            Assert.Contains("PUBLICO EN GENERAL", pdf);
        }

        [Fact]
        public void Clientes_ConservaSuNombreYRegimenFiscalDelSAT()
        {
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    // Mode 1 with a Limpiar caption is the add form. The edit form below uses mode
                    // 2, an Eliminar caption and the saved Id.
                    Clientes alta = Abre(new Clientes { Text = "Alta de clientes", Permiso = new csPermiso().GetPermiso("15"), TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" });
                    Texto(alta, "txtCodigo", _clave);
                    Texto(alta, "txtNombre", "CLIENTE " + _clave);
                    Texto(alta, "txtNombreSAT", "RAZON SOCIAL " + _clave);
                    // The tax regime is chosen by value on its lookup.
                    Valor(alta, "luRegimenFiscal", "601");
                    Texto(alta, "txtRFC", "XAXX010101000");
                    Clic(alta, "rbtnAceptar");
                    alta.Close();
                    int id = Convert.ToInt32(Escalar("SELECT IdCliente FROM clientes WHERE Codigo = @c", P("@c", _clave)));

                    // Saved again from its edit form, it keeps both.
                    Clientes edicion = Abre(new Clientes { Text = "Edición de clientes", Permiso = new csPermiso().GetPermiso("15"), TipoMovimiento = 2, BtnCancelarCaption = "Eliminar", Id = id });
                    // Accepting the edit form unchanged is the step under test: loading and saving
                    // again must carry NombreSAT and RegimenFiscal through.
                    Clic(edicion, "rbtnAceptar");
                    Assert.Empty(vigia.Mensajes);
                    Assert.Equal("RAZON SOCIAL " + _clave, Escalar("SELECT NombreSAT FROM clientes WHERE IdCliente = @i", P("@i", id)));
                    Assert.Equal("601", Escalar("SELECT RegimenFiscal FROM clientes WHERE IdCliente = @i", P("@i", id)));
                }
            });
        }

        [Fact]
        public void Cotizaciones_LaCanceladaQuedaConEstadoCSuMotivoYSusPartidas()
        {
            long idArticulo = Inserta("INSERT INTO articulos (Codigo, Descripcion, UnidadMedida, TasaIVA) VALUES (@c, 'ARTICULO COTIZADO', 'PIEZA', 16)", P("@c", _clave));
            // TotalMoneda 232 is the two lines inserted below at 116 each.
            long id = Inserta("INSERT INTO cotizaciones (FolioInterno, Estado, Fecha, FechaVencimiento, IdCliente, Moneda, TipoCambio, TotalMoneda) VALUES (@f, 'A', CURDATE(), CURDATE(), 1, 'MXN', 1, 232)", P("@f", _clave));
            // Two lines, so the count after cancelling shows none were deleted or duplicated.
            for (int i = 0; i < 2; i++)
                Inserta("INSERT INTO partcotizaciones (Idcotizacion, IdArticulo, Descripcion, UnidadMedida, Cantidad, PrecioUnitarioMoneda, ImporteMoneda, SubTotalMoneda, TasaIVA, IVAMoneda, TotalMoneda) " +
                        "VALUES (@c, @a, 'ARTICULO COTIZADO', 'PIEZA', 1, 100, 100, 100, 16, 16, 116)", P("@c", id), P("@a", idArticulo));
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    Cotizaciones cancela = Abre(new Cotizaciones
                    {
                        Text = "Cancelación de cotizaciones", Permiso = new csPermiso().GetPermiso("84"), Folio = new csFolio().obtenFolio("COTIZACIONES"),
                        TipoMovimiento = 2, Id = (int)id, BtnCancelarCaption = "Cancelar"
                    });
                    Clic(cancela, "rbtnCancelar");
                    // Only messages containing 'problema' fail the test. Confirmations and other
                    // messages are allowed.
                    Assert.True(vigia.Mensajes.TrueForAll(m => !m.Contains("problema")), string.Join(" | ", vigia.Mensajes));
                }
            });
            // Checked after EnSTA returns, once the form has finished its work.
            Assert.Equal("C", Escalar("SELECT Estado FROM cotizaciones WHERE IdCotizacion = @i", P("@i", id)));
            Assert.Equal("PRUEBA DE CANCELACION", Escalar("SELECT MotivoCancelacion FROM cotizaciones WHERE IdCotizacion = @i", P("@i", id)));
            Assert.Equal(2L, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM partcotizaciones WHERE Idcotizacion = @i", P("@i", id))));
        }

        [Fact]
        public void Almacenes_SeEditaDesdeSuListaEnPrincipal()
        {
            // Seeded by SQL, so the browser step must find it by its Codigo.
            long id = Inserta("INSERT INTO almacenes (Codigo, Descripcion) VALUES (@c, 'ANTES')", P("@c", _clave));
            EnSTA(() =>
            {
                using (Guion guion = new Guion())
                {
                    Principal principal = AbrePrincipal();
                    // The third step runs on the browser once it is shown modally again after the
                    // edit form closes.
                    guion.Luego<BrowserMySQLSvg>(b => EditaRenglon(b, "Codigo", _clave))
                         .Luego<Almacenes>(a =>
                         {
                             Texto(a, "txtDescripcion", "EDITADO DESDE LA LISTA");
                             Clic(a, "rbtnAceptar");
                         })
                         .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnSalir"));
                    Clic(principal, "rbtnAlmacenes");
                    principal.Close();
                    Assert.Empty(guion.Mensajes);
                }
            });
            Assert.Equal("EDITADO DESDE LA LISTA", Escalar("SELECT Descripcion FROM almacenes WHERE IdAlmacen = @i", P("@i", id)));
        }

        // The Folio the list shows for the supplier's document; then the list is left.
        static string Folio(BrowserMySQLSvg browser, string proveedor)
        {
            GridView vista = (GridView)Campo(browser, "gvGrid");
            string folio = null;
            // The last row with that supplier wins. Null is returned when none matches, which
            // fails the final assertion.
            for (int i = 0; i < vista.RowCount; i++)
                if (Convert.ToString(vista.GetRowCellValue(i, "Proveedor")) == proveedor)
                    folio = Convert.ToString(vista.GetRowCellValue(i, "Folio"));
            // The list is closed in the same step, so the following Altas step gets a newly shown
            // browser.
            Clic(browser, "rbtnSalir");
            return folio;
        }

        // An order entered in its screen and its reception, from their lists in Principal: each
        // list shows the folio the document took.
        [Fact]
        public void Compras_LasListasDeOrdenesYRecepcionesMuestranSuFolio()
        {
            // Folios are set by steps and checked only after the UI run ends.
            string proveedor = "PROVEEDOR " + _clave, folioOrden = null, folioRecepcion = null;
            long idProv = Inserta("INSERT INTO proveedores (Codigo, Nombre, RFC) VALUES (@c, @n, 'XAXX010101000')", P("@c", _clave), P("@n", proveedor));
            long idArt = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO COMPRADO', 16)", P("@c", _clave));
            EnSTA(() =>
            {
                using (Guion guion = new Guion())
                {
                    Principal principal = AbrePrincipal();
                    guion.Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnAltas"))
                         .Luego<OrdenesCompra>(o =>
                         {
                             Valor(o, "luProveedor", (int)idProv);
                             // The line typed in the grid: the article from its lookup, then quantity and price.
                             DataGridView rejilla = ((Control)Campo(o, "gArticulos")).Controls.OfType<DataGridView>().First();
                             // Article first, then quantity 2 and unit price 10, in the order a
                             // user fills the row.
                             Captura(rejilla, 0, "IdArticulo", (int)idArt);
                             Captura(rejilla, 0, "Cantidad", 2);
                             Captura(rejilla, 0, "ImporteUnitarioMoneda", 10);
                             // A carriage return is typed before Aceptar.
                             Teclea(o, "\r");
                             Clic(o, "rbtnAceptar");
                             o.Close();
                         })
                         .Luego<BrowserMySQLSvg>(b => folioOrden = Folio(b, proveedor))
                         .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnAltas"))
                         .Luego<RecepcionCompras>(r =>
                         {
                             // The order saved in the earlier step is picked by its supplier,
                             // which is unique to this run.
                             Valor(r, "luOrdenCompra", Convert.ToInt32(Escalar("SELECT IdOrdenCompra FROM ordenescompra WHERE IdProveedor = @p", P("@p", idProv))));
                             Texto(r, "txtFactura", _clave);
                             Texto(r, "txtConcepto", "RECEPCION " + _clave);
                             Clic(r, "rbtnAceptar");
                             r.Close();
                         })
                         .Luego<BrowserMySQLSvg>(b => folioRecepcion = Folio(b, proveedor));
                    Clic(principal, "rbtnOrdenesCompra");
                    Clic(principal, "rbtnRecepcionCompras");
                    principal.Close();
                    Assert.Empty(guion.Mensajes);
                }
            });
            // The list shows the folio without its prefix, so a list value of 12 must match a
            // stored OC12. Receptions use RC.
            Assert.Equal(Escalar("SELECT FolioInterno FROM ordenescompra WHERE IdProveedor = @p", P("@p", idProv)), "OC" + folioOrden);
            Assert.Equal(Escalar("SELECT FolioInterno FROM compras WHERE IdProveedor = @p", P("@p", idProv)), "RC" + folioRecepcion);
        }

        [Fact]
        public void Principal_AbreSinAvisoDelCertificadoYFacturasAbreConSaldoDeTimbres()
        {
            // Under xunit the balance check's SOAP client would drop this config's connection
            // strings: the preparation RemisionAFacturaInmobiliariaTests makes for that is made first.
            ConservaConfiguracion();
            // Settings.Default is found by type name in the application's assembly. Its service
            // URL is then pointed at the local server on port 18195.
            SettingsBase settings = (SettingsBase)typeof(csGlobal).Assembly.GetType("DrariNex.Properties.Settings", true)
                .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            settings["Drarinex_WSZalneren_ServiciosZalneren"] = "http://127.0.0.1:18195/ServiciosZalneren.asmx";
            bool abrioFacturas = false;
            using (ServidorZalneren saldos = new ServidorZalneren(18195))
            {
                saldos.Inicia();
                // The local server reports a balance of 100 stamps for the company's RFC.
                saldos.AsignaSaldoTimbres(csGlobal.rfcEmpresa, 100);
                // Cleared first, so the assert after opening shows Principal did not set it.
                csGlobal.sinCertificadoSAT = false;
                EnSTA(() =>
                {
                    using (Guion guion = new Guion())
                    {
                        Principal principal = AbrePrincipal();
                        Assert.False(csGlobal.sinCertificadoSAT);
                        guion.Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnAltas"))
                             .Luego<Facturas>(f =>
                             {
                                 // Read inside the step, while the Facturas window is alive, and
                                 // asserted only after the server is disposed.
                                 abrioFacturas = f.Visible;
                                 // The customer box holds the focus and asks for a customer before the window closes.
                                 Valor(f, "luCliente", 1);
                                 Clic(f, "rbtnSalir");
                             })
                             .Luego<BrowserMySQLSvg>(b => Clic(b, "rbtnSalir"));
                        Clic(principal, "rbtnCapturaFacturas");
                        principal.Close();
                        // Any message mentioning certificado, in any letter case, fails the test.
                        Assert.True(guion.Mensajes.TrueForAll(m => m.IndexOf("certificado", StringComparison.OrdinalIgnoreCase) < 0), string.Join(" | ", guion.Mensajes));
                    }
                });
            }
            Assert.True(abrioFacturas);
        }

        // A PEPSICO freight amount typed digit by digit (1, then 15): the freight line of the
        // return note carries the whole amount, and so does the minimum-order fee line.
        [Fact]
        public void NotasDevoluciones_ElFleteYElPedidoMinimoTomanElImporteCompletoTecleado()
        {
            // Each test uses its own port (18198 here, 18199 below), so their servers do not
            // clash.
            using (ServidorZalneren saldos = ConSaldoDeTimbres(18198))
            {
                EnSTA(() =>
                {
                    using (new Vigia())
                    {
                        // The folio is created only when missing, so repeated runs reuse it.
                        if (xBasic.buscaIdFolio("NOTAS DEVOLUCION") <= 0) xBasic.creaFolio("NOTAS DEVOLUCION", true, "NOTAS DEVOLUCION", "DEV");
                        NotasDevoluciones nota = Abre(new NotasDevoluciones { Permiso = new csPermiso().GetPermiso(0), Folio = new csFolio().obtenFolio("NOTAS DEVOLUCION"), TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" });
                        // The addenda object goes into the private field before any amount is set,
                        // so the amounts have lines to update.
                        typeof(NotasDevoluciones).GetField("_addendaPepsico", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(nota, new csAddendaPepsico
                        {
                            ArtCarga = new csArticulo { CodigoAddenda = "FREIGTH PEPSICO", Descripcion = "FLETE", Cantidad = 1m },
                            ArtMinOrder = new csArticulo { CodigoAddenda = "MIN ORDER FEE PEPSICO", Descripcion = "PEDIDO MINIMO", Cantidad = 1m }
                        });
                        // Each box gets the partial value and then the full one. Asserting 15 and
                        // 25 rules out lines that kept the first digit (1, 2) or added both (16,
                        // 27).
                        Valor(nota, "txtPepsico_Carga", 1m);
                        Valor(nota, "txtPepsico_Carga", 15m);
                        Valor(nota, "txtPepsico_MinOrder", 2m);
                        Valor(nota, "txtPepsico_MinOrder", 25m);
                        BindingList<csArticulo> partidas = (BindingList<csArticulo>)Campo(nota, "lstArticulos");
                        // Single also proves each box made exactly one line, not one per value
                        // typed.
                        Assert.Equal(15m, partidas.Single(a => a.CodigoAddenda == "FREIGTH PEPSICO").PrecioUnitario);
                        Assert.Equal(25m, partidas.Single(a => a.CodigoAddenda == "MIN ORDER FEE PEPSICO").PrecioUnitario);
                        nota.Close();
                    }
                });
            }
        }

        // An article chosen in a new row of the remisión-to-invoice grid fills that row with its
        // own description and taxes.
        [Fact]
        public void RemisionAFactura_ElArticuloElegidoLlenaSuRenglon()
        {
            long idArt = Inserta("INSERT INTO articulos (Codigo, Descripcion, UnidadMedida, AfectaInventarios, TasaIVA) VALUES (@c, @d, 'PIEZA', 1, 16)",
                P("@c", _clave + "F"), P("@d", "ARTICULO " + _clave));
            using (ServidorZalneren saldos = ConSaldoDeTimbres(18199))
            {
                EnSTA(() =>
                {
                    using (new Vigia())
                    {
                        if (xBasic.buscaIdFolio("FACTURAS") <= 0) xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                        RemisionAFactura forma = Abre(new RemisionAFactura { Permiso = new csPermiso().GetPermiso("97"), Folio = new csFolio().obtenFolio("FACTURAS"), TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" });
                        GridView vista = (GridView)Campo(forma, "gvPartidas");
                        // A new row, then IdArticulo set on the focused row: the path a choice in
                        // the grid takes. The row object is read back as a csArticulo.
                        vista.AddNewRow();
                        vista.SetFocusedRowCellValue("IdArticulo", (int)idArt);
                        csArticulo renglon = (csArticulo)vista.GetRow(vista.FocusedRowHandle);
                        Assert.Equal("ARTICULO " + _clave, renglon.Descripcion);
                        // TasaIVA 16 and AfectaInventarios come from the article inserted above.
                        Assert.Equal(16m, renglon.TasaIVA);
                        Assert.True(renglon.AfectaInventarios);
                        forma.Close();
                    }
                });
            }
        }
    }

    // Works through the modal windows Principal opens, in order: each step acts on the next window
    // of its type. The access dialog is cancelled (the test stands behind the licence check); a
    // message box gets Yes/OK and its text is kept in Mensajes.
    sealed class Guion : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks on the UI thread, so Tick can touch the forms directly. Every 50 ms
        /// it looks for a modal window not yet handled.
        /// </summary>
        readonly System.Windows.Forms.Timer _reloj = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Steps in queue order, each used once, by the first matching window.
        /// </summary>
        readonly Queue<KeyValuePair<Type, Action<Form>>> _pasos = new Queue<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Without this set, every tick would act again on the same open window.
        /// </summary>
        readonly HashSet<Form> _atendidas = new HashSet<Form>();
        /// <summary>
        /// Text of each window not answered by a step, for the tests to assert on.
        /// </summary>
        public readonly List<string> Mensajes = new List<string>();

        public Guion()
        {
            _reloj.Tick += (s, e) =>
            {
                Form ventana = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && !_atendidas.Contains(f)) ventana = f;
                if (ventana == null) return;
                // A browser is shown again after the window it opened closes: it is a new step then.
                _atendidas.Add(ventana);
                ventana.FormClosed += (c, a) => _atendidas.Remove((Form)c);
                if (ventana is Autenticacion)
                {
                    // The cancel handler is called directly, with a null sender.
                    ventana.GetType().GetMethod("btnCancelar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ventana, new object[] { null, EventArgs.Empty });
                }
                else if (_pasos.Count > 0 && _pasos.Peek().Key.IsInstanceOfType(ventana))
                {
                    Action<Form> paso = _pasos.Dequeue().Value;
                    // The step is posted to run after this tick handler returns, not inside it.
                    ventana.BeginInvoke((Action)(() => paso(ventana)));
                }
                else
                {
                    // Windows with a msgbox_text field are taken as message boxes.
                    FieldInfo texto = ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // 'Reporte guardado' boxes are answered but not recorded, so they do not fail
                    // the tests that allow no messages.
                    if (texto == null || !Convert.ToString(texto.GetValue(ventana)).StartsWith("Reporte guardado"))
                        Mensajes.Add(ventana.GetType().Name + ": " + ventana.Text + " " + (texto != null ? texto.GetValue(ventana) : ""));
                    Form cierra = ventana;
                    // Message boxes close with Yes. Any other unexpected window closes with
                    // Cancel.
                    cierra.BeginInvoke((Action)(() => { cierra.DialogResult = texto != null ? DialogResult.Yes : DialogResult.Cancel; cierra.Close(); }));
                }
            };
            _reloj.Start();
        }

        public Guion Luego<T>(Action<T> paso) where T : Form
        {
            // The typed step is wrapped to take a Form. The cast holds because Tick runs it only
            // on a window of type T.
            _pasos.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => paso((T)f)));
            // Returns itself so steps can be chained.
            return this;
        }

        public void Dispose()
        {
            // Stopping ends the ticks. Forms still open are not closed here.
            _reloj.Stop();
            _reloj.Dispose();
        }
    }
}
