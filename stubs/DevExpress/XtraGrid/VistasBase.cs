// Reemplazo de DevExpress (DevExpress.XtraGrid.Views.Base) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates the DevExpress grid view base classes over a plain list. A view gets its list
    /// either from the grid's data source, when it is the grid's main view, or from a source
    /// assigned to it directly. It caches that list until the source or member changes, and builds
    /// one column per field when it has no columns of its own. Cells are read and written through
    /// property descriptors, and focus, value and deletion changes are raised as events. Row
    /// handles here are plain list indices.
    /// </summary>
    public enum ScrollVisibility { Never, Always, Auto }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
            Valid = true;
        }

        public bool Valid { get; set; }
        public string ErrorText { get; set; } = string.Empty;
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception)
        {
            ErrorText = errorText;
            Exception = exception;
            ExceptionMode = ExceptionMode.DisplayError;
            WindowCaption = "Error";
        }

        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }

    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row) : base(errorText, null)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    /// <summary>Opciones de la caja de búsqueda.</summary>
    public class ColumnViewOptionsFind
    {
        internal event EventHandler Cambio;
        private bool _alwaysVisible;

        public bool AlwaysVisible { get { return _alwaysVisible; } set { _alwaysVisible = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    /// <summary>Base de las vistas de la rejilla.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _actualizando;

        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = string.Empty;

        /// <summary>Rejilla que muestra la vista.</summary>
        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value)
                {
                    return;
                }
                _gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this))
                {
                    value.ViewCollection.Add(this);
                }
                AlCambiarOrigen();
            }
        }

        public abstract object GetRow(int rowHandle);

        public abstract int RowCount { get; }

        public virtual void BeginInit()
        {
            BeginUpdate();
        }

        public virtual void EndInit()
        {
            EndUpdate();
        }

        public virtual void BeginUpdate()
        {
            _actualizando++;
        }

        public virtual void EndUpdate()
        {
            if (_actualizando > 0)
            {
                _actualizando--;
            }
            if (_actualizando == 0)
            {
                AlTerminarActualizacion();
            }
        }

        internal bool Actualizando { get { return _actualizando > 0; } }

        internal virtual void AlTerminarActualizacion()
        {
        }

        /// <summary>La rejilla avisa que cambió su origen de datos.</summary>
        internal virtual void AlCambiarOrigen()
        {
        }

        /// <summary>
        /// Does nothing at this level, while DevExpress's RefreshData reloads the view's rows from
        /// its data source; here only a subclass override can do more.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// Empty body here, while in DevExpress LayoutChanged recalculates the view's layout and
        /// repaints it.
        /// </summary>
        public virtual void LayoutChanged()
        {
        }
    }

    /// <summary>Vista con columnas: renglones del origen de datos por identificador (índice en la lista).</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private readonly GridColumnCollection _columns;
        private object _origenPropio;
        private string _miembroPropio;
        private bool _tieneOrigenPropio;
        private IList _lista;
        private object _origenLista;
        private string _miembroLista;
        private bool _columnasAutomaticas;
        internal int _foco = InvalidRowHandle;

        protected ColumnView()
        {
            _columns = new GridColumnCollection(this);
            OptionsFind = new ColumnViewOptionsFind();
        }

        public GridColumnCollection Columns { get { return _columns; } }

        public ColumnViewOptionsFind OptionsFind { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowDeletedEventHandler RowDeleted;
        public event CancelEventHandler ShowingEditor;

        #region Origen de datos

        /// <summary>Origen que muestra la vista (el de la rejilla, o uno propio para vistas de listas desplegables).</summary>
        public object DataSource
        {
            get
            {
                if (_tieneOrigenPropio)
                {
                    return _origenPropio;
                }
                return GridControl != null && GridControl.MainView == this ? GridControl.DataSource : null;
            }
        }

        internal string MiembroDatos
        {
            get
            {
                if (_tieneOrigenPropio)
                {
                    return _miembroPropio;
                }
                return GridControl != null && GridControl.MainView == this ? GridControl.DataMember : null;
            }
        }

        /// <summary>Da a la vista su propio origen (p. ej. la lista de un editor de búsqueda).</summary>
        internal void AsignaOrigen(object origen, string miembro)
        {
            _tieneOrigenPropio = origen != null;
            _origenPropio = origen;
            _miembroPropio = miembro;
            AlCambiarOrigen();
        }

        /// <summary>Lista de renglones que muestra la vista.</summary>
        internal IList Lista
        {
            get
            {
                object origen = DataSource;
                string miembro = MiembroDatos;
                if (!ReferenceEquals(origen, _origenLista) || miembro != _miembroLista)
                {
                    _origenLista = origen;
                    _miembroLista = miembro;
                    _lista = AyudaDatos.ObtenLista(origen, miembro);
                }
                return _lista;
            }
        }

        internal override void AlCambiarOrigen()
        {
            int antes = _foco;
            IList lista = Lista;
            if (lista != null && (_columns.Count == 0 || _columnasAutomaticas))
            {
                CreaColumnas(lista);
            }
            if (lista == null || lista.Count == 0)
            {
                _foco = InvalidRowHandle;
            }
            else if (_foco < 0 || _foco >= lista.Count)
            {
                _foco = 0;
            }
            AlCambiarDatos();
            if (antes != _foco)
            {
                // Al cargar o vaciar los datos el renglón enfocado cambia.
                RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(antes, _foco));
            }
        }

        /// <summary>Una columna por campo cuando la vista no tiene columnas propias.</summary>
        private void CreaColumnas(IList lista)
        {
            PropertyDescriptorCollection props = AyudaDatos.Propiedades(lista);
            if (_columnasAutomaticas)
            {
                bool iguales = props.Count == _columns.Count;
                for (int i = 0; iguales && i < props.Count; i++)
                {
                    iguales = _columns[i].FieldName == props[i].Name;
                }
                if (iguales)
                {
                    return;
                }
                _columns.Clear();
            }
            if (props.Count == 0)
            {
                return;
            }
            BeginUpdate();
            int indice = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[]))
                {
                    continue;
                }
                GridColumn c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name };
                _columns.Add(c);
                c.VisibleIndex = indice++;
            }
            _columnasAutomaticas = true;
            EndUpdate();
        }

        /// <summary>Tipo del campo en el origen; null si no existe.</summary>
        internal Type TipoDeCampo(string campo)
        {
            PropertyDescriptor pd = AyudaDatos.Propiedad(Lista, campo);
            if (pd == null)
            {
                return null;
            }
            return Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        internal int SiguienteIndiceVisible(GridColumn excepto)
        {
            int max = -1;
            foreach (GridColumn c in _columns)
            {
                if (c != excepto && c.Visible && c.VisibleIndex > max)
                {
                    max = c.VisibleIndex;
                }
            }
            return max + 1;
        }

        /// <summary>Cambió una columna (estructura: campos, visibilidad, orden, editor).</summary>
        internal virtual void AlCambiarColumna(GridColumn columna, bool estructura)
        {
            if (columna != null && !Actualizando && _columnasAutomaticas && estructura)
            {
                // Una columna tocada por el código deja de ser automática solo si cambia su campo.
            }
        }

        /// <summary>Los renglones cambiaron: la vista vuelve a mostrarlos.</summary>
        internal virtual void AlCambiarDatos()
        {
        }

        #endregion

        #region Renglones

        public override int RowCount { get { IList l = Lista; return l == null ? 0 : l.Count; } }

        public int DataRowCount { get { return RowCount; } }

        /// <summary>
        /// True only for indices 0 to RowCount minus 1, whereas in DevExpress the negative handles
        /// of group rows also count as valid.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public bool IsDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle);
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == NewItemRowHandle;
        }

        public override object GetRow(int rowHandle)
        {
            IList l = Lista;
            if (l == null || rowHandle < 0 || rowHandle >= l.Count)
            {
                return null;
            }
            return l[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object r = GetRow(rowHandle);
            DataRowView drv = r as DataRowView;
            if (drv != null)
            {
                return drv.Row;
            }
            return r as DataRow;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        /// <summary>
        /// Returns the index unchanged when it is in range, because a row handle here is always the
        /// list index. In DevExpress, handles follow the displayed, sorted order and can differ
        /// from the data source index, so GetRowHandle and GetDataSourceRowIndex may return
        /// different numbers there.
        /// </summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : InvalidRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }

        private PropertyDescriptor Propiedad(string campo)
        {
            return AyudaDatos.Propiedad(Lista, campo);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null)
            {
                return null;
            }
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object renglon = GetRow(rowHandle);
            if (renglon == null)
            {
                return null;
            }
            return AyudaDatos.LeeValor(renglon, Propiedad(fieldName), fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return TextoCelda(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, _columns[fieldName]);
        }

        /// <summary>Texto que se muestra para un valor de la celda.</summary>
        internal virtual string TextoCelda(int rowHandle, GridColumn column, object valor)
        {
            if (valor == null || valor == DBNull.Value)
            {
                return string.Empty;
            }
            if (column != null && !column.DisplayFormat.IsEmpty)
            {
                return column.DisplayFormat.GetDisplayText(valor);
            }
            return Convert.ToString(valor);
        }

        /// <summary>Escribe el valor en el origen y avisa con CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null)
            {
                return;
            }
            object renglon = GetRow(rowHandle);
            if (renglon == null)
            {
                return;
            }
            AyudaDatos.EscribeValor(renglon, Propiedad(column.FieldName), column.FieldName, value);
            if (rowHandle == FocusedRowHandle)
            {
                MarcaModificado(rowHandle);
            }
            AlCambiarValor(rowHandle, column);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, _columns[fieldName], value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, fieldName, value);
        }

        internal virtual void MarcaModificado(int rowHandle)
        {
        }

        /// <summary>Un valor cambió por código: la vista repinta ese renglón.</summary>
        internal virtual void AlCambiarValor(int rowHandle, GridColumn column)
        {
        }

        /// <summary>Agrega un renglón al origen y lo enfoca.</summary>
        public virtual void AddNewRow()
        {
            // In DevExpress, AddNewRow leaves the new row in edit at NewItemRowHandle until it is
            // posted. This stub instead commits the item at once through EndEdit or EndNew and
            // focuses its last list index.
            IList l = Lista;
            if (l == null)
            {
                return;
            }
            IBindingList bl = l as IBindingList;
            if (bl != null && bl.AllowNew)
            {
                object nuevo = bl.AddNew();
                DataRowView drv = nuevo as DataRowView;
                if (drv != null)
                {
                    drv.EndEdit();
                }
                ICancelAddNew can = l as ICancelAddNew;
                if (can != null && drv == null)
                {
                    can.EndNew(l.IndexOf(nuevo));
                }
            }
            else if (!l.IsFixedSize && !l.IsReadOnly)
            {
                Type tipo = ListBindingHelper.GetListItemType(l);
                l.Add(Activator.CreateInstance(tipo));
            }
            else
            {
                return;
            }
            AlCambiarDatos();
            FocusedRowHandle = l.Count - 1;
        }

        /// <summary>Borra el renglón del origen y avisa con RowDeleted.</summary>
        public virtual void DeleteRow(int rowHandle)
        {
            IList l = Lista;
            object renglon = GetRow(rowHandle);
            if (renglon == null)
            {
                return;
            }
            DataRowView drv = renglon as DataRowView;
            if (drv != null)
            {
                drv.Delete();
            }
            else
            {
                l.RemoveAt(rowHandle);
            }
            AlCambiarDatos();
            if (_foco >= RowCount)
            {
                _foco = RowCount - 1;
            }
            if (RowCount == 0)
            {
                _foco = InvalidRowHandle;
            }
            RaiseRowDeleted(new RowDeletedEventArgs(rowHandle, renglon));
        }

        public void DeleteSelectedRows()
        {
            int[] filas = GetSelectedRows();
            Array.Sort(filas);
            Array.Reverse(filas);
            foreach (int f in filas)
            {
                DeleteRow(f);
            }
        }

        /// <summary>
        /// Only ever the focused row, and SelectRow and ClearSelection have empty bodies, so the
        /// multi-row selection of a DevExpress GridView does not exist here; DeleteSelectedRows
        /// therefore deletes at most the focused row.
        /// </summary>
        public virtual int[] GetSelectedRows()
        {
            return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
        }

        public virtual int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public virtual void ClearSelection()
        {
        }

        public virtual void SelectRow(int rowHandle)
        {
        }

        #endregion

        #region Foco

        public virtual int FocusedRowHandle
        {
            get
            {
                int n = RowCount;
                if (n == 0)
                {
                    return InvalidRowHandle;
                }
                if (_foco < 0 || _foco >= n)
                {
                    _foco = 0;
                }
                return _foco;
            }
            set
            {
                int anterior = FocusedRowHandle;
                if (value != InvalidRowHandle && RowCount > 0)
                {
                    value = Math.Max(0, Math.Min(value, RowCount - 1));
                }
                _foco = value;
                if (anterior != value)
                {
                    RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(anterior, value));
                }
            }
        }

        public virtual GridColumn FocusedColumn { get; set; }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MoveNext()
        {
            if (FocusedRowHandle < RowCount - 1)
            {
                FocusedRowHandle = FocusedRowHandle + 1;
            }
        }

        public void MovePrev()
        {
            if (FocusedRowHandle > 0)
            {
                FocusedRowHandle = FocusedRowHandle - 1;
            }
        }

        public void MoveLast()
        {
            FocusedRowHandle = RowCount - 1;
        }

        /// <summary>
        /// Same as MoveLast, just as IsLastVisibleRow is the same as IsLastRow, because no row is
        /// ever hidden in a collapsed group here.
        /// </summary>
        public void MoveLastVisible()
        {
            MoveLast();
        }

        public bool IsFirstRow { get { return FocusedRowHandle == 0; } }

        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }

        public bool IsLastVisibleRow { get { return IsLastRow; } }

        #endregion

        #region Columnas visibles

        /// <summary>Columnas visibles ordenadas por VisibleIndex.</summary>
        internal List<GridColumn> ColumnasVisibles()
        {
            return _columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(ColumnasVisibles()); } }

        public void PopulateColumns()
        {
            _columns.Clear();
            IList l = Lista;
            if (l != null)
            {
                CreaColumnas(l);
            }
        }

        #endregion

        #region Disparo de eventos

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e)
        {
            CellValueChanging?.Invoke(this, e);
        }

        internal void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged?.Invoke(this, e);
        }

        internal void RaiseFocusedColumnChanged(FocusedColumnChangedEventArgs e)
        {
            FocusedColumnChanged?.Invoke(this, e);
        }

        internal void RaiseValidateRow(ValidateRowEventArgs e)
        {
            ValidateRow?.Invoke(this, e);
        }

        internal void RaiseInvalidRowException(InvalidRowExceptionEventArgs e)
        {
            InvalidRowException?.Invoke(this, e);
        }

        internal void RaiseRowUpdated(RowObjectEventArgs e)
        {
            RowUpdated?.Invoke(this, e);
        }

        internal void RaiseRowDeleted(RowDeletedEventArgs e)
        {
            RowDeleted?.Invoke(this, e);
        }

        internal bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal class EspacioInfoVistaBase { }
}
