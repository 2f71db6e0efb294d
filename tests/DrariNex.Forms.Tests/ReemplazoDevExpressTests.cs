using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrariNex.Capturas;
using DrariNex.Consultas;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // What the screens expect of the DevExpress replacement: the editors' Validating handlers run
    // on save, a bound list filled by code or by hand shows (and saves) exactly its items, and a
    // query grid fills its columns without an error.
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

        // Two lines entered by hand in the new-item row of a delivery note (article from the
        // lookup, quantity and price typed) are the two lines saved; the new-item row, touched and
        // left empty, adds none.
        [Fact]
        public void Remisiones_PartidasCapturadasAManoSeGuardan()
        {
            long[] articulos = new long[2];
            for (int i = 0; i < 2; i++)
                articulos[i] = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA, PrecioBase, UnidadMedida, AfectaInventarios) VALUES (@c, 'ARTICULO DE PRUEBA', 16, 10, 'PZA', 0)", P("@c", _clave + i));
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    Remisiones alta = Abre(new Remisiones()
                    {
                        Text = "Alta de remisiones",
                        Permiso = new csPermiso() { Titulo = "Administración de remisiones" }.GetPermiso("85"),
                        Folio = new csFolio().obtenFolio("REMISIONES"),
                        TipoMovimiento = 1,
                        BtnCancelarCaption = "Limpiar"
                    });
                    Valor(alta, "luCliente", 1);
                    DataGridView rejilla = ((Control)Campo(alta, "gPartidas")).Controls.OfType<DataGridView>().First();
                    for (int i = 0; i < 2; i++)
                    {
                        Captura(rejilla, i, "IdArticulo", (int)articulos[i]);
                        Captura(rejilla, i, "Cantidad", i + 2);
                        Captura(rejilla, i, "PrecioUnitario", 15);
                    }
                    Captura(rejilla, 2, "Cantidad", null);
                    Captura(rejilla, 0, "Cantidad", null);
                    Clic(alta, "rbtnAceptar");
                    alta.Close();
                    Assert.Empty(vigia.Mensajes);
                }
            });
            object idRemision = Escalar("SELECT IdRemision FROM partremisiones WHERE IdArticulo = @a", P("@a", articulos[0]));
            Assert.Equal("2x15,3x15", Escalar("SELECT GROUP_CONCAT(CONCAT(FORMAT(Cantidad, 0), 'x', FORMAT(PrecioUnitarioMoneda, 0)) ORDER BY IdPartRemision) FROM partremisiones WHERE IdRemision = @r", P("@r", idRemision)));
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

        // The user types a customer's name into the query's lookup and presses Return: the list
        // goes to that customer and Return picks it. Opened again, the list is on that customer:
        // Up and Return pick the one before it; Esc closes it and leaves the keyboard in the lookup.
        [Fact]
        public void ConsultaVentasClientes_LoTecleadoEligeAlCliente()
        {
            long dos = Inserta("INSERT INTO clientes (Codigo, Nombre, RFC) VALUES (@c, @n, 'XAXX010101000')", P("@c", _clave + "D"), P("@n", "CLIENTE DOS " + _clave));
            long uno = Inserta("INSERT INTO clientes (Codigo, Nombre, RFC) VALUES (@c, @n, 'XAXX010101000')", P("@c", _clave), P("@n", "CLIENTE UNO " + _clave));
            EnSTA(() =>
            {
                // Disposed at the end, so a failure leaves no list open for the next test.
                using (ConsultaVentasClientes consulta = Abre(new ConsultaVentasClientes()))
                {
                    DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)Campo(consulta, "luCliente");
                    lu.Focus();
                    Teclea(consulta, "cliente uno " + _clave + "\r");
                    Assert.Equal(uno, Convert.ToInt64(lu.EditValue));
                    lu.ShowPopup();
                    Application.DoEvents();
                    Control lista = Enfocado(consulta.OwnedForms.Last());
                    Message arriba = Message.Create(lista.Handle, 0x100, (IntPtr)Keys.Up, IntPtr.Zero);
                    if (!lista.PreProcessMessage(ref arriba)) Mensaje(lista, arriba);
                    Teclea(consulta, "\r");
                    Assert.Equal(dos, Convert.ToInt64(lu.EditValue));
                    lu.ShowPopup();
                    Application.DoEvents();
                    Teclea(consulta, "\u001b");
                    Assert.True(lu.ContainsFocus);
                }
            });
        }

        // In the search lookup of the reception's orders, the user types the folio and clicks the
        // order once: it is chosen and the list closes.
        [Fact]
        public void RecepcionCompras_UnClicEligeLaOrden()
        {
            EnSTA(() =>
            {
                int[] orden = OrdenDePrueba(1);
                using (new Vigia())
                using (RecepcionCompras alta = Abre(new RecepcionCompras()
                    {
                        Text = "Alta de recepciones de compra",
                        Permiso = new csPermiso() { Titulo = "Administración de recepciones de compra" }.GetPermiso("37"),
                        Folio = new csFolio().obtenFolio("RECEPCION COMPRAS"),
                        TipoMovimiento = 1,
                        BtnCancelarCaption = "Limpiar"
                    }))
                {
                    DevExpress.XtraEditors.SearchLookUpEdit lu = (DevExpress.XtraEditors.SearchLookUpEdit)Campo(alta, "luOrdenCompra");
                    lu.ShowPopup();
                    Application.DoEvents();
                    Teclea(alta, _clave);
                    DataGridView lista = (DataGridView)Enfocado(alta.OwnedForms[0]).Parent.Controls[0];
                    Rectangle celda = lista.GetCellDisplayRectangle(0, 0, false);
                    IntPtr punto = (IntPtr)((celda.Y + 5) << 16 | (celda.X + 5));
                    foreach (int mensaje in new[] { 0x201, 0x202 })
                        if (!lista.IsDisposed) Mensaje(lista, Message.Create(lista.Handle, mensaje, (IntPtr)(mensaje == 0x201 ? 1 : 0), punto));
                    Application.DoEvents();
                    Assert.Equal(orden[1], Convert.ToInt32(lu.EditValue));
                    Assert.False(lu.IsPopupOpen);
                }
            });
        }
    }
}
