using System;
using DrariNex.Capturas;
using DrariNex.Consultas;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // What the screens expect of the DevExpress replacement: the editors' Validating handlers run
    // on save, a bound list filled by code shows (and saves) exactly its items, and a query grid
    // fills its columns without an error.
    public class ReemplazoDevExpressTests
    {
        readonly string _clave = "RDX" + DateTime.Now.Ticks.ToString().Substring(10);

        public ReemplazoDevExpressTests()
        {
            Inicia();
        }

        // An active purchase order in MXN of a new supplier, line i holding i units at 10.
        // Returns { IdProveedor, IdOrdenCompra }.
        int[] OrdenDePrueba(int partidas)
        {
            long idProv = Inserta("INSERT INTO proveedores (Codigo, Nombre, RFC) VALUES (@c, @n, 'XAXX010101000')", P("@c", _clave), P("@n", "PROVEEDOR " + _clave));
            long idOrden = Inserta("INSERT INTO ordenescompra (FolioInterno, Estado, Fecha, Moneda, TipoCambio, IdProveedor) VALUES (@f, 'A', CURDATE(), 'MXN', 1, @p)", P("@f", _clave), P("@p", idProv));
            for (int i = 1; i <= partidas; i++)
            {
                long idArt = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 16)", P("@c", _clave + i));
                Inserta("INSERT INTO partordenescompra (IdOrdenCompra, IdArticulo, Cantidad, ImporteUnitarioMoneda, SubTotalMoneda, TasaIVA, IVAMoneda, TotalMoneda) VALUES (@o, @a, @n, 10, @n * 10, 16, @n * 1.6, @n * 11.6)",
                        P("@o", idOrden), P("@a", idArt), P("@n", i));
            }
            return new[] { (int)idProv, (int)idOrden };
        }

        // The save runs the editors' Validating handlers: the empty origin stops it with the
        // screen's own message.
        [Fact]
        public void EntradasInv_SinOrigenNoSeGuarda()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    EntradasInv alta = Abre(new EntradasInv()
                    {
                        Text = "Alta de entradas de inventarios",
                        Permiso = new csPermiso() { Titulo = "Administración de entradas de inventarios" }.GetPermiso("30"),
                        Folio = new csFolio().obtenFolio("ENTRADAS INVENTARIOS"),
                        TipoMovimiento = 1,
                        BtnCancelarCaption = "Limpiar"
                    });
                    Texto(alta, "txtConcepto", "ENTRADA " + _clave);
                    Clic(alta, "rbtnAceptar");
                    Assert.Equal("Favor de indicar el nombre del cliente o proveedor que origina la entrada de inventario", Error(alta, "luOrigen"));
                    alta.Close();
                    Assert.Null(Escalar("SELECT IdInventario FROM inventarios WHERE Concepto = @c", P("@c", "ENTRADA " + _clave)));
                }
            });
        }

        // The order's lines fill the bound list by code: the reception saves exactly those lines,
        // without an error and without an empty line from the new-item row.
        [Fact]
        public void RecepcionCompras_DeUnaOrdenGuardaSusPartidas()
        {
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    int[] orden = OrdenDePrueba(2);

                    RecepcionCompras alta = Abre(new RecepcionCompras()
                    {
                        Text = "Alta de recepciones de compra",
                        Permiso = new csPermiso() { Titulo = "Administración de recepciones de compra" }.GetPermiso("37"),
                        Folio = new csFolio().obtenFolio("RECEPCION COMPRAS"),
                        TipoMovimiento = 1,
                        BtnCancelarCaption = "Limpiar"
                    });
                    Valor(alta, "luOrdenCompra", orden[1]);
                    Texto(alta, "txtFactura", _clave);
                    Texto(alta, "txtConcepto", "RECEPCION " + _clave);
                    Clic(alta, "rbtnAceptar");
                    alta.Close();

                    Assert.Empty(vigia.Mensajes);
                    object idCompra = Escalar("SELECT IdCompra FROM compras WHERE Factura = @f AND IdOrdenCompra = @o", P("@f", _clave), P("@o", orden[1]));
                    Assert.NotNull(idCompra);
                    Assert.Equal("1,2", Escalar("SELECT GROUP_CONCAT(FORMAT(Cantidad, 0) ORDER BY Cantidad) FROM partcompras WHERE IdCompra = @c", P("@c", idCompra)));
                }
            });
        }

        // The query binds a table, fills the columns and fits their widths without an error.
        [Fact]
        public void ConsultaOrdenesCompra_MuestraLasOrdenesSinError()
        {
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    int[] orden = OrdenDePrueba(0);

                    ConsultaOrdenesCompra consulta = Abre(new ConsultaOrdenesCompra());
                    Valor(consulta, "luProveedor", orden[0]);
                    DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(consulta, "gvConsulta");
                    Assert.Empty(vigia.Mensajes);
                    Assert.Equal(1, vista.RowCount);
                    Assert.Equal(_clave, vista.GetRowCellValue(0, "FolioInterno"));
                    consulta.Close();
                }
            });
        }
    }
}
