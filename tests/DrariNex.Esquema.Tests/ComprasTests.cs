/*
 * Drives the purchase processes the way their screens do and checks what reaches the database: a
 * reception, its cancellation, a return against it, and the average cost after two receptions.
 * Guarda adds up the lines, fills a prCompras, and saves it inside Entorno.Graba; Alta is the
 * plain case of a new reception. Each test creates its own article and supplier, so stock and
 * balances start from zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Recepción de compras (RecepcionCompras → prCompras): la compra, su entrada de inventario y su
    // cuenta por pagar, leídas con csqlCompras, csqlPartCompras, csqlFacCXP y csqlExistencias
    public class ComprasTests
    {
        /// <summary>
        /// Created for each test instance, so the stock asserted below only counts that test's
        /// movements.
        /// </summary>
        readonly int _idArticulo;
        readonly int _idProveedor;

        public ComprasTests()
        {
            Entorno.Prepara();
            _idArticulo = Entorno.CreaArticulo(Entorno.Unico("CMP"), true);
            _idProveedor = Entorno.CreaProveedor(Entorno.Unico("PRV"));
        }

        // Como RecepcionCompras.GuardarDatos: totales de las partidas, folio de recepciones
        prCompras Guarda(int tipoMovimiento, int idCompra, string estado, int idInventarios, int idFacCxP, string motivo, BindingList<csArticulo> partidas)
        {
            // Header totals are the sums of the lines. One line of 10 at 5 gives 50, 8 and 58.
            decimal importe = 0, iva = 0, total = 0;
            foreach (csArticulo a in partidas)
            {
                importe += a.Importe;
                iva += a.IVA;
                total += a.Total;
            }
            DefineBase db = Entorno.NuevaBase();
            // FolioInterno goes in empty, and IdCompra and IdFacCxP go in as given. The tests
            // later find an RC folio in the stored row and read the new ids from this object, so
            // the save fills them.
            prCompras compra = new prCompras
            {
                DBCom = db, IdCompra = idCompra, TipoMovimiento = tipoMovimiento, Evento = "C", FolioInterno = string.Empty,
                IdFolio = xBasic.buscaIdFolio("RECEPCION COMPRAS"), Estado = estado, Fecha = DateTime.Today,
                IdProveedor = _idProveedor, Factura = "F-" + _idProveedor, Concepto = "COMPRA DE PRUEBA", Moneda = "MXN",
                TipoCambio = 1m, Signo = 1, ImporteMoneda = importe, SubtotalMoneda = importe, IVAMoneda = iva,
                TotalMoneda = total, MotivoCancelacion = motivo, IdInventarios = idInventarios, IdFacCxP = idFacCxP,
                LstArticulos = partidas
            };
            // GuardaDatos runs while the connection of db is open; this is the same db the object
            // received in DBCom.
            Entorno.Graba(db, compra.GuardaDatos);
            return compra;
        }

        prCompras Alta(decimal cantidad, decimal costo)
        {
            // A new reception (movement 1, id 0, state A) with one line whose price equals its
            // cost, and with no inventory or payable ids yet.
            return Guarda(1, 0, "A", 0, 0, string.Empty, new BindingList<csArticulo> { Entorno.Partida(_idArticulo, cantidad, costo, costo) });
        }

        [Fact]
        public void LaRecepcionSeLeeConSusPartidasSuEntradaYSuCuentaPorPagar()
        {
            prCompras compra = Alta(10m, 5m);

            DataRow c = Entorno.Renglon(new csqlCompras().LeeCompraxID(compra.IdCompra));
            Assert.Equal("A", xBasic.AsignaCampo(c, "Estado"));
            Assert.StartsWith("RC", xBasic.AsignaCampo(c, "FolioInterno"));
            Assert.Equal(_idProveedor, Convert.ToInt32(xBasic.AsignaCampo(c, "IdProveedor")));
            // 10 x 5 = 50, plus 16% IVA gives 58. The same amount is the purchase total and the
            // payable balance.
            Assert.Equal(58m, Convert.ToDecimal(xBasic.AsignaCampo(c, "TotalMoneda")));
            Assert.Equal(compra.IdFacCxP, Convert.ToInt32(xBasic.AsignaCampo(c, "IdFacCXP")));

            DataRow p = Entorno.Renglon(new csqlPartCompras().LeePartidasXId(compra.IdCompra));
            Assert.Equal(10m, Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")));
            Assert.Equal(5m, Convert.ToDecimal(xBasic.AsignaCampo(p, "ImporteUnitarioMoneda")));
            Assert.True(Convert.ToBoolean(xBasic.AsignaCampo(p, "AfectaInventarios")));
            // A positive IdPartInventario links the line to the inventory entry created by the
            // reception.
            Assert.True(Convert.ToInt32(xBasic.AsignaCampo(p, "IdPartInventario")) > 0);

            DataRow cxp = Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(compra.IdFacCxP));
            Assert.Equal(58m, Convert.ToDecimal(xBasic.AsignaCampo(cxp, "SaldoMoneda")));
            Assert.Equal("COMPRAS", xBasic.AsignaCampo(cxp, "Origen"));

            // The article is new, so its stock is exactly the 10 received.
            Assert.Equal(10m, Entorno.Existencia(_idArticulo));
        }

        // Cancelación como la hace la pantalla: CargaDatos lee IdInventario e IdFacCXP de la compra,
        // CargaGrid sus partidas, y GuardarDatos graba con TipoMovimiento 2 (Consulta) y estado "C"
        [Fact]
        public void CancelarLaRecepcionRegresaLaExistenciaYCancelaLaCuentaPorPagar()
        {
            prCompras alta = Alta(4m, 6m);
            // Stock starts at the 4 received; the payable is 4 x 6 = 24 plus IVA.
            Assert.Equal(4m, Entorno.Existencia(_idArticulo));

            DataRow c = Entorno.Renglon(new csqlCompras().LeeCompraxID(alta.IdCompra));
            int idInventario = Convert.ToInt32(xBasic.AsignaCampo(c, "IdInventario"));
            int idFacCxP = Convert.ToInt32(xBasic.AsignaCampo(c, "IdFacCXP"));
            // La entrada de la compra no se cancela desde Entradas de inventario (EntradasInv.OtroModulo)
            Assert.Equal(1, new csqlCompras().LeeInvEnCompraxIdInv(idInventario).Rows.Count);

            // The lines are rebuilt from the stored rows, carrying the purchase line id, the
            // inventory line id and the inventory flag as the screen loads them. Cost goes in as
            // 0.
            BindingList<csArticulo> partidas = new BindingList<csArticulo>();
            foreach (DataRow dr in new csqlPartCompras().LeePartidasXId(alta.IdCompra).Rows)
            {
                csArticulo a = Entorno.Partida(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo")),
                    Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad")), Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteUnitarioMoneda")), 0m);
                a.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartCompra"));
                a.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario"));
                a.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios"));
                partidas.Add(a);
            }
            // Movement 2 with state C on the same purchase, passing the inventory and payable ids
            // read above.
            Guarda(2, alta.IdCompra, "C", idInventario, idFacCxP, "error de captura", partidas);

            Assert.Equal(0m, Entorno.Existencia(_idArticulo));
            DataRow cancelada = Entorno.Renglon(new csqlCompras().LeeCompraxID(alta.IdCompra));
            Assert.Equal("C", xBasic.AsignaCampo(cancelada, "Estado"));
            // The motive is stored in upper case.
            Assert.Equal("ERROR DE CAPTURA", xBasic.AsignaCampo(cancelada, "MotivoCancelacion"));
            DataRow cxp = Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(idFacCxP));
            Assert.Equal("C", xBasic.AsignaCampo(cxp, "Estado"));
            Assert.Equal(0m, Convert.ToDecimal(xBasic.AsignaCampo(cxp, "SaldoMoneda")));
            // After cancelling, the inventory entry no longer resolves to a purchase.
            Assert.Equal(0, new csqlCompras().LeeInvEnCompraxIdInv(idInventario).Rows.Count);
        }

        // Devolución de compras (DevolucionCompras → prDevolucionCompras, Evento "D", signo -1):
        // saca la mercancía y baja lo que se debe de la factura de la recepción
        [Fact]
        public void LaDevolucionDeCompraSacaExistenciaYBajaElSaldo()
        {
            prCompras compra = Alta(10m, 5m);
            DataRow c = Entorno.Renglon(new csqlCompras().LeeCompraxID(compra.IdCompra));
            DataRow linea = Entorno.Renglon(new csqlPartCompras().LeePartidasXId(compra.IdCompra));

            // Returns 4 of the 10 at the reception's unit price: 4 x 5 = 20, IVA 3.2, total 23.2.
            csArticulo devuelto = Entorno.Partida(Convert.ToInt32(xBasic.AsignaCampo(linea, "IdArticulo")), 4m,
                Convert.ToDecimal(xBasic.AsignaCampo(linea, "ImporteUnitarioMoneda")), 0m);
            DefineBase db = Entorno.NuevaBase();
            // IdRecepcion ties the return to the reception. IdCompra goes in as 0; the save fills
            // it, and it is then compared with the stored return. IdFacCXP and Factura come from
            // the reception, so the return lowers that payable.
            prDevolucionCompras dev = new prDevolucionCompras
            {
                DBDev = db, TipoMovimiento = 1, Evento = "D", IdFolio = xBasic.buscaIdFolio("DEVOLUCION COMPRAS"),
                FolioInterno = string.Empty, Estado = "A", Fecha = DateTime.Today, IdProveedor = _idProveedor,
                Factura = xBasic.AsignaCampo(c, "Factura"), Concepto = "DEVOLUCION DE PRUEBA", Moneda = "MXN", TipoCambio = 1m,
                Signo = -1, Cantidad = 4m, ImporteMoneda = devuelto.Importe, SubtotalMoneda = devuelto.SubTotal,
                IVAMoneda = devuelto.IVA, TotalMoneda = devuelto.Total, IdFacCXP = Convert.ToInt32(xBasic.AsignaCampo(c, "IdFacCXP")),
                IdRecepcion = compra.IdCompra, IdCompra = 0, MotivoCancelacion = string.Empty,
                LstArticulos = new BindingList<csArticulo> { devuelto }
            };
            Entorno.Graba(db, dev.GuardaDatos);

            DataRow d = Entorno.Renglon(new csqlCompras().LeeDevolucionCompraxIdCompra(compra.IdCompra));
            Assert.Equal(dev.IdCompra, Convert.ToInt32(xBasic.AsignaCampo(d, "IdCompra")));
            Assert.StartsWith("DC", xBasic.AsignaCampo(d, "FolioInterno"));
            Assert.Equal(23.2m, Convert.ToDecimal(xBasic.AsignaCampo(d, "TotalMoneda")));
            // Stock falls from 10 to 10 - 4 = 6, and the payable from 58 to 58 - 23.2 = 34.8.
            Assert.Equal(6m, Entorno.Existencia(_idArticulo));
            DataRow cxp = Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(compra.IdFacCxP));
            Assert.Equal(34.8m, Convert.ToDecimal(xBasic.AsignaCampo(cxp, "SaldoMoneda")));
        }

        // Con costo promedio, ActualizaCostoPromedio pondera las entradas vigentes del artículo
        [Fact]
        public void ElCostoPromedioPonderaLasComprasDelArticulo()
        {
            // Weighted cost: (10 x 5 + 30 x 9) / 40 = 320 / 40 = 8, with 40 in stock. This depends
            // on usaCostoPromedio being true in Entorno.Prepara.
            Alta(10m, 5m);
            Alta(30m, 9m);

            DataRow e = Entorno.Renglon(new csqlExistencias().LeeExistenciaxIdArticulo(_idArticulo));
            Assert.Equal(40m, Convert.ToDecimal(xBasic.AsignaCampo(e, "Existencia")));
            Assert.Equal(8m, Convert.ToDecimal(xBasic.AsignaCampo(e, "CostoPromedio")));
        }
    }
}
