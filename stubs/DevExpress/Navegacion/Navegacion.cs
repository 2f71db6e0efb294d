// Reemplazo de DevExpress (DevExpress.XtraBars.Navigation, DevExpress.XtraTab) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>Página base de un marco de navegación.</summary>
    public class NavigationPageBase : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private string _caption;
        private bool _pageVisible = true;
        internal event EventHandler Cambio;

        public NavigationPageBase() { ImageOptions = new NavigationPageImageOptions(); }

        public string Caption { get { return _caption ?? Text; } set { _caption = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public string PageText { get { return Caption; } set { Caption = value; } }
        public NavigationPageImageOptions ImageOptions { get; private set; }
        public SuperToolTip SuperTip { get; set; }
        public Padding BackgroundPadding { get; set; }
        public bool PageVisible { get { return _pageVisible; } set { _pageVisible = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public NavigationFrame Frame { get; internal set; }
    }

    public class NavigationPage : NavigationPageBase
    {
        public NavigationPage() { Properties = new NavigationPageDefaultProperties(); }
        public NavigationPageDefaultProperties Properties { get; private set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
    }

    public class NavigationPageDefaultProperties
    {
        public DefaultBoolean ShowCollapseButton { get; set; }
        public DefaultBoolean ShowExpandButton { get; set; }
        public DevExpress.XtraBars.Navigation.ItemShowMode ShowMode { get; set; }
    }

    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationFrame _marco;
        internal NavigationPageCollection(NavigationFrame marco) { _marco = marco; }
        public void AddRange(NavigationPageBase[] paginas) { if (paginas == null) return; foreach (NavigationPageBase p in paginas) if (!Contains(p)) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { if (Contains(item)) return; base.InsertItem(index, item); _marco.AlAgregar(item); }
        protected override void RemoveItem(int index) { NavigationPageBase p = this[index]; base.RemoveItem(index); _marco.AlQuitar(p); }
        protected override void ClearItems() { List<NavigationPageBase> l = new List<NavigationPageBase>(this); base.ClearItems(); foreach (NavigationPageBase p in l) _marco.AlQuitar(p); }
    }

    public class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; }
        public int FrameCount { get; set; }
    }

    public enum TransitionAnimationType { None, Fade, Push, SlideFade, Shape, Cover, Dissolve, Comb, Clock }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }

    /// <summary>Marco que muestra una página a la vez.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { Mostrar(); }

        private NavigationPageBase _seleccionada;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
            TransitionAnimationProperties = new TransitionAnimationProperties();
            Size = new Size(300, 200);
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;

        public NavigationPageCollection Pages { get; private set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; private set; }
        /// <summary>
        /// AllowTransitionAnimation, TransitionType and TransitionAnimationProperties are only
        /// stored. A page change here hides the old page and shows the new one at once in Mostrar.
        /// The DevExpress NavigationFrame can animate that switch instead.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public TransitionAnimationType TransitionType { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return _seleccionada; }
            set
            {
                if (_seleccionada == value) return;
                if (value != null && !Pages.Contains(value)) Pages.Add(value);
                SelectedPageChangingEventArgs ce = new SelectedPageChangingEventArgs(_seleccionada, value);
                SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                NavigationPageBase anterior = _seleccionada;
                _seleccionada = value;
                Mostrar();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(anterior, value));
            }
        }

        public int SelectedPageIndex
        {
            get { return _seleccionada == null ? -1 : Pages.IndexOf(_seleccionada); }
            set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        }

        /// <summary>Área donde se muestran las páginas.</summary>
        protected virtual Control AreaPaginas { get { return this; } }

        internal void AlAgregar(NavigationPageBase p)
        {
            p.Frame = this;
            p.Cambio -= Pagina_Cambio;
            p.Cambio += Pagina_Cambio;
            if (p.Parent != AreaPaginas) AreaPaginas.Controls.Add(p);
            p.Dock = DockStyle.Fill;
            if (_seleccionada == null && p.PageVisible) _seleccionada = p;
            Mostrar();
            AlCambiarPaginas();
        }

        internal void AlQuitar(NavigationPageBase p)
        {
            p.Cambio -= Pagina_Cambio;
            if (_seleccionada == p) _seleccionada = Pages.Count > 0 ? Pages[0] : null;
            Mostrar();
            AlCambiarPaginas();
        }

        private void Pagina_Cambio(object sender, EventArgs e) { Mostrar(); AlCambiarPaginas(); }

        protected virtual void AlCambiarPaginas() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPageBase p = e.Control as NavigationPageBase;
            if (p != null) { p.Dock = DockStyle.Fill; if (!Pages.Contains(p)) Pages.Add(p); else Mostrar(); }
        }

        protected void Mostrar()
        {
            foreach (NavigationPageBase p in Pages)
            {
                bool es = p == _seleccionada;
                p.Visible = es;
                if (es) p.BringToFront();
            }
        }
    }

    public class NavigationPageProperties
    {
        public NavigationPageProperties() { AppearanceCaption = new AppearanceObject(); }
        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCollapseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public ItemShowMode ShowMode { get; set; }
    }

    public enum NavigationPaneState { Default, Collapsed, Expanded, Regular }

    /// <summary>Marco con una barra de botones (una por página) a la izquierda.</summary>
    public class NavigationPane : NavigationFrame
    {
        private readonly FlowLayoutPanel _botones;
        private readonly Panel _area;

        public NavigationPane()
        {
            _area = new Panel { Dock = DockStyle.Fill };
            _botones = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 44, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.ControlLight };
            Controls.Add(_area);
            Controls.Add(_botones);
            PageProperties = new NavigationPageProperties();
            SelectedPageChanged += (s, e) => AlCambiarPaginas();
        }

        protected override Control AreaPaginas { get { return _area ?? (Control)this; } }

        /// <summary>
        /// PageProperties, RegularSize, State and ItemOrientation are stored but never read, so the
        /// button strip never collapses or expands. The DevExpress navigation pane uses State to
        /// switch between its collapsed and expanded layouts.
        /// </summary>
        public NavigationPageProperties PageProperties { get; private set; }
        public Size RegularSize { get; set; }
        public NavigationPaneState State { get; set; }
        public int ItemOrientation { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (_area != null && e.Control is NavigationPageBase && e.Control.Parent == this)
            {
                Controls.Remove(e.Control);
                NavigationPageBase p = (NavigationPageBase)e.Control;
                if (!Pages.Contains(p)) Pages.Add(p); else { _area.Controls.Add(p); Mostrar(); }
                return;
            }
            base.OnControlAdded(e);
        }

        protected override void AlCambiarPaginas()
        {
            if (_botones == null) return;
            _botones.SuspendLayout();
            foreach (Control c in _botones.Controls) c.Dispose();
            _botones.Controls.Clear();
            int ancho = 40;
            foreach (NavigationPageBase p in Pages)
            {
                if (!p.PageVisible) continue;
                NavigationPageBase pagina = p;
                string texto = string.IsNullOrEmpty(p.Caption) ? p.Name : p.Caption;
                // The stub's page buttons carry text only: the caption, or the control name when
                // the caption is empty. A page's Image or SvgImage is therefore never shown,
                // unlike DevExpress, which shows page images on the pane's buttons.
                Button b = new Button { Text = texto, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(2), Tag = p };
                if (p == SelectedPage) b.BackColor = SystemColors.Highlight;
                b.Click += (s, e) => SelectedPage = pagina;
                _botones.Controls.Add(b);
                ancho = Math.Max(ancho, TextRenderer.MeasureText(texto ?? "", b.Font).Width + 16);
            }
            _botones.Width = Math.Min(ancho + 4, 220);
            _botones.ResumeLayout();
        }
    }

    /// <summary>Tira de botones de navegación (solo se guarda).</summary>
    public class TileNavPane : Control { }
}

namespace DevExpress.XtraTab
{
    /// <summary>
    /// These appearance objects, for tab headers in each state and for the page client area, are
    /// created but never read. The header strip uses plain system rendering, whereas DevExpress
    /// applies them when drawing tabs and pages.
    /// </summary>
    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); HeaderDisabled = new AppearanceObject(); HeaderHotTracked = new AppearanceObject(); PageClient = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderDisabled { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    /// <summary>Página de un XtraTabControl.</summary>
    public class XtraTabPage : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private bool _pageVisible = true;
        private bool _pageEnabled = true;
        internal event EventHandler Cambio;

        public XtraTabPage() { Appearance = new PageAppearance(); }
        public XtraTabPage(string text) : this() { Text = text; }

        public PageAppearance Appearance { get; private set; }
        public bool PageVisible { get { return _pageVisible; } set { _pageVisible = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool PageEnabled { get { return _pageEnabled; } set { _pageEnabled = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public string Tooltip { get; set; }
        /// <summary>
        /// Image is stored only, and the header button shows just the page text. DevExpress draws a
        /// tab page's image on its header.
        /// </summary>
        public Image Image { get; set; }
        public XtraTabControl TabControl { get; internal set; }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Cambio?.Invoke(this, EventArgs.Empty); } }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl _dueno;
        internal XtraTabPageCollection(XtraTabControl dueno) { _dueno = dueno; }
        public void AddRange(XtraTabPage[] paginas) { if (paginas == null) return; foreach (XtraTabPage p in paginas) if (!Contains(p)) Add(p); }
        public XtraTabPage Add(string texto) { XtraTabPage p = new XtraTabPage(texto); Add(p); return p; }
        public XtraTabPage this[string nombre] { get { foreach (XtraTabPage p in this) if (p.Name == nombre || p.Text == nombre) return p; return null; } }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); _dueno.AlAgregar(item); }
        protected override void RemoveItem(int index) { XtraTabPage p = this[index]; base.RemoveItem(index); _dueno.AlQuitar(p); }
        protected override void ClearItems() { List<XtraTabPage> l = new List<XtraTabPage>(this); base.ClearItems(); foreach (XtraTabPage p in l) _dueno.AlQuitar(p); }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    /// <summary>Pestañas: una tira de botones arriba y la página elegida abajo.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _cabecera;
        private readonly Panel _area;
        private XtraTabPage _seleccionada;

        public XtraTabControl()
        {
            _area = new Panel { Dock = DockStyle.Fill };
            _cabecera = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            Controls.Add(_area);
            Controls.Add(_cabecera);
            TabPages = new XtraTabPageCollection(this);
            AppearancePage = new PageAppearance();
            Size = new Size(300, 200);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        /// <summary>
        /// Left and Right both become Top here, because the header strip only docks at the top or
        /// the bottom. The DevExpress XtraTabControl can place tab headers on any of the four
        /// sides.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get { return _cabecera.Dock == DockStyle.Bottom ? TabHeaderLocation.Bottom : TabHeaderLocation.Top; } set { _cabecera.Dock = value == TabHeaderLocation.Bottom ? DockStyle.Bottom : DockStyle.Top; } }
        public DefaultBoolean ShowTabHeader { get { return _cabecera.Visible ? DefaultBoolean.True : DefaultBoolean.False; } set { _cabecera.Visible = value != DefaultBoolean.False; } }
        public object ClosePageButtonShowMode { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        public XtraTabPage SelectedTabPage
        {
            get { return _seleccionada; }
            set
            {
                if (_seleccionada == value) return;
                if (value != null && !TabPages.Contains(value)) TabPages.Add(value);
                TabPageChangingEventArgs ce = new TabPageChangingEventArgs(_seleccionada, value);
                SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                XtraTabPage anterior = _seleccionada;
                _seleccionada = value;
                Mostrar();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(anterior, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return _seleccionada == null ? -1 : TabPages.IndexOf(_seleccionada); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        internal void AlAgregar(XtraTabPage p)
        {
            p.TabControl = this;
            p.Cambio -= Pagina_Cambio;
            p.Cambio += Pagina_Cambio;
            if (p.Parent != _area) _area.Controls.Add(p);
            p.Dock = DockStyle.Fill;
            if (_seleccionada == null && p.PageVisible) _seleccionada = p;
            Mostrar();
        }

        internal void AlQuitar(XtraTabPage p)
        {
            p.Cambio -= Pagina_Cambio;
            if (p.Parent == _area) _area.Controls.Remove(p);
            if (_seleccionada == p) _seleccionada = null;
            Mostrar();
        }

        private void Pagina_Cambio(object sender, EventArgs e) { Mostrar(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage p = e.Control as XtraTabPage;
            if (p != null && _area != null)
            {
                Controls.Remove(p);
                if (!TabPages.Contains(p)) TabPages.Add(p); else { _area.Controls.Add(p); Mostrar(); }
            }
        }

        private void Mostrar()
        {
            if (_seleccionada != null && !_seleccionada.PageVisible)
            {
                _seleccionada = null;
                foreach (XtraTabPage q in TabPages) if (q.PageVisible) { _seleccionada = q; break; }
            }
            if (_seleccionada == null) foreach (XtraTabPage q in TabPages) if (q.PageVisible) { _seleccionada = q; break; }
            List<ToolStripItem> viejos = new List<ToolStripItem>();
            foreach (ToolStripItem i in _cabecera.Items) viejos.Add(i);
            _cabecera.Items.Clear();
            foreach (ToolStripItem i in viejos) i.Dispose();
            foreach (XtraTabPage p in TabPages)
            {
                bool es = p == _seleccionada;
                p.Visible = es;
                if (es) p.BringToFront();
                if (!p.PageVisible) continue;
                XtraTabPage pagina = p;
                ToolStripButton b = new ToolStripButton(p.Text) { Checked = es, Enabled = p.PageEnabled, ToolTipText = p.Tooltip, Tag = p };
                b.Click += (s, e) => SelectedTabPage = pagina;
                _cabecera.Items.Add(b);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Mostrar(); }
    }
}
