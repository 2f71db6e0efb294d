/*
 * Exercises the three MySQL browser forms against a throwaway table of three rows. Each form is
 * opened as a dialog, and the action passed to Pantalla.Dialogo focuses a grid row and clicks
 * Editar or Altas. After the dialog ends, the test reads TipoMov and Seleccion. Because the query
 * orders by Id, focused handles 0, 1 and 2 give Alfa, Beta and Gamma.
 */
using System.Data;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace JALRATO.Tests
{
    /// <summary>
    /// Los tres browsers de MySQL listan el resultado de Sql y devuelven Alta (TipoMov 1) o
    /// Edición (TipoMov 2 con el renglón enfocado en Seleccion), como los usa DrariNex.
    /// </summary>
    public class BrowsersTests : System.IDisposable
    {
        private const string Tabla = "jal_prueba_browser";
        /// <summary>
        /// ORDER BY Id fixes the row order that every focused-row handle in these tests relies on.
        /// </summary>
        private const string Consulta = "SELECT Id, Nombre, Importe FROM " + Tabla + " ORDER BY Id";

        public BrowsersTests()
        {
            // xUnit builds a new instance for every test, so each test gets a freshly created
            // table, and Dispose drops it afterwards.
            BD.CreaTabla(Tabla);
        }

        public void Dispose()
        {
            BD.Ejecuta("DROP TABLE IF EXISTS " + Tabla);
        }

        /// <summary>
        /// Sin renglones, Editar cierra con TipoMov 0; con ConsultaEnAltas, Alta devuelve el
        /// renglón enfocado como edición.
        /// </summary>
        [Fact]
        public void BrowserMySQLSvg_editar_sin_renglones_da_0_y_ConsultaEnAltas_devuelve_el_renglon()
        {
            // All form work runs inside Pantalla.EnSTA, so the forms are created, shown and
            // disposed on that one thread.
            Pantalla.EnSTA(() =>
            {
                // Inserting WHERE Id > 99 before ORDER BY filters the query so the grid has no
                // rows. Editar then has nothing to return, giving TipoMov 0 and a null Seleccion.
                using (BrowserMySQLSvg frm = new BrowserMySQLSvg { DB = BD.Nueva(), Sql = new StringBuilder(Consulta.Replace("ORDER BY", "WHERE Id > 99 ORDER BY")) })
                {
                    Pantalla.Dialogo(frm, () => Pantalla.Campo<BarButtonItem>(frm, "rbtnEditar").PerformClick());
                    Assert.Equal(0, frm.TipoMov);
                    Assert.Null(frm.Seleccion);
                }

                using (BrowserMySQLSvg frm = new BrowserMySQLSvg { DB = BD.Nueva(), Sql = new StringBuilder(Consulta), ConsultaEnAltas = true })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        // Handle 2 is the third row by Id, Gamma. With ConsultaEnAltas set, the
                        // Altas button reports it as an edit (TipoMov 2) rather than as a new
                        // record.
                        Pantalla.Campo<GridView>(frm, "gvGrid").FocusedRowHandle = 2;
                        Pantalla.Campo<BarButtonItem>(frm, "rbtnAltas").PerformClick();
                    });
                    Assert.Equal(2, frm.TipoMov);
                    Assert.Equal("Gamma", frm.Seleccion["Nombre"]);
                }
            });
        }

        [Fact]
        public void BrowserMySQLSvg_lista_y_devuelve_alta_o_edicion()
        {
            Pantalla.EnSTA(() =>
            {
                // The count stays -1 if the dialog action never runs, which fails the check for 3
                // rows.
                int renglones = -1;
                bool primeraOculta = false;
                using (BrowserMySQLSvg frm = new BrowserMySQLSvg { DB = BD.Nueva(), Sql = new StringBuilder(Consulta), SkinName = "ZalneRen2019" })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        GridView vista = Pantalla.Campo<GridView>(frm, "gvGrid");
                        renglones = vista.RowCount;
                        // Id is the first column of the query and is expected to be hidden in the
                        // grid.
                        primeraOculta = !vista.Columns[0].Visible;
                        vista.FocusedRowHandle = 1;
                        Pantalla.Campo<BarButtonItem>(frm, "rbtnEditar").PerformClick();
                    });
                    Assert.Equal(3, renglones);
                    Assert.True(primeraOculta);
                    Assert.Equal(2, frm.TipoMov);
                    Assert.Equal("Beta", frm.Seleccion["Nombre"]);
                }

                using (BrowserMySQLSvg frm = new BrowserMySQLSvg { DB = BD.Nueva(), Sql = new StringBuilder(Consulta) })
                {
                    // Without ConsultaEnAltas, Altas returns TipoMov 1, a new record, and no
                    // focused row is needed.
                    Pantalla.Dialogo(frm, () => Pantalla.Campo<BarButtonItem>(frm, "rbtnAltas").PerformClick());
                    Assert.Equal(1, frm.TipoMov);
                }
            });
        }

        [Fact]
        public void BrowserMySQLDevex_lista_y_devuelve_alta_o_edicion()
        {
            Pantalla.EnSTA(() =>
            {
                int renglones = -1;
                using (BrowserMySQLDevex frm = new BrowserMySQLDevex { DB = BD.Nueva(), Sql = new StringBuilder(Consulta) })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        GridView vista = Pantalla.Campo<GridView>(frm, "gvGrid");
                        renglones = vista.RowCount;
                        vista.FocusedRowHandle = 2;
                        Pantalla.Campo<BarButtonItem>(frm, "rbtnEditar").PerformClick();
                    });
                    Assert.Equal(3, renglones);
                    Assert.Equal(2, frm.TipoMov);
                    Assert.Equal("Gamma", frm.Seleccion["Nombre"]);
                }

                using (BrowserMySQLDevex frm = new BrowserMySQLDevex { DB = BD.Nueva(), Sql = new StringBuilder(Consulta) })
                {
                    Pantalla.Dialogo(frm, () => Pantalla.Campo<BarButtonItem>(frm, "rbtnAltas").PerformClick());
                    Assert.Equal(1, frm.TipoMov);
                }
            });
        }

        [Fact]
        public void BrowserMySQL_lista_y_devuelve_alta_o_edicion()
        {
            Pantalla.EnSTA(() =>
            {
                int renglones = -1;
                using (BrowserMySQL frm = new BrowserMySQL { DB = BD.Nueva(), Sql = new StringBuilder(Consulta) })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        GridView vista = Pantalla.Campo<GridView>(frm, "gvGrid");
                        renglones = vista.RowCount;
                        vista.FocusedRowHandle = 0;
                        // BrowserMySQL uses Windows Forms RibbonButton controls rather than
                        // DevExpress BarButtonItem, so the lookup asks for that type.
                        Pantalla.Campo<System.Windows.Forms.RibbonButton>(frm, "rbtnEditar").PerformClick();
                    });
                    Assert.Equal(3, renglones);
                    Assert.Equal(2, frm.TipoMov);
                    Assert.Equal("Alfa", frm.Seleccion["Nombre"]);
                }

                using (BrowserMySQL frm = new BrowserMySQL { DB = BD.Nueva(), Sql = new StringBuilder(Consulta) })
                {
                    Pantalla.Dialogo(frm, () => Pantalla.Campo<System.Windows.Forms.RibbonButton>(frm, "rbtnAltas").PerformClick());
                    Assert.Equal(1, frm.TipoMov);
                }
            });
        }
    }
}
