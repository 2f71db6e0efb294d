/*
 * Shared column-header drawing for the DevExpress grids of several forms. Each form's
 * CustomDrawColumnHeader handler passes its event arguments to DibujaEncabezado, which moves the
 * header's filter button and changes the colors of highlighted headers before the grid paints
 * them.
 */
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Drawing;

namespace JALRATO
{
    /// <summary>
    /// Dibujo de encabezados de columna que los diseñadores enganchan a CustomDrawColumnHeader; es
    /// el mismo de BrowserMySQLDevex.gvGrid_CustomDrawColumnHeader.
    /// </summary>
    internal static class EncabezadosGrid
    {
        /// <summary>
        /// Moves the filter button to the bottom-left of the header caption. The header is
        /// highlighted when its column has an active filter, the filter button is pressed, or the
        /// header is selected.
        /// </summary>
        internal static void DibujaEncabezado(ColumnHeaderCustomDrawEventArgs e)
        {
            bool s = false;
            GridColumnInfoArgs info = e.Info as GridColumnInfoArgs;
            if (info != null)
            {
                // The filter button is looked up among the header's inner elements. A header
                // without one only gets the highlight check.
                DrawElementInfo x = info.InnerElements.Cast<DrawElementInfo>().FirstOrDefault(y => y.ElementInfo is GridFilterButtonInfoArgs);

                if (x != null)
                {
                    // Keeps the button's size and anchors it to the caption's bottom-left corner:
                    // with a CaptionRect whose left is 10 and bottom is 30 and a 16×16 button, the
                    // button lands at (10, 14).
                    x.ElementInfo.Bounds = new Rectangle
                    (
                        info.CaptionRect.Left,
                        info.CaptionRect.Bottom - x.ElementInfo.Bounds.Height,
                        x.ElementInfo.Bounds.Width,
                        x.ElementInfo.Bounds.Height
                    );
                }
                // A null Column skips the filter test, and without a filter button only the filter
                // string and the selection count.
                s = (info.Column != null && !string.IsNullOrEmpty(info.Column.FilterInfo.FilterString)) ||
                    (x != null && (x.ElementInfo.State & ObjectState.Pressed) != 0) ||
                    (info.State & ObjectState.Selected) != 0;
            }
            // Headers that are not highlighted keep the grid's default appearance. e.Handled stays
            // false, so the grid still paints the header itself with these bounds and colors.
            if (s)
            {
                e.Appearance.BackColor = Color.SteelBlue;
                e.Appearance.ForeColor = Color.FromArgb(255, 255, 255);
            }
        }
    }

    public partial class BrowserMySQL
    {
        /// <summary>
        /// Each handler below only passes its arguments to DibujaEncabezado, so every listed grid
        /// draws its headers the same way.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }

    public partial class BrowserSQL
    {
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }

    public partial class BrowserMySQLSvg
    {
        private void gvGrid_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }

    public partial class BrowserSQLDevex
    {
        private void gvGrid_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }

    public partial class BrowserSQLSvg
    {
        private void gvGrid_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }

    public partial class GeneradorSQLDevex
    {
        private void gvVista_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            EncabezadosGrid.DibujaEncabezado(e);
        }
    }
}
