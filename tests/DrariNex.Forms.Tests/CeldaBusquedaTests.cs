using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrariNex.Capturas;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    public class CeldaBusquedaTests
    {
        // Each key goes as Mono's message loop sends it: its key-down, then its character, both to
        // the control that had the focus when it was pressed (unless the key-down closed it).
        static void Teclea(string texto)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in texto)
            {
                Control foco = Application.OpenForms.Cast<Form>().SelectMany(Todos).First(x => x.Focused);
                foreach (int tipo in new[] { 0x100, 0x102 })
                {
                    if (foco.IsDisposed) break;
                    Message m = Message.Create(foco.Handle, tipo, (IntPtr)(tipo == 0x100 && c == '.' ? (int)Keys.OemPeriod : c), IntPtr.Zero);
                    if (foco.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                        wndProc.Invoke(foco, new object[] { m });
                }
                Application.DoEvents();
            }
        }

        static IEnumerable<Control> Todos(Control padre)
        {
            yield return padre;
            foreach (Control h in padre.Controls)
                foreach (Control n in Todos(h)) yield return n;
        }

        // Typed into the article cell of a delivery note's line, the key that opens the lookup is
        // the first of the search: "12.5…" and Return pick article 12.5…, not 2.5… listed before it.
        [Fact]
        public void Remisiones_LaTeclaQueAbreLaBusquedaCuenta()
        {
            Inicia();
            string clave = DateTime.Now.Ticks.ToString().Substring(10);
            Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 16)", P("@c", "2.5" + clave));
            long articulo = Inserta("INSERT INTO articulos (Codigo, Descripcion, TasaIVA) VALUES (@c, 'ARTICULO DE PRUEBA', 16)", P("@c", "12.5" + clave));
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    Remisiones alta = Abre(new Remisiones()
                    {
                        Permiso = new csPermiso() { Titulo = "Administración de remisiones" }.GetPermiso("85"),
                        Folio = new csFolio().obtenFolio("REMISIONES"),
                        TipoMovimiento = 1
                    });
                    DataGridView rejilla = ((Control)Campo(alta, "gPartidas")).Controls.OfType<DataGridView>().First();
                    rejilla.CurrentCell = rejilla.Rows[0].Cells[rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "IdArticulo").Index];
                    rejilla.Focus();
                    Teclea("12.5" + clave + "\r");
                    Assert.Equal((int)articulo, Convert.ToInt32(((DevExpress.XtraGrid.Views.Grid.GridView)Campo(alta, "gvPartidas")).GetRowCellValue(0, "IdArticulo")));
                    alta.Close();
                }
            });
        }
    }
}
