/*
 * Checks that the first key typed into a delivery note's article cell is kept as part of the
 * search. The two articles' codes differ only by a leading 1, so losing that key would leave text
 * that exactly matches the other article.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrariNex.Capturas;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    public class CeldaBusquedaTests
    {
        // Typed into the article cell of a delivery note's line, the key that opens the lookup is
        // the first of the search: "12.5…" and Return pick article 12.5…, not 2.5… listed before it.
        [Fact]
        public void Remisiones_LaTeclaQueAbreLaBusquedaCuenta()
        {
            Inicia();
            string clave = DateTime.Now.Ticks.ToString().Substring(10);
            // This code equals the 12.5 article's code without its first character.
            Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 16)", P("@c", "2.5" + clave));
            long articulo = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 16)", P("@c", "12.5" + clave));
            EnSTA(() =>
            {
                using (new Vigia())
                using (Remisiones alta = Abre(new Remisiones()
                    {
                        Permiso = new csPermiso() { Titulo = "Administración de remisiones" }.GetPermiso("85"),
                        Folio = new csFolio().obtenFolio("REMISIONES"),
                        TipoMovimiento = 1
                    }))
                {
                    DataGridView rejilla = ((Control)Campo(alta, "gPartidas")).Controls.OfType<DataGridView>().First();
                    // The cell is found by DataPropertyName, so column order does not matter; row
                    // 0 is the note's first line.
                    rejilla.CurrentCell = rejilla.Rows[0].Cells[rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "IdArticulo").Index];
                    // Focus lets the typed keys reach the grid, and the trailing Return ends the
                    // search.
                    rejilla.Focus();
                    Teclea(alta, "12.5" + clave + "\r");
                    Assert.Equal((int)articulo, Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)Campo(alta, "gvPartidas")).GetRowCellValue(0, "IdArticulo")));
                }
            });
        }
    }
}
