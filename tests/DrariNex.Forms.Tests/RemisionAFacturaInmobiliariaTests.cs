/*
 * Drives the real-estate conversion form end to end against the test database. Remision inserts a
 * client, article, predio, delivery note and one line, all keyed by _clave, and CapturaRemision
 * types that folio and loads the note. Each test then presses Aceptar and reads back the rows
 * written. The constructor must run Inicia before anything reads csGlobal, and the stamp-balance
 * server it starts is disposed after every test.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DrariNex.Capturas;
using Xunit;
using ZalnerenStandIn;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // Real-estate delivery note turned into an invoice through RemisionAFacturaInmobiliaria as
    // Principal opens it (actividadEmpresa 1, menu "97"). The form only opens with a stamp balance,
    // which the test sets on its own stand-in of the balance service.
    public class RemisionAFacturaInmobiliariaTests : IDisposable
    {
        /// <summary>
        /// Keeps only the low, fast-changing digits of the clock ticks, so each test instance gets
        /// its own codes, folio and predial, and its queries never match rows left by earlier runs.
        /// </summary>
        readonly string _clave = "RAF" + DateTime.Now.Ticks.ToString().Substring(10);
        readonly ServidorZalneren _saldos;

        public RemisionAFacturaInmobiliariaTests()
        {
            Inicia();
            _saldos = ConSaldoDeTimbres(18194);
        }

        public void Dispose()
        {
            _saldos.Dispose();
        }

        static RemisionAFacturaInmobiliaria ComoPrincipal()
        {
            // Set before the form is built, as Principal does for activity 1; the FACTURAS folio
            // is created only when absent, so repeated runs reuse the same one.
            csGlobal.actividadEmpresa = 1;
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
            return new RemisionAFacturaInmobiliaria()
            {
                Text = "Convertir remisión a factura",
                Permiso = new csPermiso().GetPermiso("97"),
                Folio = new csFolio().obtenFolio("FACTURAS"),
                TipoMovimiento = 1,
                BtnCancelarCaption = "Limpiar"
            };
        }

        // A delivery note in the given state, of one line of 1000 + IVA about a predio.
        // Returns { IdRemision, IdPredio }.
        int[] Remision(string estado)
        {
            // Every code carries _clave, so rows from other tests and runs never collide. The line
            // is one unit of 1000 at 16 % IVA, giving 160 and 1160, the same figures the note
            // header holds.
            long idCliente = Inserta("INSERT INTO clientes (Codigo, Nombre, RFC, FormaPago) VALUES (@c, @n, 'XAXX010101000', '99')", P("@c", _clave), P("@n", "CLIENTE " + _clave));
            long idArt = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA, CodigoSAT, UnidadMedidaSAT, ObjetoImp) VALUES (@c, 'RENTA DE LOCAL', 16, '80131500', 'E48', '02')", P("@c", _clave));
            long idPredio = Inserta("INSERT INTO predios (Codigo, Predial, Direccion) VALUES (@c, @p, 'AV. REFORMA 1')", P("@c", _clave), P("@p", "PRED-" + _clave));
            long idRem = Inserta("INSERT INTO remisiones (FolioInterno, Estado, Fecha, IdCliente, Moneda, TipoCambio, ImporteMoneda, SubTotalMoneda, IVAMoneda, TotalMoneda) " +
                                 "VALUES (@f, @e, CURDATE(), @c, 'MXN', 1, 1000, 1000, 160, 1160)", P("@f", _clave), P("@e", estado), P("@c", idCliente));
            Inserta("INSERT INTO partremisiones (IdRemision, IdArticulo, Descripcion, UnidadMedida, Cantidad, PrecioUnitarioMoneda, ImporteMoneda, SubTotalMoneda, TasaIva, IVAMoneda, TotalMoneda, IdPredio, Predial, DescripcionPredio) " +
                    "VALUES (@r, @a, 'RENTA DE LOCAL', 'SERVICIO', 1, 1000, 1000, 1000, 16, 160, 1160, @p, @pr, 'AV. REFORMA 1')",
                    P("@r", idRem), P("@a", idArt), P("@p", idPredio), P("@pr", "PRED-" + _clave));
            // Ids come back as long and are narrowed to int because the tests compare them with
            // int columns and pass them to the form as int.
            return new[] { (int)idRem, (int)idPredio };
        }

        static void CapturaRemision(RemisionAFacturaInmobiliaria forma, string folio)
        {
            Texto(forma, "txtRemision", folio);
            // The delivery note loads when its folio box is left.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Campo(forma, "txtRemision"), new object[] { EventArgs.Empty });
            // DoEvents lets the work queued by the load finish first, so the CFDI use is chosen on
            // the loaded note.
            Application.DoEvents();
            Valor(forma, "luUsoCFDI", "G03");
        }

        [Fact]
        public void ConvierteLaRemisionConSusPrediosEnFactura()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    // A note in state "A" is accepted for conversion; the invoice must total 1160
                    // with 160 IVA, carry the note's predio and predial on its single line, and
                    // leave the note in "V".
                    int[] rem = Remision("A");

                    RemisionAFacturaInmobiliaria forma = Abre(ComoPrincipal());
                    CapturaRemision(forma, _clave);
                    Clic(forma, "rbtnAceptar");
                    forma.Close();

                    // The invoice is found by its IdRemision, which ties it to this note alone.
                    object id = Escalar("SELECT IdFactura FROM facturas WHERE IdRemision = @r", P("@r", rem[0]));
                    Assert.NotNull(id);
                    DataRow factura = new csqlFacturas().LeeFacturaxID(Convert.ToInt32(id)).Rows[0];
                    Assert.Equal(1160m, Convert.ToDecimal(factura["TotalMoneda"]));
                    Assert.Equal(160m, Convert.ToDecimal(factura["IVAMoneda"]));
                    Assert.Equal("PPD", factura["MetodoPago"]);
                    DataTable partidas = new csqlPartFacturas().LeePartidasXId(Convert.ToInt32(id));
                    Assert.Equal(1, partidas.Rows.Count);
                    Assert.Equal(rem[1], Convert.ToInt32(partidas.Rows[0]["IdPredio"]));
                    Assert.Equal("PRED-" + _clave, partidas.Rows[0]["Predial"]);
                    Assert.Equal(1160m, Convert.ToDecimal(partidas.Rows[0]["TotalMoneda"]));
                    // The delivery note is sold and cannot be invoiced again.
                    Assert.Equal("V", Escalar("SELECT Estado FROM remisiones WHERE IdRemision = @r", P("@r", rem[0])));
                }
            });
        }

        [Fact]
        public void RemisionYaFacturadaSeRechaza()
        {
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    // Already in "V", the note is refused as soon as it loads; Aceptar is still
                    // pressed so the test can show that no invoice is written for it.
                    int[] rem = Remision("V");

                    RemisionAFacturaInmobiliaria forma = Abre(ComoPrincipal());
                    CapturaRemision(forma, _clave);
                    Assert.Contains(vigia.Mensajes, m => m.Contains("La remisión seleccionada ya ha sido convertida en factura, favor de verificar"));
                    Clic(forma, "rbtnAceptar");
                    forma.Close();

                    Assert.Null(Escalar("SELECT IdFactura FROM facturas WHERE IdRemision = @r", P("@r", rem[0])));
                }
            });
        }
    }
}
