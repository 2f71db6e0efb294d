// Reemplazo de DevExpress (DevExpress.XtraGrid) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Resumen (suma, cuenta...) calculado de los renglones de la vista.</summary>
    public class GridSummaryItem
    {
        private string _fieldName = string.Empty;

        public GridSummaryItem()
        {
            SummaryType = SummaryItemType.None;
            DisplayFormat = string.Empty;
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat ?? string.Empty;
        }

        internal GridColumn Columna { get; set; }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName
        {
            get { return string.IsNullOrEmpty(_fieldName) && Columna != null ? Columna.FieldName : _fieldName; }
            set { _fieldName = value ?? string.Empty; }
        }

        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>Valor del resumen, calculado de los renglones actuales.</summary>
        public object SummaryValue
        {
            get
            {
                ColumnView v = Columna != null ? Columna.View : null;
                IList lista = v != null ? v.Lista : null;
                return AyudaDatos.CalculaResumen(lista, FieldName, SummaryType);
            }
        }

        /// <summary>Texto del resumen con su formato.</summary>
        public string GetDisplayText(object valor)
        {
            if (valor == null)
            {
                return string.Empty;
            }
            string f = DisplayFormat;
            if (string.IsNullOrEmpty(f))
            {
                return Convert.ToString(valor);
            }
            try
            {
                return f.Contains("{") ? string.Format(f, valor) : string.Format("{0:" + f + "}", valor);
            }
            catch (FormatException)
            {
                return Convert.ToString(valor);
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, string.Empty, string.Empty)
        {
        }
    }

    /// <summary>Resúmenes de una columna.</summary>
    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        private readonly GridColumn _columna;

        public GridColumnSummaryItemCollection(GridColumn columna)
        {
            _columna = columna;
        }

        public GridSummaryItem this[int indice] { get { return (GridSummaryItem)List[indice]; } }

        public int Add(GridSummaryItem item)
        {
            // Un resumen vacío creado al leer SummaryItem cede su lugar al primero que se agrega.
            if (List.Count == 1 && ((GridSummaryItem)List[0]).SummaryType == SummaryItemType.None && item.SummaryType != SummaryItemType.None)
            {
                List.RemoveAt(0);
            }
            return List.Add(item);
        }

        public GridColumnSummaryItem Add(SummaryItemType tipo, string campo, string formato)
        {
            GridColumnSummaryItem i = new GridColumnSummaryItem(tipo, campo, formato);
            Add(i);
            return i;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem i in items)
            {
                Add(i);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridSummaryItem)value).Columna = _columna;
            _columna.View?.GridControl?.AcomodaPie();
        }

        IEnumerator<GridSummaryItem> IEnumerable<GridSummaryItem>.GetEnumerator()
        {
            foreach (GridSummaryItem i in List)
            {
                yield return i;
            }
        }
    }

    /// <summary>Nivel de detalle: la vista (LevelTemplate) que muestra la lista RelationName de un renglón expandido.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = string.Empty;
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelTree : GridLevelNode
    {
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int indice] { get { return (GridLevelNode)List[indice]; } }

        public int Add(GridLevelNode nodo)
        {
            return List.Add(nodo);
        }

        public void AddRange(GridLevelNode[] nodos)
        {
            foreach (GridLevelNode n in nodos)
            {
                Add(n);
            }
        }
    }

    /// <summary>Vistas de una rejilla.</summary>
    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        public BaseView this[int indice] { get { return (BaseView)List[indice]; } }

        public int Add(BaseView vista)
        {
            if (List.Contains(vista))
            {
                return List.IndexOf(vista);
            }
            return List.Add(vista);
        }

        public void AddRange(BaseView[] vistas)
        {
            foreach (BaseView v in vistas)
            {
                Add(v);
            }
        }

        public bool Contains(BaseView vista)
        {
            return List.Contains(vista);
        }

        public void Remove(BaseView vista)
        {
            List.Remove(vista);
        }

        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator()
        {
            foreach (BaseView v in List)
            {
                yield return v;
            }
        }
    }

    /// <summary>DataGridView que avisa a la rejilla de las teclas antes de procesarlas.</summary>
    internal class RejillaInterna : DataGridView
    {
        public RejillaInterna()
        {
            DoubleBuffered = true;
            AllowUserToResizeRows = false;
            // El renglón para agregar lo muestra la vista (ListaConRenglonNuevo), no la DataGridView.
            AllowUserToAddRows = false;
            AutoGenerateColumns = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            ShowCellErrors = true;
            ShowRowErrors = true;
            StandardTab = false;
        }

        public Func<Keys, bool> TeclaPrevia;

        /// <summary>Dice si una columna de la DataGridView recibe el foco con Tab (OptionsColumn.TabStop).</summary>
        public Func<int, bool> ColumnaConTab;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && IsCurrentCellInEditMode)
            {
                // Mono cancela la edición y deja la rejilla sin el foco; como en Windows, la rejilla lo conserva.
                CancelEdit();
                Focus();
                return true;
            }
            if ((keyData & Keys.KeyCode) == Keys.Tab && (keyData & (Keys.Control | Keys.Alt)) == 0 && CurrentCell != null && ColumnaConTab != null)
            {
                bool atras = (keyData & Keys.Shift) == Keys.Shift;
                List<DataGridViewColumn> orden = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                int pos = orden.FindIndex(c => c.Index == CurrentCell.ColumnIndex);
                int fila = CurrentCell.RowIndex;
                for (int paso = 1; paso <= orden.Count * 2 && pos >= 0; paso++)
                {
                    int k = pos + (atras ? -paso : paso);
                    int f = fila + (int)Math.Floor((double)k / orden.Count);
                    int i = ((k % orden.Count) + orden.Count) % orden.Count;
                    if (f < 0 || f >= Rows.Count)
                    {
                        break;
                    }
                    if (ColumnaConTab(orden[i].Index))
                    {
                        if (f == fila && i == pos)
                        {
                            break;
                        }
                        try
                        {
                            EndEdit();
                            CurrentCell = Rows[f].Cells[orden[i].Index];
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        return true;
                    }
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Cuando es verdadero, las columnas se reparten el ancho visible (ColumnAutoWidth).</summary>
        public bool AnchoAutomatico;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            RepartirAncho();
            // Mono conserva el desplazamiento horizontal de cuando la rejilla era angosta aunque ya quepan las columnas:
            // la barra vuelve a 0 y OnResize hace que la rejilla tome ese valor.
            if (HorizontalScrollingOffset > 0 && Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + (RowHeadersVisible ? RowHeadersWidth : 0) <= ClientSize.Width)
            {
                HorizontalScrollBar.Value = 0;
                OnResize(e);
            }
        }

        /// <summary>Reparte el ancho disponible entre las columnas visibles en proporción a su ancho.</summary>
        public void RepartirAncho()
        {
            if (!AnchoAutomatico || Columns.Count == 0 || ClientSize.Width <= 0)
            {
                return;
            }
            List<DataGridViewColumn> visibles = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            int fijo = visibles.Where(c => c.Tag is string).Sum(c => c.Width);
            List<DataGridViewColumn> variables = visibles.Where(c => !(c.Tag is string)).ToList();
            int disponible = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - fijo - 2;
            if (Controls.OfType<VScrollBar>().Any(v => v.Visible))
            {
                disponible -= SystemInformation.VerticalScrollBarWidth;
            }
            int total = variables.Sum(c => Math.Max(1, (c.Tag as GridColumn) != null ? ((GridColumn)c.Tag).Width : c.Width));
            if (disponible <= variables.Count * 10 || total <= 0)
            {
                return;
            }
            int usado = 0;
            for (int i = 0; i < variables.Count; i++)
            {
                DataGridViewColumn c = variables[i];
                int peso = Math.Max(1, (c.Tag as GridColumn) != null ? ((GridColumn)c.Tag).Width : c.Width);
                int ancho = i == variables.Count - 1 ? disponible - usado : (int)((long)disponible * peso / total);
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                c.Width = Math.Max(c.MinimumWidth, ancho);
                usado += c.Width;
            }
        }

        /// <summary>Verdadero mientras se procesa la tecla (WM_KEYDOWN) que puede abrir la edición de la celda.</summary>
        public bool PorTecla;

        protected override bool ProcessKeyEventArgs(ref Message m)
        {
            // El carácter (WM_CHAR) de la tecla que abrió un editor sobrepuesto llega aún a la rejilla: va a la caja del
            // editor (ReflectMessage lo entrega en Mono al WndProc de la caja).
            DevExpress.XtraEditors.TextEdit sobrepuesto = Controls["sobrepuesto"] as DevExpress.XtraEditors.TextEdit;
            if (m.Msg == 0x102 && sobrepuesto != null)
            {
                return ReflectMessage(sobrepuesto.MaskBox.Handle, ref m);
            }
            PorTecla = m.Msg == 0x100;
            bool procesada = base.ProcessKeyEventArgs(ref m);
            PorTecla = false;
            return procesada;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (TeclaPrevia != null && TeclaPrevia(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>Rejilla: muestra su vista principal (GridView) sobre una DataGridView, con pie de resúmenes, navegador y búsqueda.</summary>
    public class GridControl : Control, ISupportInitialize, INavigatableControl
    {
        private readonly RejillaInterna _dgv;
        private readonly Panel _pie;
        private Panel _busqueda;
        private TextBox _txtBusqueda;
        private string _filtroOriginal;
        private DataView _vistaFiltrada;
        private bool _limpiandoBusqueda;
        private ControlNavigator _navegador;
        private bool _usaNavegador;
        private BaseView _mainView;
        private object _dataSource;
        private string _dataMember = string.Empty;
        private int _inicializando;
        private Panel _panelDetalle;
        private Label _tituloDetalle;
        private RejillaInterna _dgvDetalle;
        private bool _enDetalle;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            _dgv = new RejillaInterna { Dock = DockStyle.Fill };
            _dgv.TeclaPrevia = TeclaPrevia;
            _dgv.MouseDown += (s, e) => ReenviaRaton(e, 0);
            _dgv.MouseUp += (s, e) => ReenviaRaton(e, 1);
            _dgv.MouseClick += (s, e) => OnClick(EventArgs.Empty);
            _dgv.MouseDoubleClick += (s, e) => OnDoubleClick(EventArgs.Empty);
            _dgv.KeyDown += (s, e) => OnKeyDown(e);
            _dgv.KeyUp += (s, e) => OnKeyUp(e);
            _dgv.KeyPress += (s, e) => OnKeyPress(e);
            _dgv.Enter += (s, e) =>
            {
                _enDetalle = false;
                OnEnter(e);
            };
            _dgv.Scroll += (s, e) => _pie.Invalidate();
            _dgv.ColumnWidthChanged += (s, e) => _pie.Invalidate();
            _pie = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            _pie.Paint += Pie_Paint;
            Controls.Add(_dgv);
            Controls.Add(_pie);
            Size = new Size(400, 200);
        }

        public event EventHandler DataSourceChanged;
        public event KeyEventHandler ProcessGridKey;

        #region Vistas

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public ViewRepositoryCollection Views { get { return ViewCollection; } }

        public GridLevelTree LevelTree { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public object MenuManager { get; set; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>Vista principal que muestra la rejilla.</summary>
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value)
                {
                    return;
                }
                GridView anterior = _mainView as GridView;
                if (anterior != null)
                {
                    anterior.Desconecta();
                }
                _mainView = value;
                if (value != null)
                {
                    ViewCollection.Add(value);
                    if (value.GridControl != this)
                    {
                        value.GridControl = this;
                    }
                    value.AlCambiarOrigen();
                    GridView gv = value as GridView;
                    if (gv != null)
                    {
                        gv.Conecta(_dgv);
                    }
                }
                AcomodaPie();
                AcomodaBusqueda();
            }
        }

        /// <summary>Vista enfocada: el detalle abierto mientras uno de sus renglones tiene el foco; si no, la vista principal.</summary>
        public BaseView FocusedView
        {
            get
            {
                GridView gv = _mainView as GridView;
                return (_enDetalle && gv != null ? gv.GetDetailView(gv.FocusedRowHandle, 0) : null) ?? _mainView;
            }
        }

        /// <summary>Muestra bajo los renglones, con su título, la rejilla del detalle del renglón expandido (uno a la vez) y la
        /// devuelve; con null la oculta.</summary>
        internal RejillaInterna MuestraDetalle(string titulo)
        {
            // DevExpress nests each expanded detail inside the master grid, beneath its row, and
            // can keep several open at once. Here one shared RejillaInterna sits in a panel docked
            // below the rows, so each new detail replaces the previous one.
            if (_panelDetalle == null)
            {
                _dgvDetalle = new RejillaInterna { Dock = DockStyle.Fill };
                _dgvDetalle.Enter += (s, e) => _enDetalle = true;
                _tituloDetalle = new Label { Dock = DockStyle.Top, Height = 18, BackColor = SystemColors.ControlLight };
                _panelDetalle = new Panel { Dock = DockStyle.Bottom, Height = Math.Max(100, Height / 2) };
                _panelDetalle.Controls.Add(_dgvDetalle);
                _panelDetalle.Controls.Add(_tituloDetalle);
                Controls.Add(_panelDetalle);
                Controls.SetChildIndex(_dgv, 0);
            }
            _tituloDetalle.Text = titulo;
            _tituloDetalle.Visible = !string.IsNullOrEmpty(titulo);
            _panelDetalle.Visible = titulo != null;
            return _dgvDetalle;
        }

        public BaseView DefaultView { get { return _mainView; } }

        public GridView CreateView(string nombre)
        {
            // The name is ignored and a GridView is always returned. DevExpress's CreateView
            // builds a view of the registered type given by the name, such as a card or banded
            // view.
            return new GridView(this);
        }

        #endregion

        #region Datos

        /// <summary>Origen de datos: DataTable, DataView, DataSet (con DataMember), listas o BindingList.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                QuitaFiltroBusqueda();
                _dataSource = value;
                AvisaOrigen();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set
            {
                _dataMember = value ?? string.Empty;
                AvisaOrigen();
            }
        }

        private void AvisaOrigen()
        {
            if (_mainView != null)
            {
                _mainView.AlCambiarOrigen();
            }
            AcomodaPie();
        }

        public void RefreshDataSource()
        {
            _mainView?.RefreshData();
        }

        public void ForceInitialize()
        {
            if (_mainView != null && _inicializando == 0)
            {
                _mainView.AlCambiarOrigen();
            }
        }

        public void BeginUpdate()
        {
            _mainView?.BeginUpdate();
        }

        public void EndUpdate()
        {
            _mainView?.EndUpdate();
        }

        public void BeginInit()
        {
            _inicializando++;
        }

        public void EndInit()
        {
            if (_inicializando > 0)
            {
                _inicializando--;
            }
            if (_inicializando == 0)
            {
                _mainView?.AlCambiarOrigen();
                AcomodaPie();
                AcomodaBusqueda();
            }
        }

        #endregion

        #region Navegador

        /// <summary>Navegador de la rejilla (botones agregar, borrar, ...).</summary>
        public ControlNavigator EmbeddedNavigator
        {
            get
            {
                if (_navegador == null)
                {
                    _navegador = new ControlNavigator();
                    _navegador.Dock = DockStyle.Bottom;
                    _navegador.Visible = _usaNavegador;
                    EnlazaNavegador(_navegador);
                    // El navegador queda hasta abajo, el pie de resúmenes sobre él y la rejilla llena el resto.
                    Controls.Add(_navegador);
                    Controls.SetChildIndex(_dgv, 0);
                }
                return _navegador;
            }
        }

        public bool UseEmbeddedNavigator
        {
            get { return _usaNavegador; }
            set
            {
                _usaNavegador = value;
                EmbeddedNavigator.Visible = value;
            }
        }

        /// <summary>Apunta el navegador a esta rejilla (NavigatableControl).</summary>
        private void EnlazaNavegador(ControlNavigator nav)
        {
            nav.NavigatableControl = this;
        }

        /// <summary>Acción de un botón del navegador (agregar, borrar, terminar o cancelar edición, moverse).</summary>
        public void DoAction(NavigatorButtonType tipo)
        {
            DoAction(tipo.ToString());
        }

        /// <summary>Acción de un botón del navegador sobre la vista enfocada.</summary>
        internal void DoAction(string accion)
        {
            ColumnView v = FocusedView as ColumnView;
            GridView gv = v as GridView;
            if (v == null)
            {
                return;
            }
            switch (accion)
            {
                case "Append":
                    v.AddNewRow();
                    break;
                case "Remove":
                    v.DeleteRow(v.FocusedRowHandle);
                    break;
                case "EndEdit":
                    gv?.UpdateCurrentRow();
                    break;
                case "CancelEdit":
                    gv?.CancelUpdateCurrentRow();
                    break;
                case "First":
                    v.MoveFirst();
                    break;
                case "Last":
                    v.MoveLast();
                    break;
                case "Next":
                    v.MoveNext();
                    break;
                case "Prev":
                    v.MovePrev();
                    break;
                case "NextPage":
                    // A page here is always 20 rows and is not limited to the last row. DevExpress
                    // moves by the number of rows that fit in the visible area.
                    v.FocusedRowHandle = v.FocusedRowHandle + 20;
                    break;
                case "PrevPage":
                    v.FocusedRowHandle = Math.Max(0, v.FocusedRowHandle - 20);
                    break;
                case "Edit":
                    gv?.ShowEditor();
                    break;
            }
        }

        #endregion

        #region Ratón y teclado

        /// <summary>Pasa los eventos de ratón de la DataGridView como eventos de la rejilla (con DXMouseEventArgs).</summary>
        private void ReenviaRaton(MouseEventArgs e, int tipo)
        {
            Point p = PointToClient(_dgv.PointToScreen(e.Location));
            if (tipo == 0 && e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo ht = _dgv.HitTest(e.X, e.Y);
                GridView gv = _mainView as GridView;
                if (gv != null && ht.RowIndex >= 0 && ht.RowIndex < gv.RowCount && (_dgv.CurrentCell == null || _dgv.CurrentCell.RowIndex != ht.RowIndex) && !gv.IsEditing)
                {
                    int col = ht.ColumnIndex >= 0 ? ht.ColumnIndex : (_dgv.CurrentCell != null ? _dgv.CurrentCell.ColumnIndex : 0);
                    try
                    {
                        if (col >= 0 && col < _dgv.Columns.Count)
                        {
                            _dgv.CurrentCell = _dgv.Rows[ht.RowIndex].Cells[col];
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
            DXMouseEventArgs dx = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            if (tipo == 0)
            {
                OnMouseDown(dx);
            }
            else
            {
                OnMouseUp(dx);
            }
        }

        private bool TeclaPrevia(Keys tecla)
        {
            if (ProcessGridKey == null)
            {
                return false;
            }
            KeyEventArgs e = new KeyEventArgs(tecla);
            ProcessGridKey(this, e);
            return e.Handled;
        }

        #endregion

        #region Pie de resúmenes

        internal void AcomodaPie()
        {
            GridView gv = _mainView as GridView;
            bool ver = gv != null && gv.OptionsView.ShowFooter;
            if (_pie.Visible != ver)
            {
                _pie.Visible = ver;
            }
            _pie.Invalidate();
        }

        internal void RepintaPie()
        {
            if (_pie.Visible)
            {
                _pie.Invalidate();
            }
        }

        private void Pie_Paint(object sender, PaintEventArgs e)
        {
            GridView gv = _mainView as GridView;
            if (gv == null)
            {
                return;
            }
            using (Pen p = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawLine(p, 0, 0, _pie.Width, 0);
            }
            foreach (DataGridViewColumn dc in _dgv.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null || c.Summary.Count == 0 || !dc.Displayed)
                {
                    continue;
                }
                Rectangle r = _dgv.GetColumnDisplayRectangle(dc.Index, false);
                StringBuilder sb = new StringBuilder();
                foreach (GridSummaryItem s in c.Summary)
                {
                    if (s.SummaryType == SummaryItemType.None)
                    {
                        continue;
                    }
                    if (sb.Length > 0)
                    {
                        sb.Append("  ");
                    }
                    sb.Append(s.GetDisplayText(s.SummaryValue));
                }
                if (sb.Length == 0)
                {
                    continue;
                }
                Rectangle celda = new Rectangle(r.X + 2, 3, r.Width - 4, _pie.Height - 5);
                TextRenderer.DrawText(e.Graphics, sb.ToString(), Font, celda, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion

        #region Búsqueda

        /// <summary>Muestra la caja de búsqueda cuando la vista la pide siempre visible.</summary>
        internal void AcomodaBusqueda()
        {
            GridView gv = _mainView as GridView;
            // The find panel appears here only when OptionsFind.AlwaysVisible is set; DevExpress
            // can also open it from the keyboard (Ctrl+F) when the view allows it.
            bool ver = gv != null && gv.OptionsFind.AlwaysVisible;
            if (ver && _busqueda == null)
            {
                _busqueda = new Panel { Dock = DockStyle.Top, Height = 28 };
                Label l = new Label { Text = "Buscar:", AutoSize = true, Location = new Point(4, 7) };
                _txtBusqueda = new TextBox { Location = new Point(60, 4), Width = 260, Anchor = AnchorStyles.Left | AnchorStyles.Top };
                _txtBusqueda.TextChanged += (s, e) =>
                {
                    if (!_limpiandoBusqueda)
                    {
                        AplicaBusqueda(_txtBusqueda.Text);
                    }
                };
                _busqueda.Controls.Add(l);
                _busqueda.Controls.Add(_txtBusqueda);
                Controls.Add(_busqueda);
                Controls.SetChildIndex(_dgv, 0);
            }
            if (_busqueda != null)
            {
                _busqueda.Visible = ver;
            }
        }

        /// <summary>Filtra los renglones de un DataView por el texto buscado en las columnas visibles.</summary>
        private void AplicaBusqueda(string texto)
        {
            ColumnView v = _mainView as ColumnView;
            DataView dv = v == null ? null : v.Lista as DataView;
            // Only a DataView source is filtered; with any other list, typing in the box changes
            // nothing. DevExpress's find panel searches whatever source the view is bound to.
            if (dv == null)
            {
                return;
            }
            if (_vistaFiltrada != dv)
            {
                _vistaFiltrada = dv;
                _filtroOriginal = dv.RowFilter;
            }
            string limpio = (texto ?? string.Empty).Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            string filtro = _filtroOriginal ?? string.Empty;
            if (limpio.Length > 0)
            {
                List<string> partes = new List<string>();
                foreach (GridColumn c in v.Columns)
                {
                    if (c.Visible && dv.Table.Columns.Contains(c.FieldName) && dv.Table.Columns[c.FieldName].DataType != typeof(byte[]))
                    {
                        partes.Add("CONVERT([" + c.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + limpio + "%'");
                    }
                }
                if (partes.Count > 0)
                {
                    string busca = "(" + string.Join(" OR ", partes) + ")";
                    filtro = string.IsNullOrEmpty(filtro) ? busca : "(" + filtro + ") AND " + busca;
                }
            }
            try
            {
                dv.RowFilter = filtro;
            }
            catch (Exception)
            {
                return;
            }
            v.FocusedRowHandle = 0;
            RepintaPie();
        }

        private void QuitaFiltroBusqueda()
        {
            if (_vistaFiltrada != null)
            {
                try
                {
                    _vistaFiltrada.RowFilter = _filtroOriginal;
                }
                catch (Exception)
                {
                }
                _vistaFiltrada = null;
                _filtroOriginal = null;
                if (_txtBusqueda != null)
                {
                    _limpiandoBusqueda = true;
                    _txtBusqueda.Text = string.Empty;
                    _limpiandoBusqueda = false;
                }
            }
        }

        #endregion

        #region Exportación

        public void ExportToXlsx(string filePath)
        {
            ExportToXlsx(filePath, new DevExpress.XtraPrinting.XlsxExportOptionsEx());
        }

        /// <summary>Escribe las columnas visibles y los renglones de la vista principal a un libro de Excel.</summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            ColumnView v = _mainView as ColumnView;
            if (v == null)
            {
                throw new InvalidOperationException("La rejilla no tiene una vista que exportar.");
            }
            DevExpress.XtraPrinting.ExportadorXlsx.Exporta(v, filePath, options);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                (_mainView as GridView)?.Desconecta();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal class EspacioMenuRejilla { }
}

namespace DevExpress.XtraGrid.Editors
{
    internal class EspacioEditoresRejilla { }
}

namespace DevExpress.XtraGrid.StyleFormatConditions
{
    internal class EspacioCondiciones { }
}
