// Reemplazo de DevExpress (DevExpress.XtraGrid.Views.Grid) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view on top of a WinForms DataGridView. GridView receives that
    /// control through Conecta and rebuilds its columns and binding in Enlaza whenever data,
    /// columns or options change. It turns the control's focus, edit, validation, formatting and
    /// painting events into the view's own events. The add-new row comes from ListaConRenglonNuevo,
    /// which shows one extra row and keeps its values in a dictionary until the first edit turns
    /// them into a real list item. Lookup, combo and date cells are edited with a repository editor
    /// laid over the cell, and only one detail view is open at a time.
    /// </summary>
    public enum NewItemRowPosition { None, Top, Bottom }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        internal event EventHandler Cambio;
        private bool _editable = true;
        private bool _readOnly;

        public bool Editable { get { return _editable; } set { _editable = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool AllowAddRows { get; set; } = true;
        public bool AllowDeleteRows { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal event EventHandler Cambio;
        private bool _multiSelect;

        public string CheckBoxSelectorField { get; set; } = string.Empty;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        internal event EventHandler Cambio;
        private bool _columnAutoWidth = true;
        private NewItemRowPosition _newItemRowPosition;
        private bool _showFooter;
        private bool _showDetailButtons = true;

        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public NewItemRowPosition NewItemRowPosition { get { return _newItemRowPosition; } set { _newItemRowPosition = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ShowDetailButtons { get { return _showDetailButtons; } set { _showDetailButtons = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, GridColumn column, Rectangle bounds, GridColumnInfoArgs info)
        {
            Graphics = graphics;
            Column = column;
            Bounds = bounds;
            Info = info;
            Appearance = new AppearanceObject();
        }

        public Graphics Graphics { get; private set; }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
        public GridColumnInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    /// <summary>Vista de tabla: muestra los renglones de su origen en una DataGridView dentro de la GridControl.</summary>
    public class GridView : ColumnView
    {
        private RejillaInterna _dgv;
        private bool _enlazando;
        private int _focoMostrado = InvalidRowHandle;
        private GridColumn _columnaMostrada;
        private readonly HashSet<int> _modificados = new HashSet<int>();
        private readonly Dictionary<GridColumn, DataGridViewColumn> _mapa = new Dictionary<GridColumn, DataGridViewColumn>();
        private Control _editorSobrepuesto;
        private int _sobreRenglon;
        private GridColumn _sobreColumna;
        private bool _validando;
        private ListaConRenglonNuevo _conNuevo;
        private int _agregado = InvalidRowHandle;
        private int _expandido = InvalidRowHandle;
        private GridView _detalle;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsPrint = new GridOptionsPrint();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
            Appearance = new GridViewAppearances();
            OptionsBehavior.Cambio += (s, e) => AplicaOpciones();
            OptionsView.Cambio += (s, e) => AplicaOpciones();
            OptionsSelection.Cambio += (s, e) => AplicaOpciones();
            OptionsFind.Cambio += (s, e) => GridControl?.AcomodaBusqueda();
        }

        public GridView(GridControl gridControl) : this()
        {
            GridControl = gridControl;
        }

        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        private ScrollVisibility _horzScroll = ScrollVisibility.Auto;

        public ScrollVisibility HorzScrollVisibility
        {
            get { return _horzScroll; }
            set { _horzScroll = value; AplicaOpciones(); }
        }
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int RowHeight { get; set; } = -1;

        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomMasterRowEventHandler MasterRowExpanded;

        internal RejillaInterna Rejilla { get { return _dgv; } }

        #region Enlace con la DataGridView

        /// <summary>La GridControl entrega su DataGridView a su vista principal.</summary>
        internal void Conecta(RejillaInterna dgv)
        {
            if (_dgv == dgv)
            {
                return;
            }
            Desconecta();
            _dgv = dgv;
            if (dgv == null)
            {
                return;
            }
            dgv.ColumnaConTab = i =>
            {
                GridColumn c = i >= 0 && i < _dgv.Columns.Count ? _dgv.Columns[i].Tag as GridColumn : null;
                return c != null && c.OptionsColumn.TabStop;
            };
            dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            dgv.CellValueChanged += Dgv_CellValueChanged;
            dgv.CurrentCellDirtyStateChanged += Dgv_CurrentCellDirtyStateChanged;
            dgv.RowValidating += Dgv_RowValidating;
            dgv.RowValidated += Dgv_RowValidated;
            dgv.UserDeletingRow += Dgv_UserDeletingRow;
            dgv.UserDeletedRow += Dgv_UserDeletedRow;
            dgv.KeyDown += Dgv_KeyDown;
            dgv.DataError += Dgv_DataError;
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.CellParsing += Dgv_CellParsing;
            dgv.CellPainting += Dgv_CellPainting;
            dgv.CellClick += Dgv_CellClick;
            dgv.DataBindingComplete += Dgv_DataBindingComplete;
            dgv.Scroll += (s, e) => CierraSobrepuesto(false);
            Enlaza();
        }

        internal void Desconecta()
        {
            if (_dgv == null)
            {
                return;
            }
            CierraSobrepuesto(false);
            _dgv.ColumnaConTab = null;
            _dgv.CurrentCellChanged -= Dgv_CurrentCellChanged;
            _dgv.CellBeginEdit -= Dgv_CellBeginEdit;
            _dgv.CellValueChanged -= Dgv_CellValueChanged;
            _dgv.CurrentCellDirtyStateChanged -= Dgv_CurrentCellDirtyStateChanged;
            _dgv.RowValidating -= Dgv_RowValidating;
            _dgv.RowValidated -= Dgv_RowValidated;
            _dgv.UserDeletingRow -= Dgv_UserDeletingRow;
            _dgv.UserDeletedRow -= Dgv_UserDeletedRow;
            _dgv.KeyDown -= Dgv_KeyDown;
            _dgv.DataError -= Dgv_DataError;
            _dgv.CellFormatting -= Dgv_CellFormatting;
            _dgv.CellParsing -= Dgv_CellParsing;
            _dgv.CellPainting -= Dgv_CellPainting;
            _dgv.CellClick -= Dgv_CellClick;
            _dgv.DataBindingComplete -= Dgv_DataBindingComplete;
            _dgv.DataSource = null;
            _dgv.Columns.Clear();
            _dgv = null;
        }

        internal override void AlCambiarDatos()
        {
            Enlaza();
        }

        internal override void AlTerminarActualizacion()
        {
            Enlaza();
        }

        internal override void AlCambiarColumna(GridColumn columna, bool estructura)
        {
            if (Actualizando || _dgv == null)
            {
                return;
            }
            if (estructura)
            {
                ArmaColumnas();
                _dgv.RepartirAncho();
                _focoMostrado = InvalidRowHandle;
                MuestraFoco();
            }
            else
            {
                AplicaColumna(columna);
                _dgv.Invalidate();
            }
        }

        internal override void AlCambiarValor(int rowHandle, GridColumn column)
        {
            if (_dgv != null && rowHandle >= 0 && rowHandle < _dgv.Rows.Count)
            {
                _dgv.InvalidateRow(rowHandle);
            }
            GridControl?.RepintaPie();
        }

        /// <summary>Vuelve a enlazar la DataGridView con la lista de la vista.</summary>
        private void Enlaza()
        {
            if (_dgv == null || Actualizando || _enlazando)
            {
                return;
            }
            _enlazando = true;
            try
            {
                CierraSobrepuesto(false);
                int foco = _foco;
                IList lista = Lista;
                if (_dgv.IsCurrentCellInEditMode)
                {
                    _dgv.CancelEdit();
                }
                try
                {
                    _dgv.CurrentCell = null;
                }
                catch (Exception)
                {
                }
                _dgv.DataSource = null;
                ArmaColumnas();
                AplicaOpciones();
                if (lista != null && ConRenglonNuevo)
                {
                    // El renglón para agregar es propio de la vista: su elemento entra a la lista solo cuando el usuario le da un valor.
                    _conNuevo = _conNuevo != null && _conNuevo.Lista == lista ? _conNuevo : new ListaConRenglonNuevo(lista);
                    _dgv.DataSource = _conNuevo;
                }
                else if (lista != null)
                {
                    _dgv.DataSource = lista;
                }
                _modificados.Clear();
                _agregado = InvalidRowHandle;
                _foco = foco;
                MuestraFoco();
                AplicaEditoresPorCelda();
                if (_detalle != null && (!ConBotonDetalle || GetRowCellValue(_expandido, NivelDetalle.RelationName) != _detalle.DataSource))
                {
                    CollapseMasterRow(_expandido);
                }
            }
            finally
            {
                _enlazando = false;
            }
            GridControl?.RepintaPie();
        }

        /// <summary>Crea las columnas de la DataGridView a partir de las columnas visibles.</summary>
        private void ArmaColumnas()
        {
            if (_dgv == null)
            {
                return;
            }
            bool enlazando = _enlazando;
            _enlazando = true;
            try
            {
                _dgv.Columns.Clear();
                _mapa.Clear();
                string selector = CampoSelector;
                if (selector != null)
                {
                    // Casilla de selección de renglones ligada al campo CheckBoxSelectorField.
                    DataGridViewCheckBoxColumn cs = new DataGridViewCheckBoxColumn { DataPropertyName = selector, Name = "colSelector", HeaderText = string.Empty, Width = 28, Tag = "selector", ReadOnly = false };
                    Type ts = TipoDeCampo(selector);
                    if (ts != null && EsNumero(ts))
                    {
                        cs.TrueValue = Convert.ChangeType(1, ts);
                        cs.FalseValue = Convert.ChangeType(0, ts);
                    }
                    _dgv.Columns.Add(cs);
                }
                if (ConBotonDetalle)
                {
                    // Botón "+" que abre (o "-" que cierra) el detalle del renglón.
                    _dgv.Columns.Add(new DataGridViewButtonColumn { Name = "colBotonDetalle", HeaderText = string.Empty, Width = 24, Tag = "detalle" });
                }
                foreach (GridColumn c in ColumnasVisibles())
                {
                    DataGridViewColumn dc = CreaColumna(c);
                    _mapa[c] = dc;
                    _dgv.Columns.Add(dc);
                    AplicaColumna(c);
                }
            }
            finally
            {
                _enlazando = enlazando;
            }
        }

        /// <summary>Campo de la casilla de selección (CheckBoxRowSelect), si existe en el origen.</summary>
        private string CampoSelector
        {
            get
            {
                string campo = OptionsSelection.CheckBoxSelectorField;
                if (OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect || string.IsNullOrEmpty(campo) || TipoDeCampo(campo) == null)
                {
                    return null;
                }
                return campo;
            }
        }

        private DataGridViewColumn CreaColumna(GridColumn c)
        {
            DataGridViewColumn dc;
            string tipo = EditorDe(c.EditorEfectivo);
            if (tipo == "check" || (c.EditorEfectivo == null && TipoDeCampo(c.FieldName) == typeof(bool)))
            {
                DataGridViewCheckBoxColumn cb = new DataGridViewCheckBoxColumn();
                object si = Repositorio.Lee(c.EditorEfectivo, "ValueChecked");
                object no = Repositorio.Lee(c.EditorEfectivo, "ValueUnchecked");
                if (si != null)
                {
                    cb.TrueValue = si;
                }
                if (no != null)
                {
                    cb.FalseValue = no;
                }
                dc = cb;
            }
            else if (tipo == "button")
            {
                DataGridViewButtonColumn bc = new DataGridViewButtonColumn();
                bc.UseColumnTextForButtonValue = false;
                dc = bc;
            }
            else
            {
                dc = new DataGridViewTextBoxColumn { CellTemplate = new CeldaTexto() };
            }
            dc.DataPropertyName = c.FieldName;
            dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            dc.Tag = c;
            dc.SortMode = DataGridViewColumnSortMode.Automatic;
            return dc;
        }

        private void AplicaColumna(GridColumn c)
        {
            DataGridViewColumn dc;
            if (c == null || !_mapa.TryGetValue(c, out dc))
            {
                return;
            }
            dc.HeaderText = c.GetCaption();
            if (c.Width > 0)
            {
                dc.Width = c.Width;
            }
            dc.ReadOnly = !ColumnaEditable(c);
            if (c.MinWidth > 0)
            {
                dc.MinimumWidth = c.MinWidth;
            }
            if (c.AppearanceCell.Options.UseBackColor && !c.AppearanceCell.BackColor.IsEmpty)
            {
                dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
            }
            if (c.AppearanceCell.Options.UseForeColor && !c.AppearanceCell.ForeColor.IsEmpty)
            {
                dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
            }
            if (c.AppearanceHeader.Font != null)
            {
                dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
            }
            HorzAlignment al = c.AppearanceCell.TextOptions.HAlignment;
            Type t = TipoDeCampo(c.FieldName);
            if (al == HorzAlignment.Far || (al == HorzAlignment.Default && t != null && EsNumero(t) && EditorDe(c.EditorEfectivo) != "lookup"))
            {
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else if (al == HorzAlignment.Center)
            {
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        internal static bool EsNumero(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte);
        }

        private bool VistaEditable
        {
            get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; }
        }

        private bool ColumnaEditable(GridColumn c)
        {
            if (!VistaEditable || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit)
            {
                return false;
            }
            return true;
        }

        /// <summary>La vista muestra al final el renglón para agregar (NewItemRowPosition) y su lista admite elementos nuevos.</summary>
        private bool ConRenglonNuevo
        {
            get
            {
                IBindingList bl = Lista as IBindingList;
                // Top and Bottom give the same result here: ListaConRenglonNuevo always adds the
                // extra row after the last item. DevExpress shows the new item row above the first
                // data row when the position is Top.
                return VistaEditable && OptionsView.NewItemRowPosition != NewItemRowPosition.None && bl != null && bl.AllowNew;
            }
        }

        /// <summary>Pasa las opciones de la vista a la DataGridView.</summary>
        private void AplicaOpciones()
        {
            if (_dgv == null)
            {
                return;
            }
            if (!_enlazando && _dgv.DataSource != null && ((_dgv.DataSource is ListaConRenglonNuevo) != ConRenglonNuevo || _dgv.Columns.Contains("colBotonDetalle") != ConBotonDetalle))
            {
                Enlaza();
                return;
            }
            _dgv.AllowUserToDeleteRows = VistaEditable && OptionsBehavior.AllowDeleteRows && OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            _dgv.ReadOnly = false;
            _dgv.MultiSelect = OptionsSelection.MultiSelect;
            _dgv.SelectionMode = (OptionsSelection.MultiSelect || FocusRectStyle == DrawFocusRectStyle.RowFocus || !VistaEditable) ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            _dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            _dgv.AnchoAutomatico = OptionsView.ColumnAutoWidth;
            // Always and Auto both map to ScrollBars.Both, and the DataGridView shows that bar
            // only when the columns overflow. In DevExpress, ScrollVisibility.Always keeps the
            // horizontal bar visible even when everything fits.
            _dgv.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
            _dgv.RepartirAncho();
            _dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            _dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            _dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            foreach (GridColumn c in _mapa.Keys)
            {
                _mapa[c].ReadOnly = !ColumnaEditable(c);
            }
            GridControl?.AcomodaPie();
        }

        #endregion

        #region Foco

        private bool EnRejilla(int rowHandle)
        {
            return _dgv != null && rowHandle >= 0 && rowHandle < _dgv.Rows.Count && rowHandle < RowCount;
        }

        /// <summary>Coloca la celda actual de la DataGridView en el renglón enfocado.</summary>
        private void MuestraFoco()
        {
            if (_dgv == null)
            {
                return;
            }
            int foco = base.FocusedRowHandle;
            _focoMostrado = foco;
            if (!EnRejilla(foco) || _dgv.Columns.Count == 0)
            {
                return;
            }
            DataGridViewCell actual = _dgv.CurrentCell;
            if (actual != null && actual.RowIndex == foco)
            {
                if (_dgv.SelectedCells.Count == 0)
                {
                    MarcaSeleccion(foco);
                }
                return;
            }
            int col = actual != null ? actual.ColumnIndex : PrimeraColumnaVisible();
            if (col < 0 || !_dgv.Columns[col].Visible)
            {
                col = PrimeraColumnaVisible();
            }
            if (col < 0)
            {
                return;
            }
            bool enlazando = _enlazando;
            _enlazando = true;
            try
            {
                _dgv.CurrentCell = _dgv.Rows[foco].Cells[col];
                MarcaSeleccion(foco);
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _enlazando = enlazando;
            }
        }

        /// <summary>Resalta el renglón (o la celda) enfocado.</summary>
        private void MarcaSeleccion(int foco)
        {
            if (!_dgv.MultiSelect)
            {
                _dgv.ClearSelection();
            }
            if (_dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                _dgv.Rows[foco].Selected = true;
            }
            else if (_dgv.CurrentCell != null)
            {
                _dgv.CurrentCell.Selected = true;
            }
        }

        private int PrimeraColumnaVisible()
        {
            foreach (DataGridViewColumn c in _dgv.Columns)
            {
                if (c.Visible && (c.Tag as string) != "detalle")
                {
                    return c.Index;
                }
            }
            return -1;
        }

        public override int FocusedRowHandle
        {
            get
            {
                if (_dgv != null && _dgv.CurrentCell != null && !_enlazando)
                {
                    int r = _dgv.CurrentCell.RowIndex;
                    if (r >= RowCount)
                    {
                        return NewItemRowHandle;
                    }
                    if (r >= 0 && r < RowCount)
                    {
                        _foco = r;
                    }
                }
                return base.FocusedRowHandle;
            }
            set
            {
                int actual = FocusedRowHandle;
                if (actual != value && _modificados.Contains(actual))
                {
                    // Al dejar un renglón modificado se valida y se confirma, como al moverse con el ratón.
                    if (!ValidaRenglon(actual))
                    {
                        return;
                    }
                    ConfirmaRenglon(actual);
                }
                base.FocusedRowHandle = value;
                MuestraFoco();
            }
        }

        public override GridColumn FocusedColumn
        {
            get
            {
                if (_dgv != null && _dgv.CurrentCell != null)
                {
                    GridColumn c = _dgv.Columns[_dgv.CurrentCell.ColumnIndex].Tag as GridColumn;
                    if (c != null)
                    {
                        return c;
                    }
                }
                return _columnaMostrada ?? ColumnasVisibles().FirstOrDefault();
            }
            set
            {
                GridColumn anterior = FocusedColumn;
                _columnaMostrada = value;
                DataGridViewColumn dc;
                if (_dgv != null && value != null && _mapa.TryGetValue(value, out dc) && _dgv.CurrentCell != null)
                {
                    try
                    {
                        _dgv.CurrentCell = _dgv.Rows[_dgv.CurrentCell.RowIndex].Cells[dc.Index];
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                else if (anterior != value)
                {
                    RaiseFocusedColumnChanged(new FocusedColumnChangedEventArgs(anterior, value));
                }
            }
        }

        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_enlazando || _dgv.CurrentCell == null)
            {
                return;
            }
            CierraSobrepuesto(true);
            int r = _dgv.CurrentCell.RowIndex;
            int nuevo = r >= RowCount ? NewItemRowHandle : r;
            if (nuevo != _focoMostrado)
            {
                int anterior = _focoMostrado;
                _focoMostrado = nuevo;
                if (nuevo >= 0)
                {
                    _foco = nuevo;
                }
                RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(anterior, nuevo));
            }
            GridColumn col = _dgv.Columns[_dgv.CurrentCell.ColumnIndex].Tag as GridColumn;
            if (col != null && col != _columnaMostrada)
            {
                GridColumn anterior = _columnaMostrada;
                _columnaMostrada = col;
                RaiseFocusedColumnChanged(new FocusedColumnChangedEventArgs(anterior, col));
            }
        }

        #endregion

        #region Edición

        public bool IsEditing
        {
            get { return (_dgv != null && _dgv.IsCurrentCellInEditMode) || (_editorSobrepuesto != null && _editorSobrepuesto.Visible); }
        }

        public void ShowEditor()
        {
            if (_dgv != null && _dgv.CurrentCell != null)
            {
                _dgv.BeginEdit(true);
            }
        }

        public void HideEditor()
        {
            CierraSobrepuesto(false);
            if (_dgv != null && _dgv.IsCurrentCellInEditMode)
            {
                _dgv.CancelEdit();
                _dgv.EndEdit();
            }
        }

        /// <summary>Pasa al origen el valor que se está editando y cierra el editor.</summary>
        public void CloseEditor()
        {
            PostEditor();
            if (_dgv != null && _dgv.IsCurrentCellInEditMode)
            {
                _dgv.EndEdit();
            }
        }

        public bool PostEditor()
        {
            CierraSobrepuesto(true);
            if (_dgv != null && _dgv.IsCurrentCellInEditMode)
            {
                return _dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            return true;
        }

        /// <summary>Valida y confirma el renglón enfocado.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            int h = FocusedRowHandle;
            if (!ValidaRenglon(h))
            {
                return false;
            }
            ConfirmaRenglon(h);
            return true;
        }

        /// <summary>Deshace los cambios del renglón enfocado; el que se agregó desde el renglón para agregar sale de la lista.</summary>
        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            int h = FocusedRowHandle;
            if (h >= 0 && h == _agregado && _dgv?.CurrentCell != null)
            {
                int col = _dgv.CurrentCell.ColumnIndex;
                _agregado = InvalidRowHandle;
                _modificados.Remove(h);
                SueltaCelda();
                Lista.RemoveAt(h);
                _dgv.CurrentCell = _dgv.Rows[h].Cells[col];
                GridControl?.RepintaPie();
                return;
            }
            object r = GetRow(FocusedRowHandle);
            DataRowView drv = r as DataRowView;
            if (drv != null && drv.IsEdit)
            {
                drv.CancelEdit();
            }
            _modificados.Remove(FocusedRowHandle);
        }

        internal override void MarcaModificado(int rowHandle)
        {
            _modificados.Add(rowHandle);
        }

        /// <summary>Corre ValidateRow (y InvalidRowException si falla) sobre un renglón modificado.</summary>
        private bool ValidaRenglon(int h)
        {
            if (!_modificados.Contains(h) || _validando)
            {
                return true;
            }
            _validando = true;
            try
            {
                LimpiaErrores(h);
                ValidateRowEventArgs ev = new ValidateRowEventArgs(h, GetRow(h));
                RaiseValidateRow(ev);
                if (ev.Valid)
                {
                    return true;
                }
                string texto = string.IsNullOrEmpty(ev.ErrorText) ? TextoError(h) : ev.ErrorText;
                InvalidRowExceptionEventArgs ex = new InvalidRowExceptionEventArgs(texto, h, GetRow(h));
                RaiseInvalidRowException(ex);
                switch (ex.ExceptionMode)
                {
                    case ExceptionMode.Ignore:
                        return false;
                    case ExceptionMode.NoAction:
                        return false;
                    case ExceptionMode.ThrowException:
                        throw new InvalidOperationException(ex.ErrorText);
                    default:
                        // This stub shows only the error text with an OK button and keeps focus on
                        // the invalid row. DevExpress's default DisplayError dialog asks whether
                        // to correct the value, and answering No discards the row's changes.
                        MessageBox.Show(ex.ErrorText, ex.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            finally
            {
                _validando = false;
            }
        }

        private void ConfirmaRenglon(int h)
        {
            if (!_modificados.Remove(h))
            {
                return;
            }
            if (h == _agregado)
            {
                _agregado = InvalidRowHandle;
            }
            object r = GetRow(h);
            DataRowView drv = r as DataRowView;
            if (drv != null && drv.IsEdit)
            {
                drv.EndEdit();
            }
            RaiseRowUpdated(new RowObjectEventArgs(h, r));
            GridControl?.RepintaPie();
        }

        private string TextoError(int h)
        {
            if (_dgv != null && h >= 0 && h < _dgv.Rows.Count)
            {
                foreach (DataGridViewCell c in _dgv.Rows[h].Cells)
                {
                    if (!string.IsNullOrEmpty(c.ErrorText))
                    {
                        return c.ErrorText;
                    }
                }
                if (!string.IsNullOrEmpty(_dgv.Rows[h].ErrorText))
                {
                    return _dgv.Rows[h].ErrorText;
                }
            }
            return "El renglón no es válido.";
        }

        private void LimpiaErrores(int h)
        {
            if (_dgv != null && h >= 0 && h < _dgv.Rows.Count)
            {
                _dgv.Rows[h].ErrorText = string.Empty;
                foreach (DataGridViewCell c in _dgv.Rows[h].Cells)
                {
                    c.ErrorText = string.Empty;
                }
            }
        }

        /// <summary>Marca el error en la celda de la columna del renglón enfocado.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (_dgv == null)
            {
                return;
            }
            int h = _dgv.CurrentCell != null ? _dgv.CurrentCell.RowIndex : base.FocusedRowHandle;
            if (h < 0 || h >= _dgv.Rows.Count)
            {
                return;
            }
            DataGridViewColumn dc;
            if (column != null && _mapa.TryGetValue(column, out dc))
            {
                _dgv.Rows[h].Cells[dc.Index].ErrorText = errorText ?? string.Empty;
            }
            else
            {
                _dgv.Rows[h].ErrorText = errorText ?? string.Empty;
            }
        }

        public string GetColumnError(GridColumn column)
        {
            DataGridViewColumn dc;
            if (_dgv == null || _dgv.CurrentCell == null)
            {
                return string.Empty;
            }
            if (column != null && _mapa.TryGetValue(column, out dc))
            {
                return _dgv.Rows[_dgv.CurrentCell.RowIndex].Cells[dc.Index].ErrorText;
            }
            return _dgv.Rows[_dgv.CurrentCell.RowIndex].ErrorText;
        }

        public void ClearColumnErrors()
        {
            if (_dgv != null && _dgv.CurrentCell != null)
            {
                LimpiaErrores(_dgv.CurrentCell.RowIndex);
            }
        }

        public bool HasColumnErrors
        {
            get { return _dgv != null && _dgv.CurrentCell != null && TextoError(_dgv.CurrentCell.RowIndex) != "El renglón no es válido."; }
        }

        /// <summary>Editor que corresponde a una celda (el de la columna o el que den los eventos).</summary>
        internal RepositoryItem EditorDeCelda(int h, GridColumn c, bool paraEditar)
        {
            RepositoryItem item = c.EditorEfectivo;
            if (CustomRowCellEdit != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(h, c, item);
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            if (paraEditar && CustomRowCellEditForEditing != null)
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(h, c, item);
                CustomRowCellEditForEditing(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        /// <summary>Clase de editor: "check", "lookup", "combo", "date", "button" o "text".</summary>
        internal static string EditorDe(RepositoryItem item)
        {
            if (item == null)
            {
                return "text";
            }
            string n = item.GetType().Name;
            if (n.Contains("CheckEdit"))
            {
                return "check";
            }
            if (n.Contains("LookUp"))
            {
                return "lookup";
            }
            if (n.Contains("ComboBox") || n.Contains("ImageComboBox"))
            {
                return "combo";
            }
            if (n.Contains("DateEdit"))
            {
                return "date";
            }
            RepositoryItemButtonEdit boton = item as RepositoryItemButtonEdit;
            if (boton != null && n == "RepositoryItemButtonEdit" && boton.TextEditStyle != TextEditStyles.Standard)
            {
                return "button";
            }
            return "text";
        }

        /// <summary>Ajusta las celdas cuyo editor cambia por renglón (CustomRowCellEdit*).</summary>
        private void AplicaEditoresPorCelda()
        {
            if (_dgv == null || (CustomRowCellEdit == null && CustomRowCellEditForEditing == null))
            {
                return;
            }
            foreach (GridColumn c in _mapa.Keys.ToList())
            {
                DataGridViewColumn dc = _mapa[c];
                if (!(dc is DataGridViewButtonColumn) && !(dc is DataGridViewCheckBoxColumn))
                {
                    continue;
                }
                for (int r = 0; r < _dgv.Rows.Count && r < RowCount; r++)
                {
                    RepositoryItem item = EditorDeCelda(r, c, false);
                    string tipo = EditorDe(item);
                    if (dc is DataGridViewButtonColumn && tipo != "button")
                    {
                        _dgv.Rows[r].Cells[dc.Index] = new DataGridViewTextBoxCell();
                    }
                    if (dc is DataGridViewButtonColumn && tipo == "button")
                    {
                        object botones = Repositorio.Lee(item, "Buttons");
                        IList lb = botones as IList;
                        if (lb != null && lb.Count > 0 && !Repositorio.LeeBool(lb[0], "Visible", true))
                        {
                            _dgv.Rows[r].Cells[dc.Index] = new DataGridViewTextBoxCell();
                        }
                    }
                }
            }
        }

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if ((_dgv.Columns[e.ColumnIndex].Tag as string) == "selector")
            {
                return;
            }
            GridColumn c = _dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = e.RowIndex >= RowCount ? NewItemRowHandle : e.RowIndex;
            if (c == null || !ColumnaEditable(c) || !RaiseShowingEditor())
            {
                e.Cancel = true;
                return;
            }
            RepositoryItem item = EditorDeCelda(h, c, true);
            if (Repositorio.LeeBool(item, "ReadOnly"))
            {
                e.Cancel = true;
                return;
            }
            string tipo = EditorDe(item);
            if (tipo == "lookup" || tipo == "combo" || tipo == "date")
            {
                e.Cancel = true;
                AbreSobrepuesto(h, c, item, tipo, e.RowIndex, e.ColumnIndex);
            }
        }

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_enlazando || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn c = _dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            IDataGridViewEditingControl editor = _dgv.EditingControl as IDataGridViewEditingControl;
            if (c == null || (editor != null && !editor.EditingControlValueChanged))
            {
                // Mono avisa al terminar la edición aunque el usuario no haya cambiado el texto: eso no es un cambio.
                return;
            }
            int h = e.RowIndex < RowCount ? e.RowIndex : AgregaNuevo();
            MarcaModificado(h);
            RaiseCellValueChanged(new CellValueChangedEventArgs(h, c, GetRowCellValue(h, c)));
            GridControl?.RepintaPie();
        }

        /// <summary>El renglón para agregar recibió su primer valor: su elemento entra a la lista y el renglón enfocado es ya el suyo.</summary>
        private int AgregaNuevo()
        {
            int h = _conNuevo.Agrega();
            _agregado = h;
            _foco = h;
            _focoMostrado = h;
            RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(NewItemRowHandle, h));
            return h;
        }

        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !IsEditing && _agregado >= 0 && FocusedRowHandle == _agregado)
            {
                CancelUpdateCurrentRow();
                e.Handled = true;
            }
        }

        private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_dgv.IsCurrentCellDirty && _dgv.CurrentCell is DataGridViewCheckBoxCell)
            {
                _dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Dgv_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (_enlazando)
            {
                return;
            }
            if (!ValidaRenglon(e.RowIndex))
            {
                e.Cancel = true;
            }
        }

        private void Dgv_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (_enlazando)
            {
                return;
            }
            ConfirmaRenglon(e.RowIndex);
        }

        private void Dgv_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Row.Tag = e.Row.DataBoundItem;
            e.Cancel = e.Row.Index >= RowCount;
        }

        private void Dgv_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            RaiseRowDeleted(new DevExpress.Data.RowDeletedEventArgs(e.Row.Index, e.Row.Tag));
            GridControl?.RepintaPie();
        }

        private void Dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && e.RowIndex >= 0 && e.RowIndex < _dgv.Rows.Count)
            {
                _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception != null ? e.Exception.Message : string.Empty;
            }
        }

        private void Dgv_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            string texto = e.Value as string;
            if (texto == null || e.DesiredType == null)
            {
                return;
            }
            Type t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (texto.Trim().Length == 0 && (EsNumero(t) || t == typeof(DateTime)))
            {
                e.Value = Nullable.GetUnderlyingType(e.DesiredType) != null || Lista is DataView ? (object)DBNull.Value : Activator.CreateInstance(t);
                if (!(Lista is DataView) && e.Value == DBNull.Value)
                {
                    e.Value = null;
                }
                e.ParsingApplied = true;
                return;
            }
            if (EsNumero(t))
            {
                decimal d;
                string limpio = texto.Replace("$", string.Empty).Replace("%", string.Empty).Trim();
                if (decimal.TryParse(limpio, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d))
                {
                    e.Value = Convert.ChangeType(d, t);
                    e.ParsingApplied = true;
                }
            }
        }

        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if ((_dgv.Columns[e.ColumnIndex].Tag as string) == "detalle")
            {
                if (e.RowIndex == _expandido)
                {
                    CollapseMasterRow(e.RowIndex);
                }
                else
                {
                    ExpandMasterRow(e.RowIndex);
                }
                return;
            }
            if (_dgv.CurrentCell != null && _dgv.CurrentCell.RowIndex == e.RowIndex && _dgv.CurrentCell.ColumnIndex == e.ColumnIndex
                && !_dgv.IsCurrentCellInEditMode && _editorSobrepuesto == null && !_dgv.CurrentCell.ReadOnly
                && !(_dgv.CurrentCell is DataGridViewButtonCell) && !(_dgv.CurrentCell is DataGridViewCheckBoxCell))
            {
                _dgv.BeginEdit(true);
                return;
            }
            if (_dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell)
            {
                GridColumn c = _dgv.Columns[e.ColumnIndex].Tag as GridColumn;
                RepositoryItem item = c == null ? null : EditorDeCelda(e.RowIndex, c, true);
                Repositorio.PulsaBoton(item, _dgv);
            }
        }

        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (!_enlazando)
            {
                AplicaEditoresPorCelda();
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    // La DataGridView se enlazó tarde (al recibir su BindingContext): se muestra el renglón enfocado.
                    _dgv.RepartirAncho();
                    if (_dgv.CurrentCell == null)
                    {
                        MuestraFoco();
                    }
                    else if (_dgv.CurrentCell.RowIndex >= 0 && _dgv.CurrentCell.RowIndex < RowCount)
                    {
                        _foco = _dgv.CurrentCell.RowIndex;
                        _focoMostrado = _foco;
                    }
                }
            }
            GridControl?.RepintaPie();
        }

        #endregion

        #region Editor sobrepuesto (listas, fechas)

        /// <summary>Muestra sobre la celda el editor del repositorio (lista, búsqueda, fecha); al elegir se escribe el valor.
        /// Abierto por una tecla no despliega su lista: la tecla va al editor, que la despliega si la usa para buscar.</summary>
        private void AbreSobrepuesto(int h, GridColumn c, RepositoryItem item, string tipo, int fila, int columna)
        {
            CierraSobrepuesto(false);
            // Como en Windows, el editor se abre con la rejilla enfocada (Mono no le da el foco al hacer clic): si el control que
            // lo tenía no lo suelta (su Validating lo cancela) no se abre, y lo que su validación mueve ya no cierra el editor.
            _dgv.Focus();
            if (!_dgv.ContainsFocus)
            {
                return;
            }
            Rectangle r = _dgv.GetCellDisplayRectangle(columna, fila, false);
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            object valor = GetRowCellValue(h, c);
            BaseEdit editor = item.CreateEditor();
            editor.EditValue = valor == DBNull.Value ? null : valor;
            editor.Bounds = r;
            editor.Name = "sobrepuesto";
            editor.EditValueChanged += (s, e) =>
            {
                if (_editorSobrepuesto != s)
                {
                    return;
                }
                GuardaSobrepuesto();
                if (tipo != "date" && _dgv != null && _dgv.IsHandleCreated)
                {
                    _dgv.BeginInvoke((Action)(() =>
                    {
                        if (_editorSobrepuesto == s)
                        {
                            CierraSobrepuesto(false);
                            _dgv?.Focus();
                        }
                    }));
                }
            };
            editor.KeyDown += (s, e) => TeclaSobrepuesto(e);
            _editorSobrepuesto = editor;
            _sobreRenglon = h;
            _sobreColumna = c;
            _dgv.Controls.Add(editor);
            editor.Focus();
            PopupBaseEdit popup = editor as PopupBaseEdit;
            if (popup != null && !_dgv.PorTecla)
            {
                popup.ShowPopup();
            }
        }

        /// <summary>Escribe en el origen el valor del editor sobrepuesto sin cerrarlo.</summary>
        private void GuardaSobrepuesto()
        {
            BaseEdit editor = _editorSobrepuesto as BaseEdit;
            if (editor == null || _sobreColumna == null)
            {
                return;
            }
            object nuevo = editor.EditValue;
            object viejo = GetRowCellValue(_sobreRenglon, _sobreColumna);
            if (Equals(nuevo, viejo) || (nuevo == null && viejo == DBNull.Value))
            {
                return;
            }
            try
            {
                if (_sobreRenglon == NewItemRowHandle)
                {
                    _sobreRenglon = AgregaNuevo();
                }
                SetRowCellValue(_sobreRenglon, _sobreColumna, nuevo);
                MarcaModificado(_sobreRenglon);
            }
            catch (Exception ex)
            {
                SetColumnError(_sobreColumna, ex.Message);
            }
        }

        private void TeclaSobrepuesto(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CierraSobrepuesto(true);
                _dgv.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CierraSobrepuesto(false);
                _dgv.Focus();
                e.Handled = true;
            }
        }

        private void CierraSobrepuesto(bool guardar)
        {
            Control editor = _editorSobrepuesto;
            if (editor == null)
            {
                return;
            }
            if (guardar)
            {
                GuardaSobrepuesto();
            }
            _editorSobrepuesto = null;
            _sobreColumna = null;
            PopupBaseEdit popup = editor as PopupBaseEdit;
            if (popup != null)
            {
                popup.ClosePopup();
            }
            if (_dgv != null && _dgv.Controls.Contains(editor))
            {
                _dgv.Controls.Remove(editor);
            }
            editor.Dispose();
        }

        #endregion

        #region Dibujo y formato

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if ((_dgv.Columns[e.ColumnIndex].Tag as string) == "detalle")
            {
                e.Value = e.RowIndex >= RowCount ? string.Empty : e.RowIndex == _expandido ? "-" : "+";
                e.FormattingApplied = true;
                return;
            }
            GridColumn c = _dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || _dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                return;
            }
            if (_dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell)
            {
                return;
            }
            if (e.RowIndex >= RowCount)
            {
                // El renglón para agregar se muestra vacío.
                e.Value = string.Empty;
                e.FormattingApplied = true;
                return;
            }
            RepositoryItem item = (CustomRowCellEdit != null && e.RowIndex < RowCount) ? EditorDeCelda(e.RowIndex, c, false) : c.EditorEfectivo;
            if (item != null)
            {
                if (!item.Appearance.BackColor.IsEmpty)
                {
                    e.CellStyle.BackColor = item.Appearance.BackColor;
                }
                if (!item.Appearance.ForeColor.IsEmpty)
                {
                    e.CellStyle.ForeColor = item.Appearance.ForeColor;
                }
            }
            string texto = TextoConEditor(c, item, e.Value);
            if (texto != null)
            {
                e.Value = texto;
                e.FormattingApplied = true;
            }
        }

        internal override string TextoCelda(int rowHandle, GridColumn column, object valor)
        {
            string t = column == null ? null : TextoConEditor(column, column.EditorEfectivo, valor);
            return t ?? base.TextoCelda(rowHandle, column, valor);
        }

        /// <summary>Texto de un valor según el formato de la columna o del editor; null si no aplica ninguno.</summary>
        internal static string TextoConEditor(GridColumn c, RepositoryItem item, object valor)
        {
            bool conFormato = !c.DisplayFormat.IsEmpty && !string.IsNullOrEmpty(c.DisplayFormat.FormatString);
            if (item == null)
            {
                if (valor == null || valor == DBNull.Value)
                {
                    return string.Empty;
                }
                return conFormato ? c.DisplayFormat.GetDisplayText(valor) : null;
            }
            if (EditorDe(item) == "lookup" && valor != null && valor != DBNull.Value)
            {
                string t = Repositorio.TextoDeBusqueda(item, valor) ?? Convert.ToString(valor);
                return item.AplicarCustomDisplayText(valor, t);
            }
            if (conFormato && valor != null && valor != DBNull.Value)
            {
                return item.AplicarCustomDisplayText(valor, c.DisplayFormat.GetDisplayText(valor));
            }
            return item.GetDisplayText(valor);
        }

        private void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex >= RowCount)
            {
                // El encabezado del renglón para agregar lleva un asterisco.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                TextRenderer.DrawText(e.Graphics, "*", e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
                return;
            }
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || CustomDrawColumnHeader == null)
            {
                return;
            }
            GridColumn c = _dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            GridColumnInfoArgs info = new GridColumnInfoArgs(c, e.CellBounds);
            ColumnHeaderCustomDrawEventArgs a = new ColumnHeaderCustomDrawEventArgs(e.Graphics, c, e.CellBounds, info);
            CustomDrawColumnHeader(this, a);
            // The handler's Handled flag is never read here, so a handler that paints the header
            // itself and sets Handled still gets the default header drawn over it. DevExpress
            // skips its own painting when Handled is true; this stub only applies the Appearance
            // colors the handler sets.
            if (!a.Appearance.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = a.Appearance.BackColor;
                using (SolidBrush b = new SolidBrush(a.Appearance.BackColor))
                {
                    e.Graphics.FillRectangle(b, e.CellBounds);
                }
                e.PaintContent(e.CellBounds);
                e.Handled = true;
            }
            if (!a.Appearance.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = a.Appearance.ForeColor;
            }
        }

        #endregion

        #region Selección, ajuste y prueba de posición

        public override int[] GetSelectedRows()
        {
            if (!string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField) && TipoDeCampo(OptionsSelection.CheckBoxSelectorField) != null)
            {
                CloseEditor();
                List<int> marcados = new List<int>();
                for (int i = 0; i < RowCount; i++)
                {
                    object v = GetRowCellValue(i, OptionsSelection.CheckBoxSelectorField);
                    bool marcado = v is bool ? (bool)v : (v != null && v != DBNull.Value && EsNumero(v.GetType()) && Convert.ToDecimal(v) != 0m);
                    if (marcado)
                    {
                        marcados.Add(i);
                    }
                }
                return marcados.ToArray();
            }
            if (_dgv != null && _dgv.SelectedRows.Count > 0)
            {
                return _dgv.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < RowCount).Select(r => r.Index).OrderBy(i => i).ToArray();
            }
            if (_dgv != null && _dgv.SelectedCells.Count > 0)
            {
                return _dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Where(i => i >= 0 && i < RowCount).Distinct().OrderBy(i => i).ToArray();
            }
            return base.GetSelectedRows();
        }

        public override void ClearSelection()
        {
            if (_dgv != null)
            {
                _dgv.ClearSelection();
            }
        }

        public override void SelectRow(int rowHandle)
        {
            if (EnRejilla(rowHandle))
            {
                _dgv.Rows[rowHandle].Selected = true;
            }
        }

        public void SelectAll()
        {
            if (_dgv != null)
            {
                _dgv.SelectAll();
            }
        }

        public void BestFitColumns()
        {
            BestFitColumns(false);
        }

        public void BestFitColumns(bool fast)
        {
            if (_dgv == null)
            {
                return;
            }
            if (!OptionsView.ColumnAutoWidth)
            {
                _dgv.AutoResizeColumns(fast ? DataGridViewAutoSizeColumnsMode.ColumnHeader : DataGridViewAutoSizeColumnsMode.DisplayedCells);
                // Cada ancho vuelve a armar las columnas de la DataGridView: se pasan todos y se arman una vez.
                BeginUpdate();
                foreach (KeyValuePair<GridColumn, DataGridViewColumn> p in _mapa)
                {
                    p.Key.Width = p.Value.Width;
                }
                EndUpdate();
            }
        }

        /// <summary>Qué hay en un punto (coordenadas de la GridControl).</summary>
        public GridHitInfo CalcHitInfo(Point punto)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = punto, RowHandle = InvalidRowHandle };
            if (_dgv == null)
            {
                return info;
            }
            Point p = _dgv.PointToClient(GridControl.PointToScreen(punto));
            DataGridView.HitTestInfo ht = _dgv.HitTest(p.X, p.Y);
            if (ht.RowIndex >= 0)
            {
                info.RowHandle = ht.RowIndex >= RowCount ? NewItemRowHandle : ht.RowIndex;
                info.InRow = ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader;
                info.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            }
            if (ht.ColumnIndex >= 0)
            {
                info.Column = _dgv.Columns[ht.ColumnIndex].Tag as GridColumn;
                info.InColumn = ht.Type == DataGridViewHitTestType.ColumnHeader;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        /// <summary>Nivel del LevelTree cuya relación es un campo de lista de los renglones de esta vista principal, o null.</summary>
        private GridLevelNode NivelDetalle
        {
            get
            {
                if (GridControl == null || GridControl.MainView != this)
                {
                    return null;
                }
                foreach (GridLevelNode n in GridControl.LevelTree.Nodes)
                {
                    PropertyDescriptor pd = DevExpress.Data.AyudaDatos.Propiedad(Lista, n.RelationName);
                    if (n.LevelTemplate is GridView && pd != null && typeof(IList).IsAssignableFrom(pd.PropertyType))
                    {
                        return n;
                    }
                }
                return null;
            }
        }

        private bool ConBotonDetalle
        {
            // OptionsDetail.EnableMasterViewMode is not checked, so setting it to false does not
            // remove the detail button. In DevExpress that option switches master-detail mode off
            // for the view.
            get { return OptionsView.ShowDetailButtons && NivelDetalle != null; }
        }

        /// <summary>Vista de detalle abierta del renglón (la del LevelTemplate, mostrando la lista de ese renglón), o null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            return rowHandle == _expandido && relationIndex == 0 ? _detalle : null;
        }

        public override void RefreshData()
        {
            Enlaza();
        }

        /// <summary>Borra el renglón; antes suelta la celda actual de la DataGridView.</summary>
        public override void DeleteRow(int rowHandle)
        {
            SueltaCelda();
            base.DeleteRow(rowHandle);
        }

        public override void AddNewRow()
        {
            SueltaCelda();
            base.AddNewRow();
        }

        private void SueltaCelda()
        {
            CierraSobrepuesto(false);
            if (_dgv == null)
            {
                return;
            }
            bool enlazando = _enlazando;
            _enlazando = true;
            try
            {
                if (_dgv.IsCurrentCellInEditMode)
                {
                    _dgv.EndEdit();
                }
                _dgv.CurrentCell = null;
            }
            catch (Exception)
            {
            }
            finally
            {
                _enlazando = enlazando;
            }
        }

        public void RefreshRow(int rowHandle)
        {
            if (EnRejilla(rowHandle))
            {
                _dgv.InvalidateRow(rowHandle);
            }
        }

        public void InvalidateRows()
        {
            _dgv?.Invalidate();
        }

        /// <summary>Enfoca el renglón y muestra bajo la rejilla su detalle: la lista de su relación en la vista del LevelTemplate
        /// (un detalle a la vez), donde se agregan y editan renglones; avisa con MasterRowExpanded.</summary>
        public void ExpandMasterRow(int rowHandle)
        {
            GridLevelNode nivel = NivelDetalle;
            IList lista = nivel == null ? null : GetRowCellValue(rowHandle, nivel.RelationName) as IList;
            if (lista == null || rowHandle == _expandido)
            {
                return;
            }
            // Opening a row closes any other expanded row first, so at most one detail is open.
            // DevExpress by default lets several master rows stay expanded at once.
            CollapseMasterRow(_expandido);
            FocusedRowHandle = rowHandle;
            if (FocusedRowHandle != rowHandle)
            {
                return;
            }
            _expandido = rowHandle;
            _detalle = (GridView)nivel.LevelTemplate;
            _detalle.AsignaOrigen(lista, null);
            _detalle.Conecta(GridControl.MuestraDetalle(_detalle.ViewCaption));
            _dgv?.Invalidate();
            RaiseMasterRowExpanded(new CustomMasterRowEventArgs(rowHandle, 0));
        }

        public void CollapseMasterRow(int rowHandle)
        {
            if (_detalle == null || rowHandle != _expandido)
            {
                return;
            }
            _detalle.Desconecta();
            _detalle.AsignaOrigen(null, null);
            _detalle = null;
            _expandido = InvalidRowHandle;
            GridControl?.MuestraDetalle(null);
            _dgv?.Invalidate();
        }

        #endregion

        #region Diseño y exportación

        /// <summary>Guarda el diseño de columnas (campo, título, visibilidad, orden, ancho) en XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings s = new XmlWriterSettings { Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, s))
            {
                // The element and attribute names belong to this stub. RestoreLayoutFromStream
                // looks only for Columna elements, so it restores nothing from a layout written by
                // DevExpress, which uses its own schema and also stores view options, sorting and
                // filters.
                w.WriteStartElement("Vista");
                w.WriteAttributeString("Nombre", Name ?? string.Empty);
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("Columna");
                    w.WriteAttributeString("Campo", c.FieldName);
                    w.WriteAttributeString("Titulo", c.Caption);
                    w.WriteAttributeString("Nombre", c.Name ?? string.Empty);
                    w.WriteAttributeString("Visible", c.Visible ? "1" : "0");
                    w.WriteAttributeString("Indice", c.VisibleIndex.ToString());
                    w.WriteAttributeString("Ancho", c.Width.ToString());
                    w.WriteAttributeString("Formato", c.DisplayFormat.FormatString);
                    w.WriteAttributeString("TipoFormato", c.DisplayFormat.FormatType.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void SaveLayoutToXml(string archivo)
        {
            using (FileStream f = File.Create(archivo))
            {
                SaveLayoutToStream(f);
            }
        }

        /// <summary>Restaura el diseño guardado con SaveLayoutToStream.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            BeginUpdate();
            try
            {
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("Columna"))
                {
                    string campo = e.GetAttribute("Campo");
                    GridColumn c = Columns.ColumnByFieldName(campo);
                    if (c == null)
                    {
                        c = new GridColumn { FieldName = campo };
                        Columns.Add(c);
                    }
                    c.Caption = e.GetAttribute("Titulo");
                    if (!string.IsNullOrEmpty(e.GetAttribute("Nombre")))
                    {
                        c.Name = e.GetAttribute("Nombre");
                    }
                    int indice;
                    int.TryParse(e.GetAttribute("Indice"), out indice);
                    if (e.GetAttribute("Visible") == "1")
                    {
                        c.VisibleIndex = indice;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                    int ancho;
                    if (int.TryParse(e.GetAttribute("Ancho"), out ancho) && ancho > 0)
                    {
                        c.Width = ancho;
                    }
                    c.DisplayFormat.FormatString = e.GetAttribute("Formato");
                    FormatType ft;
                    if (Enum.TryParse(e.GetAttribute("TipoFormato"), out ft))
                    {
                        c.DisplayFormat.FormatType = ft;
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void RestoreLayoutFromXml(string archivo)
        {
            using (FileStream f = File.OpenRead(archivo))
            {
                RestoreLayoutFromStream(f);
            }
        }

        public void ExportToXlsx(string filePath)
        {
            ExportToXlsx(filePath, new DevExpress.XtraPrinting.XlsxExportOptionsEx());
        }

        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            DevExpress.XtraPrinting.ExportadorXlsx.Exporta(this, filePath, options);
        }

        #endregion

        internal void RaiseMasterRowExpanded(CustomMasterRowEventArgs e)
        {
            MasterRowExpanded?.Invoke(this, e);
        }
    }

    /// <summary>Lo que muestra la DataGridView de una vista con renglón para agregar: los elementos de la lista y al final
    /// el renglón para agregar, cuyos valores se guardan aparte; con Agrega pasan a un elemento nuevo de la lista.</summary>
    internal class ListaConRenglonNuevo : IBindingList, ITypedList
    {
        private readonly IList _lista;
        private Dictionary<string, object> _nuevo;
        private bool _agregando;

        public ListaConRenglonNuevo(IList lista)
        {
            _lista = lista;
            Enlazable.ListChanged += Lista_ListChanged;
        }

        /// <summary>Pasa los avisos de la lista. Al agregar el elemento del renglón para agregar, ese renglón queda donde estaba
        /// y lo nuevo es el que le sigue (así la DataGridView no mueve su celda actual).</summary>
        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_agregando && e.ListChangedType == ListChangedType.ItemAdded)
            {
                e = new ListChangedEventArgs(ListChangedType.ItemAdded, _lista.Count);
            }
            ListChanged?.Invoke(this, e);
        }

        public IList Lista { get { return _lista; } }

        private IBindingList Enlazable { get { return (IBindingList)_lista; } }

        /// <summary>Valores del renglón para agregar: no es un elemento de la lista, así que nadie lo confirma en ella.</summary>
        private Dictionary<string, object> Nuevo { get { return _nuevo ?? (_nuevo = new Dictionary<string, object>()); } }

        /// <summary>Crea el elemento del renglón para agregar con sus valores y lo pasa a la lista; devuelve su índice en ella.</summary>
        public int Agrega()
        {
            DataView dv = _lista as DataView;
            DataRow renglon = dv != null ? dv.Table.NewRow() : null;
            object elemento = renglon ?? Activator.CreateInstance(ListBindingHelper.GetListItemType(_lista));
            PropertyDescriptorCollection campos = ListBindingHelper.GetListItemProperties(_lista);
            foreach (KeyValuePair<string, object> v in Nuevo)
            {
                if (renglon != null)
                {
                    renglon[v.Key] = v.Value ?? DBNull.Value;
                }
                else
                {
                    campos[v.Key].SetValue(elemento, v.Value);
                }
            }
            _nuevo = null;
            _agregando = true;
            try
            {
                if (renglon != null)
                {
                    dv.Table.Rows.Add(renglon);
                }
                else
                {
                    _lista.Add(elemento);
                }
            }
            finally
            {
                _agregando = false;
            }
            for (int i = _lista.Count - 1; i >= 0; i--)
            {
                if (_lista[i] == elemento || (renglon != null && ((DataRowView)_lista[i]).Row == renglon))
                {
                    return i;
                }
            }
            return -1;
        }

        public object this[int index] { get { return index < _lista.Count ? _lista[index] : Nuevo; } set { _lista[index] = value; } }
        public int Count { get { return _lista.Count + 1; } }
        public bool IsReadOnly { get { return _lista.IsReadOnly; } }
        public bool IsFixedSize { get { return false; } }
        public object SyncRoot { get { return _lista.SyncRoot; } }
        public bool IsSynchronized { get { return false; } }
        public int Add(object value) { return _lista.Add(value); }
        public void Clear() { _lista.Clear(); }
        public bool Contains(object value) { return IndexOf(value) >= 0; }
        public int IndexOf(object value) { return value != null && value == _nuevo ? _lista.Count : _lista.IndexOf(value); }
        public void Insert(int index, object value) { _lista.Insert(index, value); }
        public void Remove(object value) { _lista.Remove(value); }
        public void RemoveAt(int index) { if (index < _lista.Count) _lista.RemoveAt(index); }
        public void CopyTo(Array array, int index) { foreach (object o in this) array.SetValue(o, index++); }
        public IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }

        public event ListChangedEventHandler ListChanged;
        public bool AllowNew { get { return false; } }
        public bool AllowEdit { get { return Enlazable.AllowEdit; } }
        public bool AllowRemove { get { return Enlazable.AllowRemove; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return Enlazable.SupportsSearching; } }
        public bool SupportsSorting { get { return Enlazable.SupportsSorting; } }
        public bool IsSorted { get { return Enlazable.IsSorted; } }
        public PropertyDescriptor SortProperty { get { return Enlazable.SortProperty; } }
        public ListSortDirection SortDirection { get { return Enlazable.SortDirection; } }
        public object AddNew() { throw new NotSupportedException(); }
        public void AddIndex(PropertyDescriptor property) { Enlazable.AddIndex(property); }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { Enlazable.ApplySort(property, direction); }
        public int Find(PropertyDescriptor property, object key) { return Enlazable.Find(property, key); }
        public void RemoveIndex(PropertyDescriptor property) { Enlazable.RemoveIndex(property); }
        public void RemoveSort() { Enlazable.RemoveSort(); }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ListBindingHelper.GetListName(_lista, listAccessors); }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection campos = ListBindingHelper.GetListItemProperties(_lista, listAccessors);
            return new PropertyDescriptorCollection(campos.Cast<PropertyDescriptor>().Select(c => new Campo(c, this)).ToArray());
        }

        /// <summary>Campo de los elementos de la lista que en el renglón para agregar lee y escribe sus valores aparte.</summary>
        private class Campo : PropertyDescriptor
        {
            private readonly PropertyDescriptor _campo;
            private readonly ListaConRenglonNuevo _dueno;

            public Campo(PropertyDescriptor campo, ListaConRenglonNuevo dueno) : base(campo)
            {
                _campo = campo;
                _dueno = dueno;
            }

            public override Type ComponentType { get { return _campo.ComponentType; } }
            public override bool IsReadOnly { get { return _campo.IsReadOnly; } }
            public override Type PropertyType { get { return _campo.PropertyType; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }

            public override object GetValue(object component)
            {
                object valor;
                if (component == null || component != _dueno._nuevo)
                {
                    return _campo.GetValue(component);
                }
                return _dueno._nuevo.TryGetValue(Name, out valor) ? valor : null;
            }

            public override void SetValue(object component, object value)
            {
                if (component == null || component != _dueno._nuevo)
                {
                    _campo.SetValue(component, value);
                    return;
                }
                _dueno._nuevo[Name] = value;
            }
        }
    }

    /// <summary>Celda de texto que acepta números con separadores de miles, símbolo de moneda o vacíos.</summary>
    internal class CeldaTexto : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string texto = formattedValue as string;
            Type t = ValueType == null ? null : (Nullable.GetUnderlyingType(ValueType) ?? ValueType);
            GridColumn gc = OwningColumn != null ? OwningColumn.Tag as GridColumn : null;
            Type delCampo = gc != null && gc.View != null ? gc.View.TipoDeCampo(gc.FieldName) : null;
            if (delCampo != null)
            {
                t = delCampo;
            }
            if (t == null || t == typeof(object) || t == typeof(string))
            {
                t = TipoDeConvertidor(valueTypeConverter) ?? t;
            }
            if (texto != null && t != null && (GridView.EsNumero(t) || t == typeof(DateTime)))
            {
                string limpio = texto.Replace("$", string.Empty).Replace("%", string.Empty).Trim();
                if (limpio.Length == 0)
                {
                    bool anulable = ValueType != null && Nullable.GetUnderlyingType(ValueType) != null;
                    return DataGridView != null && DataGridView.DataSource is DataView ? (object)DBNull.Value : (anulable ? null : Activator.CreateInstance(t));
                }
                if (t == typeof(DateTime))
                {
                    DateTime f;
                    if (DateTime.TryParse(limpio, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out f))
                    {
                        return f;
                    }
                }
                else
                {
                    decimal d;
                    if (decimal.TryParse(limpio, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d)
                        || decimal.TryParse(limpio, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
                    {
                        return Convert.ChangeType(d, t);
                    }
                }
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        private static Type TipoDeConvertidor(TypeConverter tc)
        {
            if (tc is DecimalConverter) return typeof(decimal);
            if (tc is DoubleConverter) return typeof(double);
            if (tc is SingleConverter) return typeof(float);
            if (tc is Int32Converter) return typeof(int);
            if (tc is Int64Converter) return typeof(long);
            if (tc is Int16Converter) return typeof(short);
            if (tc is ByteConverter) return typeof(byte);
            if (tc is DateTimeConverter) return typeof(DateTime);
            if (tc is NullableConverter) return TipoDeConvertidor(((NullableConverter)tc).UnderlyingTypeConverter);
            return null;
        }
    }

    /// <summary>Apariencias de la vista (se guardan).</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Resultado de CalcHitInfo.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        /// <summary>
        /// This simply repeats InColumn, which is true only over a column header cell. In
        /// DevExpress, InColumnPanel is also true over the empty part of the column header panel.
        /// </summary>
        public bool InColumnPanel { get { return InColumn; } }
        public int RowHandle { get; internal set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; internal set; }
        /// <summary>
        /// This is always false, because this view has no group rows. In DevExpress it reports a
        /// hit on a group row.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
    }
}
