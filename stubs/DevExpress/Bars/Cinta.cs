// Reemplazo de DevExpress (DevExpress.XtraBars.Ribbon) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows, Flow }

    public enum RibbonPageGroupAlignment { Default, Near, Far }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, OfficeUniversal }

    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide }

    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup pageGroup) { PageGroup = pageGroup; }
        public RibbonPageGroup PageGroup { get; private set; }
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; private set; }
    }

    /// <summary>Elementos de la cinta.</summary>
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl _cinta;
        public RibbonBarItems(RibbonControl cinta) { _cinta = cinta; }
        public void AddRange(BarItem[] items) { if (items == null) return; foreach (BarItem i in items) if (i != null && !Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { if (item != null) item.Ribbon = _cinta; base.InsertItem(index, item); }
        public BarItem FindById(int id) { foreach (BarItem i in this) if (i.Id == id) return i; return null; }
        public BarItem this[string nombre] { get { foreach (BarItem i in this) if (i.Name == nombre) return i; return null; } }
    }

    public class BarItemLinkCollectionEx : BarItemLinkCollection { }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup grupo) { dueno = grupo; }
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(); }
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    /// <summary>Grupo de botones de una página.</summary>
    public class RibbonPageGroup : Component, RibbonLigaDueno
    {
        private string _text = "";
        private bool _enabled = true;
        private bool _visible = true;

        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); ItemLinks.Cambio += (s, e) => Avisar(); ImageOptions = new BarItemImageOptions(); }
        public RibbonPageGroup(string text) : this() { _text = text ?? ""; }

        public event RibbonPageGroupEventHandler CaptionButtonClick;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Avisar(); } }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public bool AllowTextClipping { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool ShowCaptionButton { get; set; }
        /// <summary>
        /// ItemsLayout, Alignment and AllowTextClipping are stored only; every group's items go
        /// into the single row of the group strip in link order.
        /// </summary>
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public RibbonPageGroupAlignment Alignment { get; set; }
        public bool AllowMinimize { get; set; } = true;
        public RibbonPage Page { get; internal set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; foreach (BarItemLink l in ItemLinks) if (l.Item != null) l.Item.Refresh(); }
        }

        public bool Visible { get { return _visible; } set { _visible = value; Avisar(); } }

        bool RibbonLigaDueno.Habilitado { get { return _enabled && (Page == null || Page.Enabled); } }

        public void PerformCaptionButtonClick() { CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }

        /// <summary>Si el grupo muestra su botón de título.</summary>
        internal bool MuestraBotonTitulo
        {
            get { return CaptionButtonVisible == DefaultBoolean.True || (CaptionButtonVisible == DefaultBoolean.Default && ShowCaptionButton && CaptionButtonClick != null); }
        }

        private void Avisar() { if (Page != null && Page.Ribbon != null) Page.Ribbon.Reconstruir(); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage _pagina;
        internal RibbonPageGroupCollection(RibbonPage pagina) { _pagina = pagina; }
        public void AddRange(RibbonPageGroup[] grupos) { if (grupos == null) return; foreach (RibbonPageGroup g in grupos) Add(g); }
        public RibbonPageGroup this[string texto] { get { foreach (RibbonPageGroup g in this) if (g.Text == texto || g.Name == texto) return g; return null; } }
        public RibbonPageGroup GetGroupByName(string nombre) { foreach (RibbonPageGroup g in this) if (g.Name == nombre) return g; return null; }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = _pagina; base.InsertItem(index, item); _pagina.Avisar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _pagina.Avisar(); }
        protected override void ClearItems() { base.ClearItems(); _pagina.Avisar(); }
    }

    /// <summary>Página (pestaña) de la cinta.</summary>
    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;
        private bool _enabled = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); ImageOptions = new BarItemImageOptions(); Appearance = new AppearanceObject(); }
        public RibbonPage(string text) : this() { _text = text ?? ""; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Avisar(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Avisar(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Avisar(); } }
        public RibbonPageGroupCollection Groups { get; private set; }
        /// <summary>
        /// Page images and Appearance are never read by Reconstruir, so each tab is a text-only
        /// button, unlike DevExpress, which draws them on the page header.
        /// </summary>
        public BarItemImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public RibbonControl Ribbon { get; internal set; }

        internal void Avisar() { if (Ribbon != null) Ribbon.Reconstruir(); }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl _cinta;
        internal RibbonPageCollection(RibbonControl cinta) { _cinta = cinta; }
        public void AddRange(RibbonPage[] paginas) { if (paginas == null) return; foreach (RibbonPage p in paginas) Add(p); }
        public RibbonPage this[string texto] { get { foreach (RibbonPage p in this) if (p.Text == texto || p.Name == texto) return p; return null; } }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = _cinta; base.InsertItem(index, item); _cinta.Reconstruir(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _cinta.Reconstruir(); }
        protected override void ClearItems() { base.ClearItems(); _cinta.Reconstruir(); }
    }

    /// <summary>Cinta: una barra de pestañas (páginas) y una barra de herramientas con los grupos de la página elegida.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _cabecera;
        private readonly ToolStrip _cuerpo;
        private int _init;
        private RibbonPage _seleccionada;
        private bool _minimizada;
        private RibbonStatusBar _statusBar;
        private object _appButtonControl;

        public RibbonControl()
        {
            _cabecera = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, Name = "cabecera" };
            _cuerpo = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, AutoSize = false, ImageScalingSize = new Size(32, 32), Name = "cuerpo" };
            Controls.Add(_cuerpo);
            Controls.Add(_cabecera);
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar();
            Toolbar.ItemLinks.Cambio += (s, e) => Reconstruir();
            RepositoryItems = new RepositoryItemCollection();
            ExpandCollapseItem = new BarButtonItem { Caption = "Minimizar", Name = "ExpandCollapseItem" };
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;
            SearchEditItem = new BarEditItem { Name = "SearchEditItem" };
            Dock = DockStyle.Top;
            Height = AltoCinta;
        }

        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// CustomDrawItem is never raised while painting, because the views are ordinary ToolStrip
        /// items painted by WinForms. DevExpress raises it for each ribbon item it draws.
        /// </summary>
        public event BarItemCustomDrawEventHandler CustomDrawItem;
        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler ApplicationButtonClick;

        public RibbonBarItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarItemLinkCollection QuickToolbarItemLinks { get { return Toolbar.ItemLinks; } }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        /// <summary>
        /// ExpandCollapseItem and SearchEditItem are created but never placed in either strip. No
        /// minimize button or search box appears, whatever ShowExpandCollapseButton or
        /// ShowSearchItem say; DevExpress shows the search box when ShowSearchItem is enabled.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public BarEditItem SearchEditItem { get; private set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public string ApplicationButtonText { get; set; }
        public Image ApplicationIcon { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool ShowPageHeadersInFormCaption { get; set; }
        /// <summary>
        /// ShowPageHeadersMode and RibbonStyle are stored only. The layout is always a tab strip
        /// above one toolbar of groups, with no per-style drawing as in DevExpress.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowSearchItem { get; set; }
        public object MdiMergeStyle { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }

        /// <summary>Control que abre el botón de aplicación (la vista de fondo).</summary>
        public object ApplicationButtonDropDownControl
        {
            get { return _appButtonControl; }
            set
            {
                _appButtonControl = value;
                BackstageViewControl b = value as BackstageViewControl;
                if (b != null && b.OwnerControl != this) b.OwnerControl = this;
                Reconstruir();
            }
        }

        public RibbonStatusBar StatusBar
        {
            get { return _statusBar; }
            set { _statusBar = value; if (value != null && value.Ribbon != this) value.Ribbon = this; }
        }

        public bool Minimized
        {
            get { return _minimizada; }
            // Minimizing hides the whole group strip, and clicking any tab un-minimizes the ribbon
            // (see the tab Click handler in Reconstruir). DevExpress instead keeps the ribbon
            // minimized and shows the clicked page's groups in a popup.
            set { _minimizada = value; _cuerpo.Visible = !value; Height = AltoCinta; }
        }

        public RibbonPage SelectedPage
        {
            get { return _seleccionada; }
            set
            {
                if (_seleccionada == value) return;
                RibbonPageChangingEventArgs ce = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                _seleccionada = value;
                Reconstruir();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Las barras internas (pestañas y grupos), por si alguien las recorre.</summary>
        public ToolStrip BarraPaginas { get { return _cabecera; } }
        public ToolStrip BarraGrupos { get { return _cuerpo; } }

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; if (_init == 0) Reconstruir(); }

        public override void Refresh() { Reconstruir(); base.Refresh(); }

        public void ShowApplicationButtonContentControl()
        {
            ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
            BackstageViewControl b = _appButtonControl as BackstageViewControl;
            if (b != null) b.ShowBackstage();
        }

        public void HideApplicationButtonContentControl()
        {
            BackstageViewControl b = _appButtonControl as BackstageViewControl;
            if (b != null) b.Close();
        }

        private static void Vaciar(ToolStrip t)
        {
            List<ToolStripItem> viejos = new List<ToolStripItem>();
            foreach (ToolStripItem i in t.Items) viejos.Add(i);
            t.Items.Clear();
            foreach (ToolStripItem i in viejos) i.Dispose();
        }

        /// <summary>Vuelve a crear las barras desde páginas, grupos y ligas.</summary>
        internal void Reconstruir()
        {
            if (_init > 0 || IsDisposed) return;
            if (_seleccionada == null || !Pages.Contains(_seleccionada) || !_seleccionada.Visible)
            {
                _seleccionada = null;
                foreach (RibbonPage p in Pages) if (p.Visible) { _seleccionada = p; break; }
            }
            _cabecera.SuspendLayout();
            _cuerpo.SuspendLayout();
            Vaciar(_cabecera);
            Vaciar(_cuerpo);

            if (_appButtonControl != null && ShowApplicationButton != DefaultBoolean.False)
            {
                ToolStripButton app = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "Archivo" : ApplicationButtonText) { Name = "ApplicationButton", Font = new Font(_cabecera.Font, FontStyle.Bold) };
                app.Click += (s, e) => ShowApplicationButtonContentControl();
                _cabecera.Items.Add(app);
            }
            // The quick access toolbar's links go into the tab strip, ahead of the page tabs.
            // ShowCustomizeItem adds no customize menu. DevExpress draws this toolbar as its own
            // bar, above or below the ribbon, with a customize button.
            foreach (BarItemLink l in Toolbar.ItemLinks)
                if (l.Item != null) _cabecera.Items.Add(l.Item.ObtenerVista(l, false, false));
            if (_cabecera.Items.Count > 0) _cabecera.Items.Add(new ToolStripSeparator());
            foreach (RibbonPage p in Pages)
            {
                if (!p.Visible) continue;
                RibbonPage pagina = p;
                ToolStripButton pestana = new ToolStripButton(p.Text) { Checked = p == _seleccionada, Enabled = p.Enabled, Tag = p, Name = p.Name };
                pestana.Click += (s, e) => { if (Minimized) Minimized = false; SelectedPage = pagina; };
                _cabecera.Items.Add(pestana);
            }

            if (_seleccionada != null)
            {
                bool primerGrupo = true;
                foreach (RibbonPageGroup g in _seleccionada.Groups)
                {
                    if (!g.Visible) continue;
                    // A group's Text is never drawn under its items as it is in DevExpress. Groups
                    // are only separated by this separator, and Text appears only as the tooltip
                    // of the caption button below.
                    if (!primerGrupo) _cuerpo.Items.Add(new ToolStripSeparator { Tag = g });
                    primerGrupo = false;
                    bool primero = true;
                    foreach (BarItemLink l in g.ItemLinks)
                    {
                        if (l.Item == null) continue;
                        if (l.BeginGroup && !primero) _cuerpo.Items.Add(new ToolStripSeparator());
                        bool grande = (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || l.Item.RibbonStyle == RibbonItemStyles.Default;
                        _cuerpo.Items.Add(l.Item.ObtenerVista(l, false, grande));
                        primero = false;
                    }
                    if (g.MuestraBotonTitulo)
                    {
                        RibbonPageGroup grupo = g;
                        ToolStripButton boton = new ToolStripButton("↘") { ToolTipText = g.Text, Tag = g, Enabled = g.Enabled, Name = (g.Name ?? "") + "_CaptionButton" };
                        boton.Click += (s, e) => grupo.PerformCaptionButtonClick();
                        _cuerpo.Items.Add(boton);
                    }
                }
            }
            _cabecera.ResumeLayout();
            _cuerpo.ResumeLayout();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Reconstruir(); }

        /// <summary>Alto propio de la cinta (el del diseñador no aplica): pestañas más la barra de grupos.</summary>
        public int AltoCinta { get { return _minimizada ? _cabecera.Height + 2 : _cabecera.Height + 62; } }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_cabecera != null && Dock == DockStyle.Top) height = AltoCinta;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>Pinta un elemento con CustomDrawItem (si alguien lo atiende).</summary>
        protected internal void RaiseCustomDrawItem(BarItemCustomDrawEventArgs e) { CustomDrawItem?.Invoke(this, e); }
    }

    /// <summary>Barra de estado de una forma con cinta.</summary>
    public class RibbonStatusBar : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private readonly ToolStrip _barra;
        private RibbonControl _ribbon;

        public RibbonStatusBar()
        {
            _barra = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            Controls.Add(_barra);
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Cambio += (s, e) => Reconstruir();
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public RibbonControl Ribbon
        {
            get { return _ribbon; }
            set { _ribbon = value; if (value != null && value.StatusBar != this) value.StatusBar = this; }
        }

        private void Reconstruir()
        {
            List<ToolStripItem> viejos = new List<ToolStripItem>();
            foreach (ToolStripItem i in _barra.Items) viejos.Add(i);
            _barra.Items.Clear();
            foreach (ToolStripItem i in viejos) i.Dispose();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && _barra.Items.Count > 0) _barra.Items.Add(new ToolStripSeparator());
                _barra.Items.Add(l.Item.ObtenerVista(l, false, false));
            }
        }
    }

    /// <summary>Forma con cinta y barra de estado.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl _ribbon;
        private RibbonStatusBar _statusBar;

        public RibbonControl Ribbon
        {
            get { return _ribbon; }
            set { _ribbon = value; if (value != null) { value.Dock = DockStyle.Top; if (_statusBar != null) value.StatusBar = _statusBar; } }
        }

        public RibbonStatusBar StatusBar
        {
            get { return _statusBar; }
            set { _statusBar = value; if (value != null) { value.Dock = DockStyle.Bottom; if (_ribbon != null) _ribbon.StatusBar = value; } }
        }

        public bool AllowFormGlass { get; set; }
        public bool RibbonVisibility { get; set; } = true;

        protected override void OnLoad(EventArgs e)
        {
            // La cinta y la barra de estado se acomodan antes que los demás controles.
            if (_statusBar != null && _statusBar.Parent == this) _statusBar.SendToBack();
            if (_ribbon != null && _ribbon.Parent == this) _ribbon.SendToBack();
            base.OnLoad(e);
        }
    }

    // ---- Vista de fondo (menú Archivo) ----

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; private set; }
    }

    public class BackstageViewItemImageOptionsState
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class BackstageViewItemImageOptions
    {
        public BackstageViewItemImageOptions() { ItemNormal = new BackstageViewItemImageOptionsState(); ItemHovered = new BackstageViewItemImageOptionsState(); ItemPressed = new BackstageViewItemImageOptionsState(); }
        public BackstageViewItemImageOptionsState ItemNormal { get; private set; }
        public BackstageViewItemImageOptionsState ItemHovered { get; private set; }
        public BackstageViewItemImageOptionsState ItemPressed { get; private set; }
    }

    public class BackstageViewItemBase : Component
    {
        private bool _visible = true;
        internal event EventHandler Cambio;
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Avisar(); } }
        public BackstageViewControl Backstage { get; internal set; }
        protected void Avisar() { Cambio?.Invoke(this, EventArgs.Empty); }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    public class BackstageViewItem : BackstageViewItemBase
    {
        private string _caption = "";
        private bool _enabled = true;
        public BackstageViewItem() { ImageOptions = new BackstageViewItemImageOptions(); Appearance = new AppearanceObject(); }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Avisar(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Avisar(); } }
        /// <summary>
        /// Backstage menu buttons show only Caption and Enabled; ImageOptions, Appearance and
        /// SuperTip are never read by Reconstruir. DevExpress draws the item images and shows the
        /// tooltip.
        /// </summary>
        public BackstageViewItemImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>Botón de la vista de fondo: dispara ItemClick con el botón como remitente.</summary>
    public class BackstageViewButtonItem : BackstageViewItem
    {
        public event BackstageViewItemEventHandler ItemClick;
        public bool CloseBackstageOnClick { get; set; } = true;

        public void PerformClick()
        {
            if (!Enabled) return;
            BackstageViewItemEventArgs e = new BackstageViewItemEventArgs(this);
            ItemClick?.Invoke(this, e);
            if (Backstage != null) Backstage.RaiseItemClick(e);
        }
    }

    /// <summary>Pestaña de la vista de fondo: muestra su ContentControl.</summary>
    public class BackstageViewTabItem : BackstageViewItem
    {
        private BackstageViewClientControl _contenido;
        public event EventHandler SelectedChanged;
        public BackstageViewClientControl ContentControl { get { return _contenido; } set { _contenido = value; Avisar(); } }
        public bool Selected
        {
            get { return Backstage != null ? Backstage.SelectedTab == this : _seleccionPendiente; }
            set { _seleccionPendiente = value; if (value && Backstage != null) Backstage.SelectedTab = this; }
        }
        private bool _seleccionPendiente;
        internal void AvisarSeleccion() { SelectedChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        private readonly BackstageViewControl _dueno;
        internal BackstageViewItemCollection(BackstageViewControl dueno) { _dueno = dueno; }
        public void AddRange(BackstageViewItemBase[] items) { if (items == null) return; foreach (BackstageViewItemBase i in items) Add(i); }
        protected override void InsertItem(int index, BackstageViewItemBase item)
        {
            item.Backstage = _dueno;
            item.Cambio += (s, e) => _dueno.Reconstruir();
            base.InsertItem(index, item);
            _dueno.Reconstruir();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _dueno.Reconstruir(); }
        protected override void ClearItems() { base.ClearItems(); _dueno.Reconstruir(); }
    }

    /// <summary>Contenido de una pestaña de la vista de fondo.</summary>
    public class BackstageViewClientControl : Panel
    {
    }

    /// <summary>Vista de fondo: menú a la izquierda (botones, separadores, pestañas) y el contenido de la pestaña elegida.
    /// Con OwnerControl (la cinta) se oculta hasta que el botón de aplicación la abre.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _menu;
        private BackstageViewTabItem _seleccionada;
        private RibbonControl _owner;
        private int _init;

        public BackstageViewControl()
        {
            _menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 180, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.ControlDark, Padding = new Padding(0, 4, 0, 0) };
            Controls.Add(_menu);
            Items = new BackstageViewItemCollection(this);
            BackColor = SystemColors.Window;
        }

        public event BackstageViewItemEventHandler ItemClick;
        public event EventHandler SelectedTabChanged;
        public event EventHandler Shown;
        public event EventHandler Hidden;

        public BackstageViewItemCollection Items { get; private set; }
        public bool VisibleInDesignTime { get; set; }
        public int SelectedTabIndex
        {
            get { int n = 0; foreach (BackstageViewItemBase i in Items) { if (i is BackstageViewTabItem) { if (i == _seleccionada) return n; n++; } } return -1; }
            set { int n = 0; foreach (BackstageViewItemBase i in Items) { BackstageViewTabItem t = i as BackstageViewTabItem; if (t != null) { if (n == value) { SelectedTab = t; return; } n++; } } }
        }

        public RibbonControl OwnerControl
        {
            get { return _owner; }
            set
            {
                _owner = value;
                if (value != null)
                {
                    if (value.ApplicationButtonDropDownControl != this) value.ApplicationButtonDropDownControl = this;
                    if (_init == 0) Visible = false;
                }
            }
        }

        public RibbonControl Ribbon { get { return _owner; } }

        public BackstageViewTabItem SelectedTab
        {
            get { return _seleccionada; }
            set
            {
                if (_seleccionada == value) return;
                BackstageViewTabItem anterior = _seleccionada;
                _seleccionada = value;
                MostrarContenido();
                Reconstruir();
                if (anterior != null) anterior.AvisarSeleccion();
                if (value != null) value.AvisarSeleccion();
                SelectedTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsShown { get { return Visible; } }

        internal void RaiseItemClick(BackstageViewItemEventArgs e)
        {
            ItemClick?.Invoke(this, e);
            BackstageViewButtonItem b = e.Item as BackstageViewButtonItem;
            if (_owner != null && b != null && b.CloseBackstageOnClick) Close();
        }

        /// <summary>Muestra la vista encima de la forma.</summary>
        public void ShowBackstage()
        {
            if (_seleccionada == null) foreach (BackstageViewItemBase i in Items) { if (i is BackstageViewTabItem && i.Visible) { SelectedTab = (BackstageViewTabItem)i; break; } }
            Dock = DockStyle.Fill;
            Visible = true;
            BringToFront();
            Shown?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            if (!Visible) return;
            Visible = false;
            Hidden?.Invoke(this, EventArgs.Empty);
        }

        public void Show() { ShowBackstage(); }

        private void MostrarContenido()
        {
            foreach (Control c in Controls)
            {
                if (c == _menu) continue;
                BackstageViewClientControl cc = c as BackstageViewClientControl;
                if (cc == null) continue;
                bool es = _seleccionada != null && _seleccionada.ContentControl == cc;
                cc.Visible = es;
                if (es) { cc.Dock = DockStyle.Fill; cc.BringToFront(); }
            }
        }

        internal void Reconstruir()
        {
            if (_init > 0 || _menu == null) return;
            _menu.SuspendLayout();
            foreach (Control c in _menu.Controls) c.Dispose();
            _menu.Controls.Clear();
            if (_owner != null)
            {
                Button regresar = new Button { Text = "←", Width = _menu.Width - 8, Height = 30, FlatStyle = FlatStyle.Flat, Name = "Regresar" };
                regresar.Click += (s, e) => Close();
                _menu.Controls.Add(regresar);
            }
            foreach (BackstageViewItemBase i in Items)
            {
                if (!i.Visible) continue;
                if (i is BackstageViewItemSeparator)
                {
                    _menu.Controls.Add(new Label { Height = 2, Width = _menu.Width - 12, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D, Margin = new Padding(4, 4, 4, 4) });
                    continue;
                }
                BackstageViewItem item = i as BackstageViewItem;
                if (item == null) continue;
                Button b = new Button
                {
                    Text = item.Caption, Width = _menu.Width - 8, Height = 30, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft,
                    Enabled = item.Enabled, Tag = item, Name = item.Name
                };
                BackstageViewButtonItem boton = item as BackstageViewButtonItem;
                BackstageViewTabItem tab = item as BackstageViewTabItem;
                if (boton != null) b.Click += (s, e) => boton.PerformClick();
                if (tab != null)
                {
                    b.Click += (s, e) => SelectedTab = tab;
                    if (tab == _seleccionada) b.BackColor = SystemColors.Highlight;
                }
                _menu.Controls.Add(b);
            }
            _menu.ResumeLayout();
            MostrarContenido();
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is BackstageViewClientControl) MostrarContenido(); }

        public void BeginInit() { _init++; }
        public void EndInit()
        {
            if (_init > 0) _init--;
            if (_init > 0) return;
            foreach (BackstageViewItemBase i in Items) { BackstageViewTabItem t = i as BackstageViewTabItem; if (t != null && t.Selected && _seleccionada == null) _seleccionada = t; }
            Reconstruir();
            if (_owner != null) Visible = false;
        }
    }

    /// <summary>
    /// Both gallery items are plain BarItems here, shown as an ordinary button with their caption.
    /// The skin gallery lists no skins and applies none; DevExpress shows an in-ribbon gallery of
    /// skins and switches to the one clicked.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem { }

    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }
}
