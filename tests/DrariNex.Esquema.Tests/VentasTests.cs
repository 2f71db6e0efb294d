/*
 * Checks sales documents saved through prVentas and their collections saved through
 * prBancosIngresos, read back with the csql classes. Each test instance creates its own article
 * with no stock, so the existences asserted (-2, -3, 0) come only from that test's sales. Remision
 * and Factura save documents for client 1. Saldo and PorCobrar read the receivable through the
 * IdFacCxC that every save leaves on the object. The cancellation and collection tests save a
 * second time with TipoMovimiento 2, so the ids from the first save must reach that second object.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Remisiones (Remisiones → prVentas.GuardaDatos, TipoDoc "REM") y su cobranza
    // (Cobranza40 → prBancosIngresos): leídas con csqlRemisiones, csqlPartRemisiones, csqlFacCXC y csqlBancos
    public class VentasTests
    {
        /// <summary>
        /// The article has no prior stock, so every sale in a test drives its existence below zero.
        /// </summary>
        readonly int _idArticulo;

        public VentasTests()
        {
            Entorno.Prepara();
            _idArticulo = Entorno.CreaArticulo(Entorno.Unico("VTA"), true);
        }

        // Como Remisiones.GuardarDatos en un alta, para el cliente de mostrador (IdCliente 1)
        prVentas Remision(bool contado, decimal cantidad, decimal precio)
        {
            // A cash sale gets 0 days of credit and falls due today; a credit sale gets 30 days.
            // For example, 2 units at 50 make 100, plus 16 of IVA, for the 116 the tests expect.
            DefineBase db = Entorno.NuevaBase();
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, TipoDoc = "REM", IdFolio = xBasic.buscaIdFolio("REMISIONES"),
                FolioInterno = string.Empty, Estado = "A", Fecha = DateTime.Today, Contado = contado, IdCliente = 1,
                Moneda = "MXN", TipoCambio = 1m, DiasCredito = contado ? 0 : 30, FechaVencimiento = DateTime.Today.AddDays(contado ? 0 : 30),
                Observaciones = string.Empty, MotivoCancelacion = string.Empty, PuntoVenta = false, EsConversion = false,
                LstArticulos = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, cantidad, precio, 5m) }
            };
            // The save leaves IdRemision, IdFacCxC, IdInventarios and IdBancos on the object, and
            // the tests compare them with the stored rows.
            Entorno.Graba(db, venta.GuardaDatos);
            return venta;
        }

        /// <summary>
        /// Current balance of a receivable, read through its id.
        /// </summary>
        static decimal Saldo(int idFacCxC)
        {
            return Convert.ToDecimal(xBasic.AsignaCampo(Entorno.Renglon(new csqlFacCXC().LeeFacCxCXId(idFacCxC)), "SaldoMoneda"));
        }

        /// <summary>
        /// Returns the receivable's row among client 1's pending ones, or null. Tests use it both
        /// to expect a receivable to be pending and to expect it not to be.
        /// </summary>
        static DataRow PorCobrar(int idFacCxC)
        {
            foreach (DataRow r in new csqlFacCXC().LeeFacCxCPorCobrarXIdCliente(1).Rows)
                if (Convert.ToInt32(xBasic.AsignaCampo(r, "IdFacCxC")) == idFacCxC)
                    return r;
            return null;
        }

        [Fact]
        public void LaRemisionACreditoSeLeeConSusPartidasYQuedaPorCobrar()
        {
            // 2 units at 50 give a subtotal of 100 and a total of 116.
            prVentas venta = Remision(false, 2m, 50m);

            DataRow r = Entorno.Renglon(new csqlRemisiones().LeeRemisionxID(venta.IdRemision));
            Assert.Equal("A", xBasic.AsignaCampo(r, "Estado"));
            // FolioInterno was passed empty, so the save assigned it from the remissions folio.
            Assert.StartsWith("REM", xBasic.AsignaCampo(r, "FolioInterno"));
            Assert.False(Convert.ToBoolean(xBasic.AsignaCampo(r, "Contado")));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(r, "TotalMoneda")));
            // The stored remission keeps links to the receivable and the inventory movement that
            // its save created.
            Assert.Equal(venta.IdFacCxC, Convert.ToInt32(xBasic.AsignaCampo(r, "IdFacCxC")));
            Assert.Equal(venta.IdInventarios, Convert.ToInt32(xBasic.AsignaCampo(r, "IdInventarios")));

            DataRow p = Entorno.Renglon(new csqlPartRemisiones().LeePartidasXId(venta.IdRemision));
            Assert.Equal(2m, Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")));
            Assert.Equal(50m, Convert.ToDecimal(xBasic.AsignaCampo(p, "PrecioUnitarioMoneda")));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(p, "TotalMoneda")));
            // The fourth Partida value comes back as CostoPromedio, while the third comes back as
            // the unit price.
            Assert.Equal(5m, Convert.ToDecimal(xBasic.AsignaCampo(p, "CostoPromedio")));

            // A credit remission starts with its whole total as balance, is not marked as an
            // invoice, and shows among the client's pending receivables.
            Assert.Equal(116m, Saldo(venta.IdFacCxC));
            Assert.False(Convert.ToBoolean(xBasic.AsignaCampo(Entorno.Renglon(new csqlFacCXC().LeeFacCxCXId(venta.IdFacCxC)), "EsFactura")));
            Assert.NotNull(PorCobrar(venta.IdFacCxC));
            // Selling 2 units of an article with no stock leaves its existence at -2.
            Assert.Equal(-2m, Entorno.Existencia(_idArticulo));
        }

        // De contado la venta se cobra en la cuenta CAJA: su cuenta por cobrar queda en cero
        [Fact]
        public void LaRemisionDeContadoQuedaCobradaEnCaja()
        {
            // 1 unit at 100 gives a total of 116.
            prVentas venta = Remision(true, 1m, 100m);

            // A cash sale is collected in full, so its balance is 0 and it is not in the pending
            // list.
            Assert.Equal(0m, Saldo(venta.IdFacCxC));
            Assert.Null(PorCobrar(venta.IdFacCxC));
            // The cash income is stored on account 1 with an ING folio and the full 116, and the
            // remission keeps its IdBancos.
            DataRow ing = Entorno.Renglon(new csqlBancos().LeeBancosxId(venta.IdBancos));
            Assert.Equal(1, Convert.ToInt32(xBasic.AsignaCampo(ing, "IdCuentaBancaria")));
            Assert.StartsWith("ING", xBasic.AsignaCampo(ing, "FolioInterno"));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(ing, "TotalMoneda")));
            Assert.Equal(venta.IdBancos, Convert.ToInt32(xBasic.AsignaCampo(Entorno.Renglon(new csqlRemisiones().LeeRemisionxID(venta.IdRemision)), "IdBancos")));
        }

        // Cancelación como en Remisiones: CargaDatos lee los ids ligados de la remisión, CargaGrid sus
        // partidas, y GuardarDatos graba con TipoMovimiento 2 y estado "C"
        [Fact]
        public void CancelarLaRemisionDeContadoRegresaLaExistenciaYCancelaSuCobro()
        {
            // Selling 3 units leaves the existence at -3 before the cancellation.
            prVentas alta = Remision(true, 3m, 10m);
            Assert.Equal(-3m, Entorno.Existencia(_idArticulo));

            DataRow r = Entorno.Renglon(new csqlRemisiones().LeeRemisionxID(alta.IdRemision));
            // Rebuilds the partidas from the stored rows, carrying IdPartRemision and
            // IdPartInventario, so that the cancellation addresses the rows the sale created.
            BindingList<csArticulo> partidas = new BindingList<csArticulo>();
            foreach (DataRow p in new csqlPartRemisiones().LeePartidasXId(alta.IdRemision).Rows)
            {
                csArticulo a = Entorno.Partida(Convert.ToInt32(xBasic.AsignaCampo(p, "IdArticulo")), Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")),
                    Convert.ToDecimal(xBasic.AsignaCampo(p, "PrecioUnitarioMoneda")), Convert.ToDecimal(xBasic.AsignaCampo(p, "CostoPromedio")));
                a.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(p, "IdPartRemision"));
                a.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(p, "IdPartInventario"));
                // AfectaInventarios comes from the stored partida, so the reversal follows the way
                // the sale moved stock.
                a.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(p, "AfectaInventarios"));
                partidas.Add(a);
            }
            DefineBase db = Entorno.NuevaBase();
            // TipoMovimiento 2 with Estado C. The linked ids, folio, date and Contado are read
            // from the stored remission instead of taken from the alta object.
            prVentas cancela = new prVentas
            {
                DBVentas = db, TipoMovimiento = 2, TipoDoc = "REM", IdRemision = alta.IdRemision,
                IdCotizacion = Convert.ToInt32(xBasic.AsignaCampo(r, "IdCotizacion")),
                IdInventarios = Convert.ToInt32(xBasic.AsignaCampo(r, "IdInventarios")),
                IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(r, "IdFacCxC")),
                IdBancos = Convert.ToInt32(xBasic.AsignaCampo(r, "IdBancos")),
                IdMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(r, "IdMovFacCxC")),
                IdFolio = xBasic.buscaIdFolio("REMISIONES"), FolioInterno = xBasic.AsignaCampo(r, "FolioInterno"), Estado = "C",
                Fecha = Convert.ToDateTime(xBasic.AsignaCampo(r, "Fecha")), Contado = Convert.ToBoolean(xBasic.AsignaCampo(r, "Contado")),
                IdCliente = 1, Moneda = "MXN", TipoCambio = 1m, DiasCredito = 0, FechaVencimiento = DateTime.Today,
                Observaciones = string.Empty, MotivoCancelacion = "DEVOLVIO LA MERCANCIA", PuntoVenta = false, EsConversion = false,
                LstArticulos = partidas
            };
            Entorno.Graba(db, cancela.GuardaDatos);

            // The reversal returns the existence from -3 to 0.
            Assert.Equal(0m, Entorno.Existencia(_idArticulo));
            DataRow cancelada = Entorno.Renglon(new csqlRemisiones().LeeRemisionxID(alta.IdRemision));
            Assert.Equal("C", xBasic.AsignaCampo(cancelada, "Estado"));
            // The cancelled remission keeps its original folio.
            Assert.Equal(xBasic.AsignaCampo(r, "FolioInterno"), xBasic.AsignaCampo(cancelada, "FolioInterno"));
            // The cancellation also sets the remission's receivable and its cash income to C.
            Assert.Equal("C", xBasic.AsignaCampo(Entorno.Renglon(new csqlFacCXC().LeeFacCxCXId(alta.IdFacCxC)), "Estado"));
            Assert.Equal("C", xBasic.AsignaCampo(Entorno.Renglon(new csqlBancos().LeeBancosxId(alta.IdBancos)), "Estado"));
        }

        // Una partida con IEPS: la cuenta por cobrar de la remisión guarda el IEPS de sus partidas
        [Fact]
        public void LaRemisionConIEPSLoGuardaEnSuCuentaPorCobrar()
        {
            // 1 unit at 100 with IEPS 8 and a total of 124, which is 100 + 8 of IEPS + 16 of IVA.
            csArticulo partida = Entorno.Partida(_idArticulo, 1m, 100m, 5m);
            partida.UsaIEPS = true;
            partida.TasaIEPS = 8;
            partida.IEPS = 8m;
            partida.Total = 124m;
            DefineBase db = Entorno.NuevaBase();
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, TipoDoc = "REM", IdFolio = xBasic.buscaIdFolio("REMISIONES"),
                FolioInterno = string.Empty, Estado = "A", Fecha = DateTime.Today, Contado = false, IdCliente = 1,
                Moneda = "MXN", TipoCambio = 1m, DiasCredito = 30, FechaVencimiento = DateTime.Today.AddDays(30),
                Observaciones = string.Empty, MotivoCancelacion = string.Empty, PuntoVenta = false, EsConversion = false,
                LstArticulos = new BindingList<csArticulo> { partida }
            };
            // The remission is saved on credit for client 1, the same way Remision does, but with
            // the IEPS partida.
            Entorno.Graba(db, venta.GuardaDatos);

            DataRow cxc = Entorno.Renglon(new csqlFacCXC().LeeFacCxCXId(venta.IdFacCxC));
            // The receivable stores the sum of its partidas' IEPS (8 here) and the full 124.
            Assert.Equal(8m, Convert.ToDecimal(xBasic.AsignaCampo(cxc, "IEPSMoneda")));
            Assert.Equal(124m, Convert.ToDecimal(xBasic.AsignaCampo(cxc, "TotalMoneda")));
        }

        // Como Facturas.GuardarDatos en un alta, para el cliente de mostrador
        prVentas Factura()
        {
            DefineBase db = Entorno.NuevaBase();
            // Invoice alta with TipoDoc FAC, Estado G and the invoices folio. MetodoPago,
            // FormaPago, CondicionPago and UsoCFDI are stored as given, and UsoCFDI is checked
            // after reading.
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, TipoDoc = "FAC", IdFolio = xBasic.buscaIdFolio("FACTURAS"), FolioInterno = string.Empty,
                Estado = "G", Fecha = DateTime.Today, Contado = false, IdCliente = 1, Moneda = "MXN", TipoCambio = 1m, DiasCredito = 30,
                FechaVencimiento = DateTime.Today.AddDays(30), Observaciones = string.Empty, MotivoCancelacion = string.Empty,
                MotivoCancelacionSAT = string.Empty, Sustitucion = string.Empty, MetodoPago = "PPD", FormaPago = "99",
                CondicionPago = "CREDITO", UsoCFDI = "G03", PuntoVenta = false, EsConversion = false, TipoRelacion = string.Empty,
                LstArticulos = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, 2m, 50m, 5m) }
            };
            Entorno.Graba(db, venta.GuardaDatos);
            return venta;
        }

        // Facturas → prVentas con TipoDoc "FAC": la factura nace generándose ("G") con la serie y el folio
        // del folio de facturas, y su cuenta por cobrar no se cobra hasta que se timbra
        [Fact]
        public void LaFacturaNaceGenerandoseYNoSeCobraSinTimbrar()
        {
            prVentas venta = Factura();

            // The invoice row is read through the IdFactura that the save left on the object.
            DataRow f = Entorno.Renglon(new csqlFacturas().LeeFacturaxID(venta.IdFactura));
            Assert.Equal("G", xBasic.AsignaCampo(f, "Estado"));
            Assert.Equal("FAC", xBasic.AsignaCampo(f, "Serie"));
            // FolioInterno is the FAC series followed by the folio number.
            Assert.Equal("FAC" + xBasic.AsignaCampo(f, "Folio"), xBasic.AsignaCampo(f, "FolioInterno"));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(f, "TotalMoneda")));
            Assert.Equal(venta.IdFacCxC, Convert.ToInt32(xBasic.AsignaCampo(f, "IdFacCxC")));
            Assert.Equal("G03", xBasic.AsignaCampo(f, "UsoCFDI"));

            // The invoice partida keeps the quantity of 2 and the total of 116.
            DataRow p = Entorno.Renglon(new csqlPartFacturas().LeePartidasXId(venta.IdFactura));
            Assert.Equal(2m, Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(p, "TotalMoneda")));

            DataRow cxc = Entorno.Renglon(new csqlFacCXC().LeeFacCxCXId(venta.IdFacCxC));
            // The receivable is marked EsFactura with a balance of 116, yet it is not in the
            // pending list, because an invoice is not collectable until it is stamped.
            Assert.True(Convert.ToBoolean(xBasic.AsignaCampo(cxc, "EsFactura")));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(cxc, "SaldoMoneda")));
            Assert.Null(PorCobrar(venta.IdFacCxC));
            // The invoice moves stock as well, leaving the existence at -2.
            Assert.Equal(-2m, Entorno.Existencia(_idArticulo));
        }

        // Facturas regraba los datos de comercio exterior de sus partidas con prFactura.ActualizaComercioExt
        // (movimiento 3, sin la factura): la partida sigue en su factura con los datos nuevos
        [Fact]
        public void ElComercioExteriorDeLaFacturaSeRegrabaEnSusPartidas()
        {
            prVentas venta = Factura();
            DataRow p = Entorno.Renglon(new csqlPartFacturas().LeePartidasXId(venta.IdFactura));
            csArticulo partida = Entorno.Partida(_idArticulo, 2m, 50m, 5m);
            // IdDocumento carries the stored IdPartFactura, so the update targets that partida.
            partida.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(p, "IdPartFactura"));
            partida.FraccionArancelaria = "84713001";
            partida.CantidadAduana = 2m;

            DefineBase db = Entorno.NuevaBase();
            // A prFactura with movimiento 3 and only the partida, without any invoice header, runs
            // ActualizaComercioExt.
            Entorno.Graba(db, new prFactura { DBFactura = db, TipoMovimiento = 3, LstArticulos = new BindingList<csArticulo> { partida } }.ActualizaComercioExt);

            DataRow q = Entorno.Renglon(new csqlPartFacturas().LeePartidasXId(venta.IdFactura));
            Assert.Equal("84713001", xBasic.AsignaCampo(q, "FraccionArancelaria"));
            Assert.Equal(2m, Convert.ToDecimal(xBasic.AsignaCampo(q, "CantidadAduana")));
            // The total stays 116, because only the foreign-trade fields change.
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(q, "TotalMoneda")));
        }

        // RemisionAFactura → prVentas con EsConversion: la factura toma los importes y partidas de la
        // remisión, y la remisión queda facturada ("V")
        [Fact]
        public void LaRemisionConvertidaAFacturaQuedaFacturada()
        {
            prVentas rem = Remision(false, 2m, 50m);

            DefineBase db = Entorno.NuevaBase();
            // EsConversion with the remission's id and an empty LstArticulos. The invoice's
            // partidas and amounts are taken from the remission.
            prVentas conv = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, IdFactura = 0, IdRemision = rem.IdRemision, IdFolio = xBasic.buscaIdFolio("FACTURAS"),
                FolioInterno = string.Empty, Estado = "G", Fecha = DateTime.Today, IdCliente = 1, MetodoPago = "PPD", FormaPago = "99",
                CondicionPago = "CREDITO", UsoCFDI = "S01", PuntoVenta = false, EsConversion = true, MotivoCancelacion = string.Empty,
                LstArticulos = new BindingList<csArticulo>()
            };
            Entorno.Graba(db, conv.GuardaDatos);

            DataRow f = Entorno.Renglon(new csqlFacturas().LeeFacturaxID(conv.IdFactura));
            Assert.Equal("G", xBasic.AsignaCampo(f, "Estado"));
            Assert.Equal(rem.IdRemision, Convert.ToInt32(xBasic.AsignaCampo(f, "IdRemision")));
            // The invoice reuses the remission's receivable instead of getting a new one.
            Assert.Equal(rem.IdFacCxC, Convert.ToInt32(xBasic.AsignaCampo(f, "IdFacCxC")));
            Assert.Equal(116m, Convert.ToDecimal(xBasic.AsignaCampo(f, "TotalMoneda")));
            Assert.Equal("PPD", xBasic.AsignaCampo(f, "MetodoPago"));
            string folio = xBasic.AsignaCampo(f, "FolioInterno");
            Assert.StartsWith("FAC", folio);

            DataRow p = Entorno.Renglon(new csqlPartFacturas().LeePartidasXId(conv.IdFactura));
            Assert.Equal(2m, Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")));
            Assert.Equal(50m, Convert.ToDecimal(xBasic.AsignaCampo(p, "PrecioUnitarioMoneda")));
            // The copied partida has TasaIVA 16, which gives the total of 100 + 16 = 116.
            Assert.Equal(16m, Convert.ToDecimal(xBasic.AsignaCampo(p, "TasaIVA")));

            // The remission moves to V, and LeeFolioFacturaxIdRemision finds the new invoice's
            // folio through it.
            Assert.Equal("V", xBasic.AsignaCampo(Entorno.Renglon(new csqlRemisiones().LeeRemisionxID(rem.IdRemision)), "Estado"));
            Assert.Equal(folio, xBasic.AsignaCampo(Entorno.Renglon(new csqlFacturas().LeeFolioFacturaxIdRemision(rem.IdRemision)), "FolioInterno"));
        }

        // Cobranza40: un cobro parcial baja el saldo de la remisión; cancelar el cobro lo regresa
        [Fact]
        public void ElCobroParcialBajaElSaldoYSuCancelacionLoRegresa()
        {
            prVentas venta = Remision(false, 2m, 50m);
            // A cobro of 40 against the 116 remission. The same object is used for both the
            // collection and its cancellation.
            csCobroFactura cobro = new csCobroFactura
            {
                EsFactura = false, IdDocumento = venta.IdRemision, IdFacCxC = venta.IdFacCxC, FolioDocumento = "REM",
                UUIDDocumento = string.Empty, FechaDocumento = DateTime.Today, MonedaCobro = "MXN", MonedaDocumento = "MXN",
                ImporteDocumento = 100m, SubTotalDocumento = 100m, IVADocumento = 16m, TotalDocumento = 116m, SaldoDocumento = 116m,
                CobroMoneda = 40m, CobroDocumento = 40m, CobroMXN = 40m, TipoCambio = 1m, TipoCambioMXN = 1m, Parcialidad = 1
            };

            // An alta with IdBancos 0 and an empty folio, so the save assigns both.
            prBancosIngresos ingreso = Cobra(1, 0, string.Empty, "A", cobro);
            // The balance drops to 116 − 40 = 76, both when read by id and in the pending list.
            Assert.Equal(76m, Saldo(venta.IdFacCxC));
            Assert.Equal(76m, Convert.ToDecimal(xBasic.AsignaCampo(PorCobrar(venta.IdFacCxC), "SaldoMoneda")));
            DataRow ing = Entorno.Renglon(new csqlBancos().LeeBancosxId(ingreso.IdBancos));
            Assert.Equal("A", xBasic.AsignaCampo(ing, "Estado"));
            Assert.Equal(40m, Convert.ToDecimal(xBasic.AsignaCampo(ing, "TotalMoneda")));
            Assert.Equal(ingreso.FolioInterno, xBasic.AsignaCampo(ing, "FolioInterno"));

            // The cancellation sends TipoMovimiento 2 with the saved IdBancos and folio and Estado
            // C, and the balance returns to 116.
            Cobra(2, ingreso.IdBancos, ingreso.FolioInterno, "C", cobro);
            Assert.Equal(116m, Saldo(venta.IdFacCxC));
            Assert.Equal("C", xBasic.AsignaCampo(Entorno.Renglon(new csqlBancos().LeeBancosxId(ingreso.IdBancos)), "Estado"));
        }

        /// <summary>
        /// Builds and saves a collection income on account 1 for client 1 with one cobro.
        /// ImporteMoneda and TotalMoneda both take the cobro's CobroMoneda, and MotivoCancelacion
        /// is filled only when estado is C.
        /// </summary>
        static prBancosIngresos Cobra(int tipoMovimiento, int idBancos, string folio, string estado, csCobroFactura cobro)
        {
            DefineBase db = Entorno.NuevaBase();
            prBancosIngresos ingreso = new prBancosIngresos
            {
                DBIngresos = db, TipoMovimiento = tipoMovimiento, Estado = estado, IdBancos = idBancos,
                IdFolio = xBasic.buscaIdFolio("INGRESOS COBRANZA"), FolioInterno = folio, Fecha = DateTime.Today,
                IdCuentaBancaria = 1, MonedaBanco = "MXN", Moneda = "MXN", TipoCambio = 1m, TipoCambioMXN = 1m,
                UsoCFDI = "CP01", FormaPago = "01", Referencia = string.Empty, Concepto = "COBRO DE PRUEBA", IdCliente = 1,
                Signo = 1, ImporteMoneda = cobro.CobroMoneda, TotalMoneda = cobro.CobroMoneda,
                MotivoCancelacion = estado == "C" ? "COBRO DUPLICADO" : string.Empty, Origen = "INGXCOB", EsCobro = true
            };
            // A MXN-to-MXN rate of 1 keeps the amounts unchanged in pesos.
            ingreso.LstTiposCambio.Add(new csTipoCambio { DeMoneda = "MXN", AMoneda = "MXN", TipoCambio = 1m });
            // The same cobro object is added on both the alta and the cancellation.
            ingreso.LstCobros.Add(cobro);
            Entorno.Graba(db, ingreso.GuardaDatos);
            return ingreso;
        }
    }
}
