/*
 * Drives the MySQL table editor and the two SQL interpreter forms as the application opens them.
 * Each test builds a fresh three-row table and runs the form as a modal dialog on an STA thread
 * through Pantalla. Once the form is shown, it sets and clicks the form's private controls by
 * reflection, then closes it. Values read inside the dialog are asserted after it closes, and the
 * database is queried afterwards to confirm the writes reached it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace JALRATO.Tests
{
    /// <summary>
    /// Editor de tablas e intérprete de SQL de MySQL, como los abre DrariNex (Editar tablas,
    /// Intérprete SQL).
    /// </summary>
    public class EditoresTests : IDisposable
    {
        /// <summary>
        /// xunit builds a new instance per test, so this runs after each one; several tests share
        /// jal_prueba_interprete, and CreaTabla drops and recreates it anyway.
        /// </summary>
        public void Dispose()
        {
            BD.Ejecuta("DROP TABLE IF EXISTS jal_prueba_editor");
            BD.Ejecuta("DROP TABLE IF EXISTS jal_prueba_interprete");
        }

        [Fact]
        public void EditorMySQLDevex_guarda_en_la_base_el_renglon_editado()
        {
            const string tabla = "jal_prueba_editor";
            BD.CreaTabla(tabla);
            Pantalla.EnSTA(() =>
            {
                int renglones = -1;
                using (EditorMySQLDevex frm = new EditorMySQLDevex { DB = BD.Nueva(), SkinName = "ZalneRen2019" })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        // Choosing the table in cmbTablas is expected to load its rows into
                        // gvHoja, giving the three rows counted next.
                        Pantalla.Campo<BarEditItem>(frm, "cmbTablas").EditValue = tabla;
                        GridView vista = Pantalla.Campo<GridView>(frm, "gvHoja");
                        renglones = vista.RowCount;
                        // The row with Id 2 is searched for rather than assumed at a fixed handle,
                        // since the test does not rely on the grid's row order.
                        int renglon = 0;
                        while (Convert.ToInt32(vista.GetRowCellValue(renglon, "Id")) != 2) renglon++;
                        vista.FocusedRowHandle = renglon;
                        vista.SetRowCellValue(renglon, "Nombre", "Beta editada");
                        // UpdateCurrentRow commits the edit, and the database check after EnSTA is
                        // what proves the form saved it.
                        vista.UpdateCurrentRow();
                        frm.Close();
                    });
                }
                // Asserted after the dialog closes; a failure inside the thread is rethrown by
                // EnSTA on the test thread.
                Assert.Equal(3, renglones);
            });
            Assert.Equal("Beta editada", BD.Escalar("SELECT Nombre FROM " + tabla + " WHERE Id = 2"));
        }

        [Fact]
        public void InterpreteMySQLDevex_ejecuta_select_en_la_hoja_y_update_con_su_mensaje()
        {
            const string tabla = "jal_prueba_interprete";
            BD.CreaTabla(tabla);
            Pantalla.EnSTA(() =>
            {
                int renglones = -1;
                string nombre = null;
                string mensajes = null;
                using (InterpreteMySQLDevex frm = new InterpreteMySQLDevex { DB = BD.Nueva() })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        RichTextBox sql = Pantalla.Campo<RichTextBox>(frm, "txtSQL");
                        BarButtonItem ejecuta = Pantalla.Campo<BarButtonItem>(frm, "rbtnEjecuta");
                        GridView vista = Pantalla.Campo<GridView>(frm, "gvHoja");

                        // The filter Importe > 15 keeps Beta (20.25) and Gamma (30.00), so the
                        // grid should show 2 rows with Beta first by Id.
                        sql.Text = "SELECT Id, Nombre FROM " + tabla + " WHERE Importe > 15 ORDER BY Id";
                        ejecuta.PerformClick();
                        renglones = vista.RowCount;
                        nombre = Convert.ToString(vista.GetRowCellValue(0, "Nombre"));

                        sql.Text = "UPDATE " + tabla + " SET Importe = 99 WHERE Id = 1";
                        ejecuta.PerformClick();
                        mensajes = Pantalla.Campo<MemoEdit>(frm, "txtResult").Text;
                        frm.Close();
                    });
                }
                Assert.Equal(2, renglones);
                Assert.Equal("Beta", nombre);
                // Splitting on "Query OK" gives one piece more than the number of occurrences, so
                // this expects exactly two in the result box after the two runs.
                Assert.Equal(2, mensajes.Split(new[] { "Query OK" }, StringSplitOptions.None).Length - 1);
            });
            Assert.Equal(99m, Convert.ToDecimal(BD.Escalar("SELECT Importe FROM " + tabla + " WHERE Id = 1")));
        }

        /// <summary>
        /// Intérprete de SQL con la tabla en el renglón siguiente al FROM y el WHERE en otro, sobre
        /// una tabla con columna binaria: el SELECT se ejecuta con su filtro y muestra sus renglones.
        /// </summary>
        [Fact]
        public void InterpreteMySQL_ejecuta_select_con_la_tabla_en_otro_renglon()
        {
            const string tabla = "jal_prueba_interprete";
            BD.CreaTabla(tabla);
            // The BLOB column is left null in every row, and the SELECT * must still show its
            // rows.
            BD.Ejecuta("ALTER TABLE " + tabla + " ADD Foto BLOB");
            Pantalla.EnSTA(() =>
            {
                int renglones = -1;
                using (InterpreteMySQL frm = new InterpreteMySQL { DB = BD.Nueva() })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        // FROM, the table name and WHERE sit on separate lines; Id > 1 keeps rows
                        // 2 and 3, so the grid should show 2 rows.
                        Pantalla.Campo<RichTextBox>(frm, "rtxtSQL").Text = "SELECT * FROM\n" + tabla + "\nWHERE Id > 1";
                        Pantalla.Campo<RibbonButton>(frm, "rbtnEjecuta").PerformClick();
                        renglones = ((GridView)Pantalla.Campo<DevExpress.XtraGrid.GridControl>(frm, "HojaTab1").MainView).RowCount;
                        frm.Close();
                    });
                }
                Assert.Equal(2, renglones);
            });
        }

        [Fact]
        public void InterpreteMySQL_dos_select_de_la_misma_tabla_muestran_ambos_resultados()
        {
            const string tabla = "jal_prueba_interprete";
            BD.CreaTabla(tabla);
            Pantalla.EnSTA(() =>
            {
                string pestana = null;
                int renglones = -1;
                using (InterpreteMySQL frm = new InterpreteMySQL { DB = BD.Nueva() })
                {
                    Pantalla.Dialogo(frm, () =>
                    {
                        // Two SELECTs on the same table are split by a semicolon; the second
                        // result is expected on its own tab named with the suffix _1, holding the
                        // 2 rows where Id > 1.
                        Pantalla.Campo<RichTextBox>(frm, "rtxtSQL").Text = "SELECT * FROM " + tabla + ";\nSELECT * FROM " + tabla + " WHERE Id > 1";
                        Pantalla.Campo<RibbonButton>(frm, "rbtnEjecuta").PerformClick();
                        System.Windows.Forms.TabPage segunda = Pantalla.Campo<System.Windows.Forms.TabControl>(frm, "PQueries").TabPages[1];
                        pestana = segunda.Text;
                        // The grid is taken as the tab's first control.
                        renglones = ((GridView)((DevExpress.XtraGrid.GridControl)segunda.Controls[0]).MainView).RowCount;
                        frm.Close();
                    });
                }
                Assert.Equal(tabla + "_1", pestana);
                Assert.Equal(2, renglones);
            });
        }
    }
}
