/*
 * Checks supplier payables saved through prFacCxP, a payment egress that lowers a bill's balance,
 * and an advance applied to a bill. Each test instance creates its own supplier, so per-supplier
 * counts and lists hold only this test's documents. Factura saves a bill whose subtotal and total
 * equal the given amount, so its balance starts at that amount. The payment and the application
 * each carry one csPagoFactura per bill paid. After each save, the test reads the balances again
 * through csqlFacCXP.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Cuentas por pagar (prFacCxP) y pago a proveedores (PagoProveedores → prBancosEgresos):
    // leídas con csqlFacCXP, csqlBancos y csqlPartBancosEgresos
    public class PagosTests
    {
        /// <summary>
        /// This supplier is new for each test, so the count of one pending bill relies on it having
        /// only this test's bills.
        /// </summary>
        readonly int _idProveedor;

        public PagosTests()
        {
            Entorno.Prepara();
            _idProveedor = Entorno.CreaProveedor(Entorno.Unico("PAG"));
        }

        /// <summary>
        /// Saves a peso bill for the test supplier. The bill number comes from Entorno.Unico, so it
        /// can be compared after reading.
        /// </summary>
        prFacCxP Factura(decimal total)
        {
            DefineBase db = Entorno.NuevaBase();
            prFacCxP cxp = new prFacCxP
            {
                DBFacCxP = db, TipoMovimiento = 1, IdFacCxP = 0, Estado = "A", Fecha = DateTime.Today, IdProveedor = _idProveedor,
                Factura = Entorno.Unico("FP"), Moneda = "MXN", Signo = 1, ImporteMoneda = total, SubtotalMoneda = total,
                TotalMoneda = total, Concepto = "FACTURA DE PRUEBA", MotivoCancelacion = string.Empty, Origen = "COMPRAS"
            };
            // A MXN-to-MXN rate of 1 is added before the save, so every amount stays the same in
            // pesos.
            cxp.LstTiposCambio.Add(new csTipoCambio { DeMoneda = "MXN", AMoneda = "MXN", TipoCambio = 1m });
            // GuardaDatos leaves IdFacCxP on the object, and the tests use it for every later
            // lookup.
            Entorno.Graba(db, cxp.GuardaDatos);
            return cxp;
        }

        [Fact]
        public void LaFacturaPorPagarSeLeeConSuSaldoYElPagoLoBaja()
        {
            prFacCxP factura = Factura(100m);

            DataRow f = Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(factura.IdFacCxP));
            Assert.Equal(factura.Factura, xBasic.AsignaCampo(f, "Factura"));
            Assert.Equal(_idProveedor, Convert.ToInt32(xBasic.AsignaCampo(f, "IdProveedor")));
            // The balance starts equal to the total of 100.
            Assert.Equal(100m, Convert.ToDecimal(xBasic.AsignaCampo(f, "SaldoMoneda")));
            // Exactly one bill is pending, because the supplier is new.
            Assert.Equal(1, new csqlFacCXP().LeeFacCxPxPorPagarxIdProv(_idProveedor).Rows.Count);

            // Como PagoProveedores.guardarDatos: un egreso de la cuenta con una partida por factura
            csPagoFactura pago = new csPagoFactura
            {
                IdFacCxP = factura.IdFacCxP, FolioFactura = factura.Factura, FechaFactura = DateTime.Today, MonedaPago = "MXN",
                MonedaFactura = "MXN", TotalFactura = 100m, SaldoFactura = 100m, PagoMoneda = 40m, PagoFactura = 40m, PagoMXN = 40m,
                TipoCambio = 1m, TipoCambioMXN = 1m
            };
            DefineBase db = Entorno.NuevaBase();
            // The egress goes on account 1 with Signo -1 and EsPagoProv, on the supplier-payments
            // folio. Its total of 40 matches its single payment line.
            prBancosEgresos egreso = new prBancosEgresos
            {
                DBEgresos = db, TipoMovimiento = 1, IdBancos = 0, IdFolio = xBasic.buscaIdFolio("PAGO PROVEEDORES"),
                FolioInterno = string.Empty, IdCuentaBancaria = 1, Estado = "A", Fecha = DateTime.Today, TipoReferencia = 0,
                Referencia = "TRANSF 1", IdTipoGasto = 0, IdProveedor = _idProveedor, Concepto = "PAGO DE PRUEBA",
                Beneficiario = "PROVEEDOR", Signo = -1, Moneda = "MXN", MonedaBanco = "MXN", ImporteMoneda = 40m, TotalMoneda = 40m,
                MotivoCancelacion = string.Empty, Origen = "PAGOPROV", EsPagoProv = true
            };
            egreso.LstTiposCambio.Add(new csTipoCambio { DeMoneda = "MXN", AMoneda = "MXN", TipoCambio = 1m });
            // LstPagos is assigned after the initializer. Each element is stored as a partida of
            // the egress.
            egreso.LstPagos = new BindingList<csPagoFactura> { pago };
            Entorno.Graba(db, egreso.guardaDatos);

            DataRow e = Entorno.Renglon(new csqlBancos().LeeBancosxId(egreso.IdBancos));
            // The save fills FolioInterno on the object. The stored folio starts with PP and
            // matches the object's value.
            Assert.StartsWith("PP", xBasic.AsignaCampo(e, "FolioInterno"));
            Assert.Equal(egreso.FolioInterno, xBasic.AsignaCampo(e, "FolioInterno"));
            Assert.Equal(-1, Convert.ToInt32(xBasic.AsignaCampo(e, "Signo")));
            Assert.Equal(40m, Convert.ToDecimal(xBasic.AsignaCampo(e, "TotalMoneda")));
            Assert.Equal(_idProveedor, Convert.ToInt32(xBasic.AsignaCampo(e, "IdProveedor")));

            // The egress partida points at the paid bill and records the 40 paid.
            DataRow p = Entorno.Renglon(new csqlPartBancosEgresos().LeePartBancosEgresosxIdBanco(egreso.IdBancos));
            Assert.Equal(factura.IdFacCxP, Convert.ToInt32(xBasic.AsignaCampo(p, "IdFacCxP")));
            Assert.Equal(40m, Convert.ToDecimal(xBasic.AsignaCampo(p, "PagoFactura")));

            // The payment lowers the bill's balance: 100 − 40 = 60.
            Assert.Equal(60m, Convert.ToDecimal(xBasic.AsignaCampo(Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(factura.IdFacCxP)), "SaldoMoneda")));
        }

        /// <summary>
        /// Finds the row for one IdFacCxP among all the advances, or returns null when it is not
        /// listed.
        /// </summary>
        DataRow Anticipo(int idFacCxP)
        {
            foreach (DataRow r in new csqlFacCXP().LeeAnticiposCXP().Rows)
                if (Convert.ToInt32(xBasic.AsignaCampo(r, "IdFacCxP")) == idFacCxP)
                    return r;
            return null;
        }

        // AnticipoProveedores (prBancosEgresos con EsAnticipo) y AplicaAnticiposCXP (prAplicaAnticipoCxP):
        // lo aplicado baja el saldo del anticipo y el de la factura
        [Fact]
        public void ElAnticipoAplicadoBajaSuSaldoYElDeLaFactura()
        {
            DefineBase db = Entorno.NuevaBase();
            // Advance egress of 100 with EsAnticipo and IdFacCXP 0. The rest of the test reads
            // IdFacCXP after the save as the advance's own payable.
            prBancosEgresos anticipo = new prBancosEgresos
            {
                DBEgresos = db, TipoMovimiento = 1, IdBancos = 0, IdFolio = xBasic.buscaIdFolio("ANTICIPO PROVEEDORES"),
                FolioInterno = string.Empty, IdCuentaBancaria = 1, Estado = "A", Fecha = DateTime.Today, TipoReferencia = 0,
                Referencia = Entorno.Unico("ANT"), IdTipoGasto = 0, IdProveedor = _idProveedor, Concepto = "ANTICIPO DE PRUEBA",
                Beneficiario = "PROVEEDOR", Signo = -1, Moneda = "MXN", MonedaBanco = "MXN", ImporteMoneda = 100m, TotalMoneda = 100m,
                MotivoCancelacion = string.Empty, Origen = "ANTPROV", EsAnticipo = true, IdFacCXP = 0
            };
            anticipo.LstTiposCambio.Add(new csTipoCambio { DeMoneda = "MXN", AMoneda = "MXN", TipoCambio = 1m });
            Entorno.Graba(db, anticipo.guardaDatos);

            // The advance appears as a payable with a balance of 100, linked to its egress through
            // IdBanco.
            DataRow a = Anticipo(anticipo.IdFacCXP);
            Assert.NotNull(a);
            Assert.Equal(anticipo.IdBancos, Convert.ToInt32(xBasic.AsignaCampo(a, "IdBanco")));
            Assert.Equal(100m, Convert.ToDecimal(xBasic.AsignaCampo(a, "SaldoMoneda")));

            // A bill of 70 that the advance will cover in full.
            prFacCxP factura = Factura(70m);
            csPagoFactura pago = new csPagoFactura
            {
                IdFacCxP = factura.IdFacCxP, FolioFactura = factura.Factura, FechaFactura = DateTime.Today, MonedaPago = "MXN",
                MonedaFactura = "MXN", TotalFactura = 70m, SaldoFactura = 70m, PagoMoneda = 70m, PagoFactura = 70m, PagoMXN = 70m,
                TipoCambio = 1m, TipoCambioMXN = 1m
            };
            DefineBase db2 = Entorno.NuevaBase();
            // Applies 70 of the advance's 100 to the bill, with SaldoAnticipo given as the current
            // 100 and one payment line for the whole bill.
            prAplicaAnticipoCxP aplica = new prAplicaAnticipoCxP
            {
                DBAplicaAntCxP = db2, TipoMovimiento = 1, IdFolio = xBasic.buscaIdFolio("APLICA ANTICIPO PROV"), FolioInterno = string.Empty,
                Estado = "A", IdAnticipoCxP = anticipo.IdFacCXP, Fecha = DateTime.Today, IdProveedor = _idProveedor, SaldoAnticipo = 100m,
                Moneda = "MXN", Signo = 1, ImporteMoneda = 70m, Concepto = "APLICACION DE PRUEBA", MotivoCancelacion = string.Empty,
                IdAplicacion = 0, LstPagos = new BindingList<csPagoFactura> { pago }
            };
            // LstTiposCambio is replaced with a new list here instead of being added to, as the
            // other objects do.
            aplica.LstTiposCambio = new System.Collections.Generic.List<csTipoCambio> { new csTipoCambio { DeMoneda = "MXN", AMoneda = "MXN", TipoCambio = 1m } };
            Entorno.Graba(db2, aplica.guardaDatos);

            // The advance drops to 100 − 70 = 30 and the bill to 70 − 70 = 0.
            Assert.Equal(30m, Convert.ToDecimal(xBasic.AsignaCampo(Anticipo(anticipo.IdFacCXP), "SaldoMoneda")));
            Assert.Equal(0m, Convert.ToDecimal(xBasic.AsignaCampo(Entorno.Renglon(new csqlFacCXP().LeeFacCxPXIdFacCxP(factura.IdFacCxP)), "SaldoMoneda")));
            // A bill with a zero balance leaves the supplier's pending list. Select keeps only the
            // rows with this bill's id.
            Assert.Empty(new csqlFacCXP().LeeFacCxPxPorPagarxIdProv(_idProveedor).Select("IdFacCxP = " + factura.IdFacCxP));
        }
    }
}
