// Reemplazo de DevExpress (DevExpress.XtraGrid.Views.BandedGrid, .Card, .Layout, DevExpress.XtraGrid.Drawing) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Columna que pertenece a una banda.</summary>
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
    }

    public class BandedGridColumnCollection : CollectionBase, IEnumerable<BandedGridColumn>
    {
        private readonly GridBand _banda;

        public BandedGridColumnCollection(GridBand banda)
        {
            _banda = banda;
        }

        public BandedGridColumn this[int indice] { get { return (BandedGridColumn)List[indice]; } }

        public int Add(BandedGridColumn columna)
        {
            columna.OwnerBand = _banda;
            return List.Add(columna);
        }

        public void AddRange(BandedGridColumn[] columnas)
        {
            foreach (BandedGridColumn c in columnas)
            {
                Add(c);
            }
        }

        IEnumerator<BandedGridColumn> IEnumerable<BandedGridColumn>.GetEnumerator()
        {
            foreach (BandedGridColumn c in List)
            {
                yield return c;
            }
        }
    }

    /// <summary>Banda: título que agrupa columnas.</summary>
    public class GridBand
    {
        public GridBand()
        {
            AppearanceHeader = new AppearanceObjectEx();
            Columns = new BandedGridColumnCollection(this);
            Children = new GridBandCollection();
        }

        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public string Caption { get; set; } = string.Empty;
        public BandedGridColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public string Name { get; set; } = string.Empty;
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
    }

    public class GridBandCollection : CollectionBase, IEnumerable<GridBand>
    {
        public GridBand this[int indice] { get { return (GridBand)List[indice]; } }

        public int Add(GridBand banda)
        {
            return List.Add(banda);
        }

        public void AddRange(GridBand[] bandas)
        {
            foreach (GridBand b in bandas)
            {
                Add(b);
            }
        }

        IEnumerator<GridBand> IEnumerable<GridBand>.GetEnumerator()
        {
            foreach (GridBand b in List)
            {
                yield return b;
            }
        }
    }

    /// <summary>Vista con bandas: se muestra como una vista de tabla con sus columnas.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection();
        }

        public GridBandCollection Bands { get; private set; }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Vista de tarjetas: se muestra como una vista de tabla.</summary>
    public class CardView : GridView
    {
        public string CardCaptionFormat { get; set; } = string.Empty;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Vista de diseño libre: se muestra como una vista de tabla.</summary>
    public class LayoutView : GridView
    {
    }

    public class LayoutViewColumn : GridColumn
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    internal class EspacioEventosDiseno { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal class EspacioInfoDiseno { }
}

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>Datos de dibujo del encabezado de una columna.</summary>
    public class GridColumnInfoArgs : StyleObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column, Rectangle bounds)
        {
            Column = column;
            Bounds = bounds;
            CaptionRect = bounds;
            InnerElements = new DrawElementInfoCollection();
        }

        public GridColumn Column { get; private set; }
        public Rectangle CaptionRect { get; set; }
        /// <summary>
        /// Read-only here and worked out from the column's caption on every read, unlike
        /// DevExpress, where a custom-draw handler can set the caption that gets painted.
        /// </summary>
        public string Caption { get { return Column != null ? Column.GetCaption() : string.Empty; } }
        public DrawElementInfoCollection InnerElements { get; private set; }
    }

    /// <summary>Botón de filtro dentro del encabezado.</summary>
    public class GridFilterButtonInfoArgs : ObjectInfoArgs
    {
    }
}
