// Reemplazo de DevExpress (DevExpress.XtraGrid.Columns) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Opciones de edición de una columna.</summary>
    public class OptionsColumn
    {
        /// <summary>
        /// ReadOnly and AllowEdit tell the column's view when they change; TabStop, AllowFocus,
        /// AllowSort, AllowMove, AllowSize and FixedWidth are only stored here and notify nothing.
        /// </summary>
        private bool _readOnly;
        private bool _allowEdit = true;

        internal GridColumn Columna { get; set; }

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Columna?.AlCambiar(false); } }
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; Columna?.AlCambiar(false); } }
        public bool TabStop { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    /// <summary>Filtro activo de una columna (la rejilla no filtra por columna).</summary>
    public class ColumnFilterInfo
    {
        /// <summary>
        /// This class only holds the string: nothing here filters rows by it, whereas DevExpress
        /// filters the view's rows by each column's filter.
        /// </summary>
        public string FilterString { get; set; } = string.Empty;
    }

    /// <summary>Columna de una vista: campo, título, visibilidad, orden, formato y editor.</summary>
    public class GridColumn : Component
    {
        private string _fieldName = string.Empty;
        private string _caption = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;
        private readonly GridColumnSummaryItemCollection _summary;

        public GridColumn()
        {
            AppearanceHeader = new AppearanceObjectEx();
            AppearanceCell = new AppearanceObjectEx();
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => AlCambiar(false);
            OptionsColumn = new OptionsColumn { Columna = this };
            FilterInfo = new ColumnFilterInfo();
            _summary = new GridColumnSummaryItemCollection(this);
        }

        /// <summary>Vista a la que pertenece la columna.</summary>
        [Browsable(false)]
        public ColumnView View { get; internal set; }

        public string Name { get; set; } = string.Empty;

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; AlCambiar(true); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; AlCambiar(true); }
        }

        /// <summary>Título mostrado: el Caption, o el nombre del campo si no hay.</summary>
        public string GetCaption()
        {
            return string.IsNullOrEmpty(_caption) ? _fieldName : _caption;
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (value && _visibleIndex < 0 && View != null)
                {
                    _visibleIndex = View.SiguienteIndiceVisible(this);
                }
                if (!value)
                {
                    _visibleIndex = -1;
                }
                AlCambiar(true);
            }
        }

        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                AlCambiar(true);
            }
        }

        /// <summary>Índice guardado aunque la columna esté oculta (para ordenar).</summary>
        internal int IndiceOrden { get { return _visibleIndex; } }

        public int Width { get { return _width; } set { _width = value; AlCambiar(true); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }

        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public ColumnFilterInfo FilterInfo { get; private set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// SortOrder is only stored: unlike Width or Caption, setting it does not call AlCambiar,
        /// so the view is not told. DevExpress re-sorts the view as soon as SortOrder changes.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public object Tag { get; set; }

        /// <summary>Editor de las celdas de la columna.</summary>
        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; AlCambiar(true); }
        }

        private RepositoryItem _editorPorOmision;

        /// <summary>Editor que se usa en realidad: el de la columna o uno de texto (o casilla) propio de la columna.</summary>
        public RepositoryItem RealColumnEdit
        {
            get
            {
                if (_columnEdit != null)
                {
                    return _columnEdit;
                }
                if (_editorPorOmision == null)
                {
                    _editorPorOmision = ColumnType == typeof(bool) ? (RepositoryItem)new RepositoryItemCheckEdit() : new RepositoryItemTextEdit();
                    _editorPorOmision.PropertiesChanged += (s, e) => AlCambiar(false);
                    _editorPorOmision.Appearance.Changed += (s, e) => AlCambiar(false);
                }
                return _editorPorOmision;
            }
        }

        /// <summary>Editor con que se muestran y editan las celdas (null si la columna no tiene ninguno).</summary>
        internal RepositoryItem EditorEfectivo { get { return _columnEdit ?? _editorPorOmision; } }

        /// <summary>Tipo .NET del campo en el origen de datos.</summary>
        public Type ColumnType
        {
            get
            {
                Type t = View != null ? View.TipoDeCampo(_fieldName) : null;
                return t ?? typeof(object);
            }
        }

        public GridColumnSummaryItemCollection Summary { get { return _summary; } }

        /// <summary>Primer resumen de la columna (se crea vacío si no hay).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (_summary.Count == 0)
                {
                    _summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.None, _fieldName, string.Empty));
                }
                return (GridColumnSummaryItem)_summary[0];
            }
        }

        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        internal void AlCambiar(bool estructura)
        {
            if (View != null)
            {
                View.AlCambiarColumna(this, estructura);
            }
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    /// <summary>Columnas de una vista; se buscan por índice o por nombre de campo.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        public GridColumn this[int indice] { get { return (GridColumn)List[indice]; } }

        /// <summary>Columna por FieldName (o por Name); null si no hay.</summary>
        public GridColumn this[string campo] { get { return ColumnByFieldName(campo) ?? ColumnByName(campo); } }

        public GridColumn ColumnByFieldName(string campo)
        {
            foreach (GridColumn c in List)
            {
                if (string.Equals(c.FieldName, campo, StringComparison.Ordinal))
                {
                    return c;
                }
            }
            foreach (GridColumn c in List)
            {
                if (string.Equals(c.FieldName, campo, StringComparison.OrdinalIgnoreCase))
                {
                    return c;
                }
            }
            return null;
        }

        public GridColumn ColumnByName(string nombre)
        {
            foreach (GridColumn c in List)
            {
                if (c.Name == nombre)
                {
                    return c;
                }
            }
            return null;
        }

        public GridColumn Add()
        {
            GridColumn c = new GridColumn();
            Add(c);
            return c;
        }

        public int Add(GridColumn columna)
        {
            return List.Add(columna);
        }

        public GridColumn AddField(string campo)
        {
            GridColumn c = new GridColumn { FieldName = campo, Caption = campo, Visible = true };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string campo, string titulo)
        {
            GridColumn c = new GridColumn { FieldName = campo, Caption = titulo };
            Add(c);
            c.Visible = true;
            return c;
        }

        public void AddRange(GridColumn[] columnas)
        {
            if (_view != null)
            {
                _view.BeginUpdate();
            }
            foreach (GridColumn c in columnas)
            {
                Add(c);
            }
            if (_view != null)
            {
                _view.EndUpdate();
            }
        }

        public void Remove(GridColumn columna)
        {
            List.Remove(columna);
        }

        public int IndexOf(GridColumn columna)
        {
            return List.IndexOf(columna);
        }

        public bool Contains(GridColumn columna)
        {
            return List.Contains(columna);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = _view;
            if (c.Visible && c.IndiceOrden < 0 && _view != null)
            {
                c.VisibleIndex = _view.SiguienteIndiceVisible(c);
            }
            _view?.AlCambiarColumna(c, true);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            _view?.AlCambiarColumna(null, true);
        }

        protected override void OnClearComplete()
        {
            _view?.AlCambiarColumna(null, true);
        }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator()
        {
            foreach (GridColumn c in List)
            {
                yield return c;
            }
        }
    }

    /// <summary>Columnas visibles en su orden.</summary>
    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _columnas;

        internal GridColumnReadOnlyCollection(List<GridColumn> columnas)
        {
            _columnas = columnas;
        }

        public int Count { get { return _columnas.Count; } }

        public GridColumn this[int indice] { get { return indice >= 0 && indice < _columnas.Count ? _columnas[indice] : null; } }

        public GridColumn this[string campo] { get { return _columnas.Find(c => c.FieldName == campo); } }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return _columnas.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _columnas.GetEnumerator();
        }
    }
}
