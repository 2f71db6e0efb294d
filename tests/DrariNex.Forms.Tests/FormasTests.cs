/*
 * Opens the customer, purchase return, supplier purchase query and notice forms the way the main
 * menu does, fills their controls, and checks both the rows written and the error shown when a
 * check fails. ClientesComoPrincipal and DevolucionComoPrincipal take title, caption and movement
 * type from one number: 1 adds, 2 edits or cancels the given id. CompraDePrueba writes a supplier,
 * article, stock, payable and purchase for the return and query tests. All of these rows are keyed
 * by _clave, so each test instance reads only its own rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrariNex.Capturas;
using DrariNex.Consultas;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // One test per family of the new forms, each opened as Principal opens it, against the test
    // database; then the error path each form checks.
    public class FormasTests
    {
        /// <summary>
        /// Codes and names built from it differ from run to run, which lets the queries find this
        /// test's rows by code.
        /// </summary>
        readonly string _clave = "FRM" + DateTime.Now.Ticks.ToString().Substring(10);

        public FormasTests()
        {
            Inicia();
        }

        static Clientes ClientesComoPrincipal(int tipoMovimiento, int id)
        {
            // Permission 15 is read with this title set on csPermiso first.
            csPermiso permiso = new csPermiso() { Titulo = "Administración de clientes" }.GetPermiso("15");
            // Type 1 opens an empty add form whose cancel button clears it; any other type edits
            // Id, and its cancel button deletes.
            return new Clientes()
            {
                Text = tipoMovimiento == 1 ? "Alta de clientes" : "Edición de clientes",
                Permiso = permiso,
                TipoMovimiento = tipoMovimiento,
                BtnCancelarCaption = tipoMovimiento == 1 ? "Limpiar" : "Eliminar",
                Id = id
            };
        }

        [Fact]
        public void Clientes_AltaEdicionYBaja()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    Clientes alta = Abre(ClientesComoPrincipal(1, 0));
                    Texto(alta, "txtCodigo", _clave);
                    Texto(alta, "txtNombre", "CLIENTE " + _clave);
                    Texto(alta, "txtRFC", "XAXX010101000");
                    Clic(alta, "rbtnAceptar");
                    // An add leaves the form open and cleared for the next customer.
                    Assert.Equal(string.Empty, ((Control)Campo(alta, "txtCodigo")).Text);
                    alta.Close();

                    object id = Escalar("SELECT IdCliente FROM clientes WHERE Codigo = @c", P("@c", _clave));
                    Assert.NotNull(id);

                    Clientes edicion = Abre(ClientesComoPrincipal(2, Convert.ToInt32(id)));
                    Assert.Equal("CLIENTE " + _clave, ((Control)Campo(edicion, "txtNombre")).Text);
                    Texto(edicion, "txtNombre", "CAMBIADO " + _clave);
                    Clic(edicion, "rbtnAceptar");
                    // An edit closes or hides the form after saving, unlike an add.
                    Assert.True(edicion.IsDisposed || !edicion.Visible);
                    Assert.Equal("CAMBIADO " + _clave, Escalar("SELECT Nombre FROM clientes WHERE IdCliente = @i", P("@i", id)));

                    Clientes baja = Abre(ClientesComoPrincipal(2, Convert.ToInt32(id)));
                    // In an edit the cancel button is captioned Eliminar, so this click deletes
                    // the customer.
                    Clic(baja, "rbtnCancelar");
                    Assert.Null(Escalar("SELECT IdCliente FROM clientes WHERE IdCliente = @i", P("@i", id)));
                }
            });
        }

        [Fact]
        public void Clientes_CodigoVacioORepetidoSeRechaza()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    // A customer with this code already exists, so the second Aceptar below must
                    // reject it.
                    Inserta("INSERT INTO clientes (Codigo, Nombre, RFC) VALUES (@c, 'EXISTENTE', 'XAXX010101000')", P("@c", _clave));
                    try
                    {
                        Clientes alta = Abre(ClientesComoPrincipal(1, 0));
                        Texto(alta, "txtNombre", "SIN CODIGO " + _clave);
                        Texto(alta, "txtRFC", "XAXX010101000");
                        Clic(alta, "rbtnAceptar");
                        // The code is left empty on the first Aceptar; the second Aceptar fills it
                        // with the existing code.
                        Assert.Equal("Favor de capturar el código del cliente", Error(alta, "txtCodigo"));

                        Texto(alta, "txtCodigo", _clave);
                        Clic(alta, "rbtnAceptar");
                        Assert.Equal("El código del cliente ya existe, favor de verificar", Error(alta, "txtCodigo"));
                        alta.Close();

                        // Neither of the rejected Aceptar clicks saved the customer.
                        Assert.Equal(0L, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM clientes WHERE Nombre = @n", P("@n", "SIN CODIGO " + _clave))));
                    }
                    finally
                    {
                        // Removes the existing row even when an assertion fails, freeing its code
                        // afterwards.
                        Escalar("DELETE FROM clientes WHERE Codigo = @c", P("@c", _clave));
                    }
                }
            });
        }

        // A supplier with one active purchase reception of 5 units of a stocked article (10 in
        // stock). Returns { IdProveedor, IdArticulo, IdCompra }.
        int[] CompraDePrueba()
        {
            long idProv = Inserta("INSERT INTO proveedores (Codigo, Nombre, RFC) VALUES (@c, @n, 'XAXX010101000')", P("@c", _clave), P("@n", "PROVEEDOR " + _clave));
            long idArt = Inserta("INSERT INTO articulos (Codigo, Descripcion, AfectaInventarios, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 1, 16)", P("@c", _clave));
            // 10 units in warehouse 0 with an empty lot and pedimento; returned quantities are
            // measured against this stock.
            Inserta("INSERT INTO existencias (IdArticulo, IdAlmacen, Lote, Pedimento, Existencia) VALUES (@a, 0, '', '', 10)", P("@a", idArt));
            // The payable the purchase points to through IdFacCXP: 100 plus 16 of IVA, with the
            // whole 116 still owed.
            long idCxp = Inserta("INSERT INTO faccxp (Factura, IdProveedor, Estado, Fecha, Moneda, TipoCambio, SubtotalMoneda, IVAMoneda, TotalMoneda, SaldoMoneda, Origen, Signo) " +
                                 "VALUES (@f, @p, 'A', CURDATE(), 'MXN', 1, 100, 16, 116, 116, 'COMPRAS', 1)", P("@f", _clave), P("@p", idProv));
            // Evento C with Estado A is an active purchase; its FolioInterno is _clave, which the
            // query test reads back.
            long idCompra = Inserta("INSERT INTO compras (Evento, Estado, FolioInterno, Fecha, Factura, IdProveedor, Moneda, TipoCambio, ImporteMoneda, SubtotalMoneda, IVAMoneda, TotalMoneda, Signo, IdFacCXP) " +
                                    "VALUES ('C', 'A', @f, CURDATE(), @f, @p, 'MXN', 1, 100, 100, 16, 116, 1, @x)", P("@f", _clave), P("@p", idProv), P("@x", idCxp));
            // One line of 5 units at 20 each: 5 × 20 = 100, 16% IVA gives 16, total 116, matching
            // the header.
            Inserta("INSERT INTO partcompras (IdCompra, IdArticulo, Signo, Cantidad, TipoCambio, ImporteUnitarioMoneda, ImporteMoneda, SubTotalMoneda, TasaIVA, IVAMoneda, TotalMoneda, AfectaInventarios) " +
                    "VALUES (@c, @a, 1, 5, 1, 20, 100, 100, 16, 16, 116, 1)", P("@c", idCompra), P("@a", idArt));
            // Inserta returns the ids as long; they are narrowed to int for the forms' lookups.
            return new[] { (int)idProv, (int)idArt, (int)idCompra };
        }

        static DevolucionCompras DevolucionComoPrincipal(int tipoMovimiento, int id)
        {
            // Creates the DEVOLUCION COMPRAS folio, with series DC, on first use so that
            // obtenFolio finds it.
            if (xBasic.buscaIdFolio("DEVOLUCION COMPRAS") <= 0)
                xBasic.creaFolio("DEVOLUCION COMPRAS", true, "DEVOLUCION COMPRAS", "DC");
            return new DevolucionCompras()
            {
                Text = tipoMovimiento == 1 ? "Alta de devoluciones de compras" : "Cancelación de devoluciones de compras",
                Permiso = new csPermiso() { Titulo = "Devolución de compras" }.GetPermiso("39"),
                Folio = new csFolio().obtenFolio("DEVOLUCION COMPRAS"),
                TipoMovimiento = tipoMovimiento,
                BtnCancelarCaption = tipoMovimiento == 1 ? "Limpiar" : "Cancelar",
                Id = id
            };
        }

        static decimal Existencia(int idArticulo)
        {
            // Sums the article's stock across every warehouse and lot.
            return Convert.ToDecimal(Escalar("SELECT SUM(Existencia) FROM existencias WHERE IdArticulo = @a", P("@a", idArticulo)));
        }

        static void Devuelve(DevolucionCompras forma, int[] compra, decimal cantidad)
        {
            Valor(forma, "luProveedor", compra[0]);
            Valor(forma, "luCompra", compra[2]);
            DataTable partidas = (DataTable)Campo(forma, "dtPartidas");
            // The purchase has a single line, so exactly one row must be offered for return.
            Assert.Equal(1, partidas.Rows.Count);
            // Devolver is the amount returned from that line; the tests pass 2 or 6 against the 5
            // bought.
            partidas.Rows[0]["Devolver"] = cantidad;
            Texto(forma, "txtConcepto", "DEVOLUCION DE PRUEBA");
            Clic(forma, "rbtnAceptar");
        }

        [Fact]
        public void DevolucionCompras_GuardaYCancelaAfectandoExistencias()
        {
            // The static setting is saved here and restored in finally; the stock checks below
            // need returns to move inventory.
            bool inventarios = csGlobal.afectaInventarios;
            csGlobal.afectaInventarios = true;
            try
            {
                EnSTA(() =>
                {
                    using (new Vigia())
                    {
                        int[] compra = CompraDePrueba();

                        DevolucionCompras alta = Abre(DevolucionComoPrincipal(1, 0));
                        Devuelve(alta, compra, 2);
                        alta.Close();

                        // A return is stored in compras as Evento D, pointing back to the purchase
                        // through IdRecepcion.
                        object idDev = Escalar("SELECT IdCompra FROM compras WHERE Evento = 'D' AND IdRecepcion = @c AND Estado = 'A'", P("@c", compra[2]));
                        Assert.NotNull(idDev);
                        // Returning 2 of the 10 in stock leaves 8.
                        Assert.Equal(8m, Existencia(compra[1]));

                        DevolucionCompras cancela = Abre(DevolucionComoPrincipal(2, Convert.ToInt32(idDev)));
                        Clic(cancela, "rbtnCancelar");
                        Assert.Equal("C", Escalar("SELECT Estado FROM compras WHERE IdCompra = @i", P("@i", idDev)));
                        // Cancelling marks the return C and puts the 2 units back: 8 + 2 = 10.
                        Assert.Equal(10m, Existencia(compra[1]));
                    }
                });
            }
            finally
            {
                csGlobal.afectaInventarios = inventarios;
            }
        }

        [Fact]
        public void DevolucionCompras_NoDevuelveMasDeLoComprado()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    int[] compra = CompraDePrueba();

                    DevolucionCompras alta = Abre(DevolucionComoPrincipal(1, 0));
                    // 6 exceeds the 5 bought, so the check on the lines grid rejects it.
                    Devuelve(alta, compra, 6);
                    Assert.Equal("La cantidad a devolver no puede ser mayor a la comprada, favor de verificar", Error(alta, "gPartidas"));
                    alta.Close();

                    // No return row was written, in any state.
                    Assert.Null(Escalar("SELECT IdCompra FROM compras WHERE Evento = 'D' AND IdRecepcion = @c", P("@c", compra[2])));
                }
            });
        }

        [Fact]
        public void ConsultaComprasProveedor_MuestraLasComprasDelProveedorElegido()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    int[] compra = CompraDePrueba();

                    ConsultaComprasProveedor consulta = Abre(new ConsultaComprasProveedor());
                    Clic(consulta, "rbtnConsultar");
                    // Consultar with no supplier chosen is rejected on the supplier lookup.
                    Assert.Equal("Favor de indicar el proveedor a consultar", Error(consulta, "luProveedor"));

                    // Choosing the supplier fills the grid at once, with no second Consultar, and
                    // clears the earlier error.
                    Valor(consulta, "luProveedor", compra[0]);
                    DataTable filas = (DataTable)((DevExpress.XtraGrid.GridControl)Campo(consulta, "gConsulta")).DataSource;
                    // The supplier is new, so its only purchase is the one CompraDePrueba wrote.
                    Assert.Equal(1, filas.Rows.Count);
                    Assert.Equal(_clave, filas.Rows[0]["FolioInterno"]);
                    Assert.Equal(string.Empty, Error(consulta, "luProveedor"));
                    consulta.Close();
                }
            });
        }

        [Fact]
        public void Avisos_ListaElAvisoYLoMarcaLeido()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    // Inserta returns the new row's id, which is compared below with the focused
                    // row's IdPartAviso.
                    long idAviso = Inserta("INSERT INTO partavisos (IdAviso, IdUsuario, Aviso, Leido) VALUES (0, @u, @a, 0)", P("@u", csGlobal.usuarioProg), P("@a", "AVISO " + _clave));

                    Avisos avisos = Abre(new Avisos());
                    DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(avisos, "gvAvisos");
                    DataRow fila = vista.GetFocusedDataRow();
                    // The newest unread notice is focused.
                    Assert.Equal(idAviso, Convert.ToInt64(fila["IdPartAviso"]));

                    Clic(avisos, "rbtnLeer");
                    DevExpress.Utils.FlyoutPanel panel = null;
                    // The reading panel is searched for among the grid's sibling controls and must
                    // be visible.
                    foreach (Control c in ((Control)Campo(avisos, "gAvisos")).Parent.Controls)
                        if (c is DevExpress.Utils.FlyoutPanel && c.Visible) panel = (DevExpress.Utils.FlyoutPanel)c;
                    Assert.NotNull(panel);
                    // The confirm button is chosen by its Tag, Aceptar.
                    foreach (DevExpress.XtraEditors.ButtonPanel.IBaseButton boton in panel.OptionsButtonPanel.Buttons)
                        if (Convert.ToString(((DevExpress.XtraEditors.ButtonPanel.BaseButton)boton).Tag) == "Aceptar")
                            panel.PerformButtonClick(boton);
                    // Processes pending messages so the click's work runs before the database is
                    // read.
                    Application.DoEvents();

                    // Leido becomes 1 once the notice has been read.
                    Assert.Equal(1, Convert.ToInt32(Escalar("SELECT Leido FROM partavisos WHERE IdPartAviso = @i", P("@i", idAviso))));
                    avisos.Close();
                }
            });
        }
    }
}
