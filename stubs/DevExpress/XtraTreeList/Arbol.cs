// Reemplazo de DevExpress (DevExpress.XtraTreeList) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Imitates the DevExpress tree list control on top of a WinForms DataGridView. The DataSource
    /// setter, RefreshDataSource and list-change notices rebuild the nodes from KeyFieldName and
    /// ParentFieldName, and AlCambiarNodos then flattens the expanded nodes into grid rows. The
    /// grid's own events are translated into the tree list events, and the _armando flag stops the
    /// control's own writes to the grid from raising them again. Unlike the real control, this stub
    /// draws nothing itself: indent, expand box and summary footer are painted over the grid and a
    /// bottom panel.
    /// </summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }

    public enum DragNodesMode { None, Single, Multiple, Standard, Advanced }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public enum TreeListBestFitNodes { All, Display, Visible }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node)
        {
            PrevState = prevState;
            State = state;
            CanCheck = true;
        }

        public CheckState PrevState { get; private set; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; }
    }

    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point punto, DragEventArgs dragArgs) : base(node)
        {
            PtClient = punto;
            DragArgs = dragArgs;
            ImageIndex = 0;
        }

        public int ImageIndex { get; set; }
        public Point PtClient { get; private set; }
        public DragEventArgs DragArgs { get; private set; }
    }

    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object cellValue, string cellText, AppearanceObject appearance)
        {
            Node = node;
            Column = column;
            CellValue = cellValue;
            CellText = cellText;
            Appearance = appearance;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
        /// <summary>
        /// No code in this stub ever assigns Graphics or Bounds, so a handler always sees null and
        /// an empty rectangle, unlike the real control, which passes the cell's drawing surface and
        /// bounds. Setting Handled here only blanks the cell text.
        /// </summary>
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem repositoryItem) : base(node)
        {
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node)
        {
            Column = column;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public bool InRow { get { return Node != null; } }
    }

    /// <summary>Nodos seleccionados.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodos;

        internal TreeListMultiSelection(List<TreeListNode> nodos)
        {
            _nodos = nodos;
        }

        public int Count { get { return _nodos.Count; } }

        public TreeListNode this[int indice] { get { return indice >= 0 && indice < _nodos.Count ? _nodos[indice] : null; } }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _nodos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _nodos.GetEnumerator();
        }
    }

    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// The stub applies EvenRow and OddRow to every data cell, while the real control applies
        /// them only when its view options enable even and odd row appearance. Row, FocusedNode,
        /// HeaderPanel and FooterPanel are never read here, so setting them changes nothing on
        /// screen.
        /// </summary>
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedNode { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        internal event EventHandler Cambio;
        private bool _editable = true;
        private bool _readOnly;

        public bool Editable { get { return _editable; } set { _editable = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool PopulateServiceColumns { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        /// <summary>
        /// These customization flags are only stored. The grid never reads them: its columns are
        /// always built as not sortable, and no column moving, filter or quick-hide behaviour
        /// depends on them.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class TreeListOptionsPrint
    {
        /// <summary>
        /// This flag is stored and never read, because the stub has no printing.
        /// </summary>
        public bool AutoRowHeight { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        internal event EventHandler Cambio;
        private DefaultNodeCheckBoxStyle _checkBoxStyle;
        private bool _showCheckBoxes;
        private bool _showSummaryFooter;

        public bool AllowBandColumnsMultiRow { get; set; }
        public TreeListBestFitNodes BestFitNodes { get; set; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get { return _checkBoxStyle; } set { _checkBoxStyle = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool ShowCheckBoxes { get { return _showCheckBoxes; } set { _showCheckBoxes = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowSummaryFooter { get { return _showSummaryFooter; } set { _showSummaryFooter = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// ShowIndicator, ShowColumns, ShowHorzLines, ShowVertLines, AutoWidth, FocusRectStyle,
        /// AllowBandColumnsMultiRow and BestFitNodes are stored but never read here. In the real
        /// control they hide the row indicator, hide the column headers, hide grid lines and fit
        /// columns to the control's width, so setting them in this stub leaves the grid unchanged.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>Árbol con columnas: nodos armados del origen por KeyFieldName/ParentFieldName, mostrados en una DataGridView con sangría.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private const int Sangria = 16;
        private readonly DataGridView _dgv;
        private readonly Panel _pie;
        private readonly List<TreeListNode> _visibles = new List<TreeListNode>();
        private readonly Dictionary<TreeListColumn, DataGridViewColumn> _mapa = new Dictionary<TreeListColumn, DataGridViewColumn>();
        private DataGridViewCheckBoxColumn _colMarca;
        private object _dataSource;
        private IList _lista;
        private PropertyDescriptorCollection _props;
        private int _actualizando;
        private bool _armando;
        private TreeListNode _focusedNode;
        private Point _inicioArrastre = Point.Empty;
        private TreeListNode _nodoArrastre;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Bands = new TreeListBandCollection();
            RepositoryItems = new RepositoryItemCollection();
            Appearance = new TreeListAppearanceCollection();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsCustomization = new TreeListOptionsCustomization();
            OptionsDragAndDrop = new TreeListOptionsDragAndDrop();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior.Cambio += (s, e) => ArmaColumnas();
            OptionsView.Cambio += (s, e) => ArmaColumnas();
            _dgv = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnEnter
            };
            _dgv.CellFormatting += Dgv_CellFormatting;
            _dgv.CellPainting += Dgv_CellPainting;
            _dgv.CellMouseClick += Dgv_CellMouseClick;
            _dgv.CellBeginEdit += Dgv_CellBeginEdit;
            _dgv.CellValueChanged += Dgv_CellValueChanged;
            _dgv.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_dgv.IsCurrentCellDirty && _dgv.CurrentCell is DataGridViewCheckBoxCell)
                {
                    _dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            _dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            _dgv.KeyDown += Dgv_KeyDown;
            _dgv.DataError += (s, e) => e.ThrowException = false;
            _dgv.MouseDown += (s, e) =>
            {
                _inicioArrastre = e.Location;
                DataGridView.HitTestInfo ht = _dgv.HitTest(e.X, e.Y);
                _nodoArrastre = ht.RowIndex >= 0 && ht.RowIndex < _visibles.Count ? _visibles[ht.RowIndex] : null;
                OnMouseDown(new DXMouseEventArgs(e.Button, e.Clicks, e.X + _dgv.Left, e.Y + _dgv.Top, e.Delta));
            };
            _dgv.MouseMove += Dgv_MouseMove;
            _dgv.MouseUp += (s, e) => OnMouseUp(new DXMouseEventArgs(e.Button, e.Clicks, e.X + _dgv.Left, e.Y + _dgv.Top, e.Delta));
            _dgv.MouseDoubleClick += (s, e) => OnDoubleClick(EventArgs.Empty);
            _dgv.DragOver += (s, e) => AlArrastrar(e);
            _dgv.DragDrop += (s, e) => OnDragDrop(e);
            _dgv.DragEnter += (s, e) => OnDragEnter(e);
            _dgv.Scroll += (s, e) => _pie.Invalidate();
            _dgv.ColumnWidthChanged += (s, e) => _pie.Invalidate();
            _pie = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            _pie.Paint += Pie_Paint;
            Controls.Add(_dgv);
            Controls.Add(_pie);
            Size = new Size(300, 200);
        }

        #region Propiedades

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListBandCollection Bands { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsCustomization OptionsCustomization { get; private set; }
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public object MenuManager { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// This stub never reads RootValue. ArmaNodos makes a row a root only when its parent value
        /// matches no row's key, or matches the row's own key. The real control also uses RootValue
        /// to decide which rows are roots.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; } = string.Empty;

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CancelEventHandler ShowingEditor;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Origen de datos (BindingList, List, DataTable).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList anterior = _lista as IBindingList;
                if (anterior != null)
                {
                    anterior.ListChanged -= Lista_ListChanged;
                }
                _dataSource = value;
                // DataMember is read only here and in RefreshDataSource. Changing DataMember after
                // DataSource has been set therefore has no effect until one of those runs again.
                _lista = AyudaDatos.ObtenLista(value, DataMember);
                _props = AyudaDatos.Propiedades(_lista);
                IBindingList bl = _lista as IBindingList;
                if (bl != null)
                {
                    bl.ListChanged += Lista_ListChanged;
                }
                ArmaNodos(false);
            }
        }

        internal PropertyDescriptor Propiedad(string campo)
        {
            return _props == null || string.IsNullOrEmpty(campo) ? null : _props.Find(campo, true);
        }

        #endregion

        #region Nodos

        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                _dgv.Invalidate();
                _pie.Invalidate();
                return;
            }
            ArmaNodos(true);
        }

        /// <summary>Arma los nodos: raíces son los renglones cuyo padre no es llave de otro renglón.</summary>
        private void ArmaNodos(bool conservar)
        {
            Dictionary<object, TreeListNode> previos = new Dictionary<object, TreeListNode>();
            if (conservar)
            {
                foreach (TreeListNode n in TodosLosNodos())
                {
                    if (n.Renglon != null && !previos.ContainsKey(n.Renglon))
                    {
                        previos[n.Renglon] = n;
                    }
                }
            }
            object renglonFoco = _focusedNode != null ? _focusedNode.Renglon : null;
            Nodes.Limpia();
            _focusedNode = null;
            if (_lista != null)
            {
                PropertyDescriptor pk = Propiedad(KeyFieldName);
                PropertyDescriptor pp = Propiedad(ParentFieldName);
                List<TreeListNode> todos = new List<TreeListNode>();
                Dictionary<string, TreeListNode> porLlave = new Dictionary<string, TreeListNode>();
                int id = 0;
                foreach (object r in _lista)
                {
                    TreeListNode n = new TreeListNode(this, null, r) { Id = id++ };
                    TreeListNode previo;
                    if (previos.TryGetValue(r, out previo))
                    {
                        n.FijaExpandido(previo.Expanded);
                        TreeListNode.FijaMarca(n, previo.CheckState);
                    }
                    todos.Add(n);
                    if (pk != null)
                    {
                        string k = Convert.ToString(pk.GetValue(r));
                        if (!porLlave.ContainsKey(k))
                        {
                            porLlave[k] = n;
                        }
                    }
                }
                foreach (TreeListNode n in todos)
                {
                    TreeListNode padre = null;
                    if (pk != null && pp != null)
                    {
                        string kp = Convert.ToString(pp.GetValue(n.Renglon));
                        porLlave.TryGetValue(kp, out padre);
                        if (padre == n)
                        {
                            padre = null;
                        }
                    }
                    n.ParentNode = padre;
                    if (padre != null)
                    {
                        padre.Nodes.Agrega(n);
                    }
                    else
                    {
                        Nodes.Agrega(n);
                    }
                }
                // Only the first column with a SortOrder is used. Any further sorted columns are
                // ignored, while the real control sorts by several columns in turn. Sorting also
                // happens only when nodes are rebuilt: changing a column's SortOrder later does
                // not reorder the tree until the next rebuild.
                TreeListColumn orden = Columns.Cast<TreeListColumn>().FirstOrDefault(c => c.SortOrder != SortOrder.None);
                if (orden != null)
                {
                    Ordena(Nodes, orden);
                }
                if (renglonFoco != null)
                {
                    _focusedNode = todos.FirstOrDefault(n => n.Renglon == renglonFoco);
                }
                if (_focusedNode == null && todos.Count > 0)
                {
                    _focusedNode = Nodes.FirstNode;
                }
            }
            if (Columns.Count == 0 && _props != null && _props.Count > 0)
            {
                foreach (PropertyDescriptor pd in _props)
                {
                    if (pd.Name == KeyFieldName || pd.Name == ParentFieldName || (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])))
                    {
                        continue;
                    }
                    Columns.AddField(pd.Name);
                }
            }
            AlCambiarNodos();
        }

        /// <summary>Ordena los nodos (y sus hijos) por el valor de la columna.</summary>
        private static void Ordena(TreeListNodes nodos, TreeListColumn columna)
        {
            int signo = columna.SortOrder == SortOrder.Descending ? -1 : 1;
            nodos.Ordena((a, b) => signo * Compara(a.GetValue(columna), b.GetValue(columna)));
            foreach (TreeListNode n in nodos)
            {
                Ordena(n.Nodes, columna);
            }
        }

        private static int Compara(object a, object b)
        {
            bool na = a == null || a == DBNull.Value;
            bool nb = b == null || b == DBNull.Value;
            if (na || nb)
            {
                return na == nb ? 0 : (na ? -1 : 1);
            }
            try
            {
                return Comparer.Default.Compare(a, b);
            }
            catch (ArgumentException)
            {
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
            }
        }

        /// <summary>Todos los nodos en orden (padre antes que hijos).</summary>
        internal IEnumerable<TreeListNode> TodosLosNodos()
        {
            Stack<IEnumerator<TreeListNode>> pila = new Stack<IEnumerator<TreeListNode>>();
            pila.Push(Nodes.GetEnumerator());
            while (pila.Count > 0)
            {
                IEnumerator<TreeListNode> e = pila.Peek();
                if (!e.MoveNext())
                {
                    pila.Pop();
                    continue;
                }
                yield return e.Current;
                pila.Push(e.Current.Nodes.GetEnumerator());
            }
        }

        /// <summary>Los nodos o su expansión cambiaron: se vuelven a mostrar.</summary>
        internal void AlCambiarNodos()
        {
            if (_actualizando > 0 || _armando)
            {
                return;
            }
            _armando = true;
            try
            {
                if (_dgv.Columns.Count == 0 || _dgv.Columns.Count != _mapa.Count + (_colMarca != null ? 1 : 0))
                {
                    ArmaColumnasInterno();
                }
                _visibles.Clear();
                foreach (TreeListNode n in Nodes)
                {
                    AgregaVisibles(n);
                }
                _dgv.Rows.Clear();
                if (_visibles.Count > 0 && _dgv.Columns.Count > 0)
                {
                    _dgv.Rows.Add(_visibles.Count);
                    for (int i = 0; i < _visibles.Count; i++)
                    {
                        LlenaRenglon(i);
                    }
                    int f = _focusedNode != null ? _visibles.IndexOf(_focusedNode) : -1;
                    if (f >= 0)
                    {
                        MueveCelda(f);
                    }
                }
            }
            finally
            {
                _armando = false;
            }
            _pie.Visible = OptionsView.ShowSummaryFooter;
            _pie.Invalidate();
        }

        private void AgregaVisibles(TreeListNode n)
        {
            if (!n.Visible)
            {
                return;
            }
            _visibles.Add(n);
            if (n.Expanded)
            {
                foreach (TreeListNode h in n.Nodes)
                {
                    AgregaVisibles(h);
                }
            }
        }

        private void LlenaRenglon(int i)
        {
            TreeListNode n = _visibles[i];
            DataGridViewRow fila = _dgv.Rows[i];
            fila.Tag = n;
            if (_colMarca != null)
            {
                fila.Cells[_colMarca.Index].Value = n.Checked;
            }
            foreach (KeyValuePair<TreeListColumn, DataGridViewColumn> p in _mapa)
            {
                RepositoryItem item = EditorDeCelda(n, p.Key);
                bool casilla = EsCasilla(item);
                DataGridViewCell celda = fila.Cells[p.Value.Index];
                if (p.Value is DataGridViewCheckBoxColumn && !casilla)
                {
                    celda = new DataGridViewTextBoxCell();
                    fila.Cells[p.Value.Index] = celda;
                    celda.ReadOnly = true;
                }
                else if (!(p.Value is DataGridViewCheckBoxColumn) && casilla)
                {
                    celda = new DataGridViewCheckBoxCell();
                    fila.Cells[p.Value.Index] = celda;
                }
                object v = n.GetValue(p.Key);
                celda.Tag = item;
                celda.Value = celda is DataGridViewCheckBoxCell ? (object)(v is bool && (bool)v) : v;
            }
        }

        private static bool EsCasilla(RepositoryItem item)
        {
            return item != null && item.GetType().Name.Contains("CheckEdit");
        }

        private RepositoryItem EditorDeCelda(TreeListNode n, TreeListColumn c)
        {
            RepositoryItem item = c.ColumnEdit;
            if (CustomNodeCellEdit != null)
            {
                GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(n, c, item);
                CustomNodeCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        internal void RepintaCasillas()
        {
            if (_colMarca == null || _armando)
            {
                return;
            }
            for (int i = 0; i < _visibles.Count && i < _dgv.Rows.Count; i++)
            {
                _dgv.Rows[i].Cells[_colMarca.Index].Value = _visibles[i].Checked;
            }
        }

        internal void RepintaNodo(TreeListNode n)
        {
            int i = _visibles.IndexOf(n);
            if (i >= 0 && !_armando)
            {
                _armando = true;
                try
                {
                    LlenaRenglon(i);
                }
                finally
                {
                    _armando = false;
                }
            }
            _pie.Invalidate();
        }

        #endregion

        #region Columnas

        internal void AlCambiarColumnas()
        {
            ArmaColumnas();
        }

        private void ArmaColumnas()
        {
            if (_actualizando > 0)
            {
                return;
            }
            ArmaColumnasInterno();
            AlCambiarNodos();
        }

        private void ArmaColumnasInterno()
        {
            bool armando = _armando;
            _armando = true;
            try
            {
                _dgv.Rows.Clear();
                _dgv.Columns.Clear();
                _mapa.Clear();
                _colMarca = null;
                if (OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || OptionsView.ShowCheckBoxes)
                {
                    _colMarca = new DataGridViewCheckBoxColumn { HeaderText = string.Empty, Width = 24, Name = "colMarcaNodo" };
                    _dgv.Columns.Add(_colMarca);
                }
                bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
                foreach (TreeListColumn c in Columns.Cast<TreeListColumn>().Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
                {
                    DataGridViewColumn dc = EsCasilla(c.ColumnEdit) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.GetCaption();
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = c.Width > 0 ? c.Width : 75;
                    if (c.MinWidth > 0)
                    {
                        dc.MinimumWidth = c.MinWidth;
                    }
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.ReadOnly = !editable || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                    if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far)
                    {
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    {
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    _mapa[c] = dc;
                    _dgv.Columns.Add(dc);
                }
                _dgv.ReadOnly = false;
                _dgv.MultiSelect = OptionsSelection.MultiSelect;
            }
            finally
            {
                _armando = armando;
            }
        }

        public TreeListColumn FocusedColumn
        {
            get
            {
                if (_dgv.CurrentCell != null)
                {
                    TreeListColumn c = _dgv.Columns[_dgv.CurrentCell.ColumnIndex].Tag as TreeListColumn;
                    if (c != null)
                    {
                        return c;
                    }
                }
                return _mapa.Keys.FirstOrDefault();
            }
            set
            {
                DataGridViewColumn dc;
                if (value != null && _mapa.TryGetValue(value, out dc) && _dgv.CurrentCell != null)
                {
                    _dgv.CurrentCell = _dgv.Rows[_dgv.CurrentCell.RowIndex].Cells[dc.Index];
                }
            }
        }

        #endregion

        #region Foco, selección y expansión

        public TreeListNode FocusedNode
        {
            get { return _focusedNode; }
            set
            {
                TreeListNode anterior = _focusedNode;
                _focusedNode = value;
                int i = value != null ? _visibles.IndexOf(value) : -1;
                if (i >= 0)
                {
                    MueveCelda(i);
                }
                if (anterior != value)
                {
                    FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(anterior, value));
                }
            }
        }

        private void MueveCelda(int fila)
        {
            int col = _dgv.CurrentCell != null ? _dgv.CurrentCell.ColumnIndex : (_mapa.Count > 0 ? _mapa.Values.First().Index : 0);
            if (col < 0 || col >= _dgv.Columns.Count || fila >= _dgv.Rows.Count)
            {
                return;
            }
            bool armando = _armando;
            _armando = true;
            try
            {
                _dgv.CurrentCell = _dgv.Rows[fila].Cells[col];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _armando = armando;
            }
        }

        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_armando || _dgv.CurrentCell == null)
            {
                return;
            }
            int r = _dgv.CurrentCell.RowIndex;
            TreeListNode n = r >= 0 && r < _visibles.Count ? _visibles[r] : null;
            if (n != _focusedNode)
            {
                TreeListNode anterior = _focusedNode;
                _focusedNode = n;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(anterior, n));
            }
        }

        /// <summary>Nodos seleccionados (o el enfocado).</summary>
        public TreeListMultiSelection Selection
        {
            get
            {
                List<TreeListNode> sel = new List<TreeListNode>();
                foreach (DataGridViewRow r in _dgv.SelectedRows)
                {
                    if (r.Index >= 0 && r.Index < _visibles.Count)
                    {
                        sel.Add(_visibles[r.Index]);
                    }
                }
                sel.Sort((a, b) => _visibles.IndexOf(a).CompareTo(_visibles.IndexOf(b)));
                if (sel.Count == 0 && _focusedNode != null)
                {
                    sel.Add(_focusedNode);
                }
                return new TreeListMultiSelection(sel);
            }
        }

        public void ExpandAll()
        {
            foreach (TreeListNode n in Nodes)
            {
                TreeListNode.FijaExpandidoTodo(n, true);
            }
            AlCambiarNodos();
        }

        public void CollapseAll()
        {
            foreach (TreeListNode n in Nodes)
            {
                TreeListNode.FijaExpandidoTodo(n, false);
            }
            AlCambiarNodos();
        }

        public void CheckAll()
        {
            foreach (TreeListNode n in Nodes)
            {
                TreeListNode.FijaMarca(n, CheckState.Checked);
            }
            RepintaCasillas();
        }

        public void UncheckAll()
        {
            foreach (TreeListNode n in Nodes)
            {
                TreeListNode.FijaMarca(n, CheckState.Unchecked);
            }
            RepintaCasillas();
        }

        public List<TreeListNode> GetAllCheckedNodes()
        {
            return TodosLosNodos().Where(n => n.Checked).ToList();
        }

        /// <summary>Posición del nodo entre sus hermanos.</summary>
        public int GetNodeIndex(TreeListNode node)
        {
            if (node == null)
            {
                return -1;
            }
            TreeListNodes hermanos = node.ParentNode != null ? node.ParentNode.Nodes : Nodes;
            return hermanos.IndexOf(node);
        }

        /// <summary>Mueve el nodo a otra posición entre sus hermanos.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null)
            {
                return;
            }
            TreeListNodes hermanos = node.ParentNode != null ? node.ParentNode.Nodes : Nodes;
            hermanos.Quita(node);
            hermanos.Inserta(index < 0 ? hermanos.Count : index, node);
            AlCambiarNodos();
        }

        public int GetVisibleIndexByNode(TreeListNode node)
        {
            return _visibles.IndexOf(node);
        }

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            return index >= 0 && index < _visibles.Count ? _visibles[index] : null;
        }

        public TreeListNode FindNodeByKeyID(object key)
        {
            PropertyDescriptor pk = Propiedad(KeyFieldName);
            return TodosLosNodos().FirstOrDefault(n => pk != null && Equals(Convert.ToString(pk.GetValue(n.Renglon)), Convert.ToString(key)));
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Renglon;
        }

        public TreeListHitInfo CalcHitInfo(Point punto)
        {
            TreeListHitInfo info = new TreeListHitInfo();
            Point p = _dgv.PointToClient(PointToScreen(punto));
            DataGridView.HitTestInfo ht = _dgv.HitTest(p.X, p.Y);
            if (ht.RowIndex >= 0 && ht.RowIndex < _visibles.Count)
            {
                info.Node = _visibles[ht.RowIndex];
            }
            if (ht.ColumnIndex >= 0)
            {
                info.Column = _dgv.Columns[ht.ColumnIndex].Tag as TreeListColumn;
            }
            return info;
        }

        #endregion

        #region Datos

        public void BeginUpdate()
        {
            _actualizando++;
        }

        public void EndUpdate()
        {
            if (_actualizando > 0)
            {
                _actualizando--;
            }
            if (_actualizando == 0)
            {
                ArmaColumnas();
            }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public void ForceInitialize()
        {
            if (_actualizando == 0)
            {
                AlCambiarNodos();
            }
        }

        /// <summary>Vuelve a leer el origen conservando marcas y expansión.</summary>
        public void RefreshDataSource()
        {
            _lista = AyudaDatos.ObtenLista(_dataSource, DataMember);
            _props = AyudaDatos.Propiedades(_lista);
            ArmaNodos(true);
        }

        public void BestFitColumns()
        {
            // The grid always resizes to the displayed cells here, whatever
            // OptionsView.BestFitNodes holds.
            _dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        public void PostEditor()
        {
            if (_dgv.IsCurrentCellInEditMode)
            {
                _dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        public void CloseEditor()
        {
            PostEditor();
            _dgv.EndEdit();
        }

        #endregion

        #region Eventos de la DataGridView

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _visibles.Count || e.ColumnIndex < 0)
            {
                return;
            }
            TreeListColumn c = _dgv.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (c == null)
            {
                return;
            }
            TreeListNode n = _visibles[e.RowIndex];
            RepositoryItem itemCelda = _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as RepositoryItem;
            if (itemCelda != null && itemCelda.GetType() == typeof(RepositoryItem))
            {
                // Un editor sin tipo no dibuja nada en la celda.
                e.Value = string.Empty;
                e.FormattingApplied = true;
                return;
            }
            AppearanceObject ap = new AppearanceObject();
            ap.Assign(e.RowIndex % 2 == 0 ? Appearance.EvenRow : Appearance.OddRow);
            if (NodeCellStyle != null)
            {
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, c, ap));
            }
            object valor = n.GetValue(c);
            string texto = e.Value is bool ? null : TextoCelda(c, valor);
            if (CustomDrawNodeCell != null)
            {
                CustomDrawNodeCellEventArgs cd = new CustomDrawNodeCellEventArgs(n, c, valor, texto, ap);
                CustomDrawNodeCell(this, cd);
                if (cd.Handled && !(e.Value is bool))
                {
                    texto = string.Empty;
                }
                else
                {
                    texto = cd.CellText ?? texto;
                }
            }
            if (!ap.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = ap.BackColor;
            }
            if (!ap.ForeColor.IsEmpty)
            {
                e.CellStyle.ForeColor = ap.ForeColor;
            }
            if (ap.Font != null)
            {
                e.CellStyle.Font = ap.Font;
            }
            if (_mapa.Values.First() == _dgv.Columns[e.ColumnIndex])
            {
                e.CellStyle.Padding = new Padding(n.Level * Sangria + Sangria, 0, 0, 0);
            }
            if (texto != null)
            {
                e.Value = texto;
                e.FormattingApplied = true;
            }
        }

        private static string TextoCelda(TreeListColumn c, object valor)
        {
            if (valor == null || valor == DBNull.Value)
            {
                return string.Empty;
            }
            if (c.ColumnEdit != null)
            {
                string t = c.ColumnEdit.GetDisplayText(valor);
                if (t != null)
                {
                    return t;
                }
            }
            if (!c.Format.IsEmpty)
            {
                return c.Format.GetDisplayText(valor);
            }
            return Convert.ToString(valor);
        }

        /// <summary>Dibuja el signo de expandir o contraer en la primera columna de datos.</summary>
        private void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _visibles.Count || e.ColumnIndex < 0 || _mapa.Count == 0 || _mapa.Values.First().Index != e.ColumnIndex)
            {
                return;
            }
            TreeListNode n = _visibles[e.RowIndex];
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            if (n.HasChildren)
            {
                Rectangle r = new Rectangle(e.CellBounds.X + n.Level * Sangria + 3, e.CellBounds.Y + (e.CellBounds.Height - 9) / 2, 9, 9);
                e.Graphics.FillRectangle(Brushes.White, r);
                e.Graphics.DrawRectangle(Pens.Gray, r);
                e.Graphics.DrawLine(Pens.Black, r.X + 2, r.Y + 4, r.X + 6, r.Y + 4);
                if (!n.Expanded)
                {
                    e.Graphics.DrawLine(Pens.Black, r.X + 4, r.Y + 2, r.X + 4, r.Y + 6);
                }
            }
            e.Handled = true;
        }

        private void Dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _visibles.Count || e.ColumnIndex < 0)
            {
                return;
            }
            TreeListNode n = _visibles[e.RowIndex];
            if (_colMarca != null && e.ColumnIndex == _colMarca.Index)
            {
                CambiaMarca(n);
                return;
            }
            if (_mapa.Count > 0 && _mapa.Values.First().Index == e.ColumnIndex && n.HasChildren && e.X < n.Level * Sangria + Sangria)
            {
                n.Expanded = !n.Expanded;
            }
        }

        /// <summary>Cambia la casilla del nodo pasando por BeforeCheckNode.</summary>
        private void CambiaMarca(TreeListNode n)
        {
            CheckState nuevo = n.Checked ? CheckState.Unchecked : CheckState.Checked;
            CheckNodeEventArgs e = new CheckNodeEventArgs(n, n.CheckState, nuevo);
            BeforeCheckNode?.Invoke(this, e);
            if (e.CanCheck)
            {
                n.CheckState = e.State;
                AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
            }
            RepintaCasillas();
        }

        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            TreeListNode n = _focusedNode;
            if (n != null)
            {
                if ((e.KeyCode == Keys.Add || e.KeyCode == Keys.Right) && n.HasChildren && !n.Expanded)
                {
                    n.Expanded = true;
                    e.Handled = true;
                }
                else if ((e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Left) && n.Expanded)
                {
                    n.Expanded = false;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Space && _colMarca != null && !_dgv.IsCurrentCellInEditMode)
                {
                    CambiaMarca(n);
                    e.Handled = true;
                }
            }
            if (!e.Handled)
            {
                OnKeyDown(e);
            }
        }

        private void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (_armando)
            {
                return;
            }
            if (_colMarca != null && e.ColumnIndex == _colMarca.Index)
            {
                e.Cancel = true;
                return;
            }
            TreeListColumn c = _dgv.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (c == null || e.RowIndex >= _visibles.Count || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                e.Cancel = true;
                return;
            }
            _focusedNode = _visibles[e.RowIndex];
            CancelEventArgs ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_armando || e.RowIndex < 0 || e.RowIndex >= _visibles.Count || e.ColumnIndex < 0)
            {
                return;
            }
            TreeListColumn c = _dgv.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (c == null)
            {
                return;
            }
            TreeListNode n = _visibles[e.RowIndex];
            object v = _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            try
            {
                AyudaDatos.EscribeValor(n.Renglon, Propiedad(c.FieldName), c.FieldName, v);
            }
            catch (Exception ex)
            {
                _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = ex.Message;
                return;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, n.GetValue(c)));
            _pie.Invalidate();
        }

        #endregion

        #region Arrastre

        private void Dgv_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(new DXMouseEventArgs(e.Button, e.Clicks, e.X + _dgv.Left, e.Y + _dgv.Top, e.Delta));
            if (e.Button != MouseButtons.Left || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || _nodoArrastre == null)
            {
                return;
            }
            Size umbral = SystemInformation.DragSize;
            if (Math.Abs(e.X - _inicioArrastre.X) < umbral.Width && Math.Abs(e.Y - _inicioArrastre.Y) < umbral.Height)
            {
                return;
            }
            TreeListNode nodo = _nodoArrastre;
            _nodoArrastre = null;
            FocusedNode = nodo;
            _dgv.AllowDrop = true;
            // The drop side only forwards DragOver, DragEnter and DragDrop to the control's
            // events. The stub never moves the dragged node itself. In the real control, a
            // DragNodesMode other than None makes a drop inside the tree move the node without any
            // handler.
            DoDragDrop(new DataObject(typeof(TreeListNode).FullName, nodo), DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void AlArrastrar(DragEventArgs e)
        {
            OnDragOver(e);
            if (CalcNodeDragImageIndex != null)
            {
                Point p = PointToClient(new Point(e.X, e.Y));
                TreeListHitInfo hi = CalcHitInfo(p);
                // Any ImageIndex the handler sets is never read back in this stub, so the drag
                // feedback does not change. The real control uses that index to show the
                // drop-position image.
                CalcNodeDragImageIndex(this, new CalcNodeDragImageIndexEventArgs(hi.Node, p, e));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _dgv.AllowDrop = AllowDrop || OptionsDragAndDrop.DragNodesMode != DragNodesMode.None;
        }

        #endregion

        #region Pie

        private void Pie_Paint(object sender, PaintEventArgs e)
        {
            foreach (KeyValuePair<TreeListColumn, DataGridViewColumn> p in _mapa)
            {
                TreeListColumn c = p.Key;
                if (c.SummaryFooter == SummaryItemType.None || !p.Value.Displayed)
                {
                    continue;
                }
                List<object> renglones = (c.AllNodesSummary ? TodosLosNodos() : Nodes).Select(n => n.Renglon).ToList();
                object valor = AyudaDatos.CalculaResumen(renglones, c.FieldName, (DevExpress.Data.SummaryItemType)Enum.Parse(typeof(DevExpress.Data.SummaryItemType), c.SummaryFooter.ToString()));
                string f = c.SummaryFooterStrFormat;
                string texto;
                try
                {
                    texto = string.IsNullOrEmpty(f) ? Convert.ToString(valor) : (f.Contains("{") ? string.Format(f, valor) : string.Format("{0:" + f + "}", valor));
                }
                catch (FormatException)
                {
                    texto = Convert.ToString(valor);
                }
                Rectangle r = _dgv.GetColumnDisplayRectangle(p.Value.Index, false);
                TextRenderer.DrawText(e.Graphics, texto, Font, new Rectangle(r.X + 2, 3, r.Width - 4, _pie.Height - 5), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion
    }
}
