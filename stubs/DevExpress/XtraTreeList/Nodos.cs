// Reemplazo de DevExpress (DevExpress.XtraTreeList.Nodes, DevExpress.XtraTreeList.Columns) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>Nodo del árbol: un renglón del origen con sus hijos y su casilla.</summary>
    public class TreeListNode
    {
        private CheckState _checkState = CheckState.Unchecked;
        private bool _expanded;

        internal TreeListNode(TreeList treeList, TreeListNode padre, object renglon)
        {
            TreeList = treeList;
            ParentNode = padre;
            Renglon = renglon;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public int Id { get; internal set; }

        /// <summary>Renglón del origen de datos que muestra el nodo.</summary>
        internal object Renglon { get; private set; }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public bool HasChildren { get { return Nodes.Count > 0; } }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                TreeList?.AlCambiarNodos();
            }
        }

        internal void FijaExpandido(bool valor)
        {
            _expanded = valor;
        }

        public bool Visible { get; set; } = true;

        public bool Checked
        {
            get { return _checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                _checkState = value;
                TreeList?.RepintaCasillas();
            }
        }

        public object GetValue(object columna)
        {
            string campo = CampoDe(columna);
            return AyudaDatos.LeeValor(Renglon, TreeList == null ? null : TreeList.Propiedad(campo), campo);
        }

        public void SetValue(object columna, object valor)
        {
            string campo = CampoDe(columna);
            AyudaDatos.EscribeValor(Renglon, TreeList == null ? null : TreeList.Propiedad(campo), campo, valor);
            TreeList?.RepintaNodo(this);
        }

        public object this[object columna]
        {
            get { return GetValue(columna); }
            set { SetValue(columna, value); }
        }

        public string GetDisplayText(object columna)
        {
            // The raw value's ToString is returned and the column's Format and ColumnEdit are
            // ignored, whereas DevExpress returns the cell's text as its editor and format would
            // display it.
            return Convert.ToString(GetValue(columna));
        }

        private static string CampoDe(object columna)
        {
            DevExpress.XtraTreeList.Columns.TreeListColumn c = columna as DevExpress.XtraTreeList.Columns.TreeListColumn;
            if (c != null)
            {
                return c.FieldName;
            }
            // Any argument that is not a column becomes a field name through Convert.ToString, so
            // the integer 2 looks up a field named "2". DevExpress's GetValue instead takes an
            // integer as the column's absolute index.
            return Convert.ToString(columna);
        }

        /// <summary>Marca el nodo y todos sus descendientes.</summary>
        public void CheckAll()
        {
            FijaMarca(this, CheckState.Checked);
            TreeList?.RepintaCasillas();
        }

        /// <summary>Desmarca el nodo y todos sus descendientes.</summary>
        public void UncheckAll()
        {
            FijaMarca(this, CheckState.Unchecked);
            TreeList?.RepintaCasillas();
        }

        internal static void FijaMarca(TreeListNode nodo, CheckState estado)
        {
            nodo._checkState = estado;
            foreach (TreeListNode n in nodo.Nodes)
            {
                FijaMarca(n, estado);
            }
        }

        public void ExpandAll()
        {
            FijaExpandidoTodo(this, true);
            TreeList?.AlCambiarNodos();
        }

        public void CollapseAll()
        {
            FijaExpandidoTodo(this, false);
            TreeList?.AlCambiarNodos();
        }

        internal static void FijaExpandidoTodo(TreeListNode nodo, bool valor)
        {
            nodo._expanded = valor;
            foreach (TreeListNode n in nodo.Nodes)
            {
                FijaExpandidoTodo(n, valor);
            }
        }

        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }

        public TreeListNode NextNode
        {
            get
            {
                TreeListNodes hermanos = ParentNode != null ? ParentNode.Nodes : (TreeList != null ? TreeList.Nodes : null);
                if (hermanos == null)
                {
                    return null;
                }
                int i = hermanos.IndexOf(this);
                return i >= 0 && i + 1 < hermanos.Count ? hermanos[i + 1] : null;
            }
        }
    }

    /// <summary>Nodos hijos de un nodo o raíces del árbol.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodos = new List<TreeListNode>();
        private readonly TreeList _arbol;
        private readonly TreeListNode _padre;

        internal TreeListNodes(TreeList arbol, TreeListNode padre)
        {
            _arbol = arbol;
            _padre = padre;
        }

        public int Count { get { return _nodos.Count; } }

        public TreeListNode this[int indice] { get { return indice >= 0 && indice < _nodos.Count ? _nodos[indice] : null; } }

        public TreeListNode FirstNode { get { return _nodos.Count > 0 ? _nodos[0] : null; } }

        public TreeListNode LastNode { get { return _nodos.Count > 0 ? _nodos[_nodos.Count - 1] : null; } }

        public TreeListNode ParentNode { get { return _padre; } }

        public TreeList TreeList { get { return _arbol; } }

        public int IndexOf(TreeListNode nodo)
        {
            return _nodos.IndexOf(nodo);
        }

        internal void Agrega(TreeListNode nodo)
        {
            _nodos.Add(nodo);
        }

        internal void Quita(TreeListNode nodo)
        {
            _nodos.Remove(nodo);
        }

        internal void Inserta(int indice, TreeListNode nodo)
        {
            indice = Math.Max(0, Math.Min(indice, _nodos.Count));
            _nodos.Insert(indice, nodo);
        }

        internal void Ordena(Comparison<TreeListNode> comparacion)
        {
            List<TreeListNode> copia = new List<TreeListNode>(_nodos);
            _nodos.Clear();
            _nodos.AddRange(copia.Select((n, i) => new { n, i }).OrderBy(x => x.n, Comparer<TreeListNode>.Create(comparacion)).ThenBy(x => x.i).Select(x => x.n));
        }

        internal void Limpia()
        {
            _nodos.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _nodos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _nodos.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>Columna del árbol: campo, título, visibilidad, orden, editor y resumen del pie.</summary>
    public class TreeListColumn : Component
    {
        private string _fieldName = string.Empty;
        private string _caption = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObjectEx();
            AppearanceHeader = new AppearanceObjectEx();
            Format = new FormatInfo();
            OptionsColumn = new TreeListOptionsColumn();
        }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowIndex { get; set; }
        public SortOrder SortOrder { get; set; }
        public bool AllNodesSummary { get; set; }
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;
        public string SummaryFooterStrFormat { get; set; } = string.Empty;
        public object Tag { get; set; }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; TreeList?.AlCambiarColumnas(); }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; TreeList?.AlCambiarColumnas(); }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(_caption) ? _fieldName : _caption;
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value)
                {
                    _visibleIndex = -1;
                }
                else if (_visibleIndex < 0)
                {
                    _visibleIndex = TreeList != null ? TreeList.Columns.Count : 0;
                }
                TreeList?.AlCambiarColumnas();
            }
        }

        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set
            {
                // Only this column's own index is stored and no other column is renumbered, unlike
                // DevExpress, which shifts the other visible columns so their indices stay
                // consecutive.
                _visibleIndex = value;
                _visible = value >= 0;
                TreeList?.AlCambiarColumnas();
            }
        }

        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        private readonly TreeList _arbol;

        public TreeListColumnCollection(TreeList arbol)
        {
            _arbol = arbol;
        }

        public TreeListColumn this[int indice] { get { return (TreeListColumn)List[indice]; } }

        public TreeListColumn this[string campo]
        {
            get
            {
                foreach (TreeListColumn c in List)
                {
                    // A match on Name counts as well as a match on FieldName, and the first column
                    // that matches wins. DevExpress's string indexer and ColumnByFieldName look
                    // only at FieldName.
                    if (c.FieldName == campo || c.Name == campo)
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        public TreeListColumn ColumnByFieldName(string campo)
        {
            return this[campo];
        }

        public int Add(TreeListColumn columna)
        {
            return List.Add(columna);
        }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }

        public TreeListColumn AddField(string campo)
        {
            TreeListColumn c = new TreeListColumn { FieldName = campo, Caption = campo };
            Add(c);
            c.Visible = true;
            return c;
        }

        public void AddRange(TreeListColumn[] columnas)
        {
            foreach (TreeListColumn c in columnas)
            {
                List.Add(c);
            }
        }

        public int IndexOf(TreeListColumn columna)
        {
            return List.IndexOf(columna);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TreeListColumn)value).TreeList = _arbol;
            _arbol?.AlCambiarColumnas();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TreeListColumn)value).TreeList = null;
            _arbol?.AlCambiarColumnas();
        }

        protected override void OnClearComplete()
        {
            _arbol?.AlCambiarColumnas();
        }

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator()
        {
            foreach (TreeListColumn c in List)
            {
                yield return c;
            }
        }
    }

    public class TreeListOptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
    }

    /// <summary>Banda del árbol (título que agrupa columnas; se guarda).</summary>
    public class TreeListBand
    {
        public TreeListBand()
        {
            AppearanceHeader = new AppearanceObjectEx();
            Columns = new TreeListBandColumnCollection();
            OptionsBand = new TreeListOptionsBand();
        }

        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public string Caption { get; set; } = string.Empty;
        public TreeListBandColumnCollection Columns { get; private set; }
        public string Name { get; set; } = string.Empty;
        public TreeListOptionsBand OptionsBand { get; private set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TreeListBandColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        public TreeListColumn this[int indice] { get { return (TreeListColumn)List[indice]; } }

        public int Add(TreeListColumn columna)
        {
            return List.Add(columna);
        }

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator()
        {
            foreach (TreeListColumn c in List)
            {
                yield return c;
            }
        }
    }

    public class TreeListBandCollection : CollectionBase, IEnumerable<TreeListBand>
    {
        public TreeListBand this[int indice] { get { return (TreeListBand)List[indice]; } }

        public int Add(TreeListBand banda)
        {
            return List.Add(banda);
        }

        public void AddRange(TreeListBand[] bandas)
        {
            foreach (TreeListBand b in bandas)
            {
                Add(b);
            }
        }

        IEnumerator<TreeListBand> IEnumerable<TreeListBand>.GetEnumerator()
        {
            foreach (TreeListBand b in List)
            {
                yield return b;
            }
        }
    }
}
