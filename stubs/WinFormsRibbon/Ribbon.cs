// Stand-in for the open-source WinForms ribbon library (Ribbon control) used by the JALRATO
// forms BrowserMySQL, BrowserSQL, EditorMySQL, EditorSQL, InterpreteMySQL, InterpreteSQL,
// MigrarPdoxMySQL and MigrarPdoxSQL (this project's replacement; see README). The tab strip is a
// TabControl; each panel of the selected tab is a row of flat buttons, separators and hosted controls
// with its caption underneath.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle
    {
        Office_2007,
        Office_2010,
        Office_2013
    }

    public enum RibbonTheme
    {
        Normal,
        Blue,
        Green,
        Purple,
        JellyBelly,
        Halloween
    }

    public enum RibbonElementSizeMode
    {
        None,
        Overflow,
        Compact,
        DropDown,
        Medium,
        Large
    }

    /// <summary>
    /// Holds the settings of the orb menu. The orb is not shown by any caller (OrbVisible = false),
    /// so only the values are kept.
    /// </summary>
    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Collection that tells its owner when an element is added or removed, so the ribbon lays out
    /// again.
    /// </summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action<T, bool> _cambio;

        internal RibbonCollection(Action<T, bool> cambio)
        {
            _cambio = cambio;
        }

        public void AddRange(T[] elementos)
        {
            foreach (T e in elementos) Add(e);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _cambio(item, true);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            _cambio(item, false);
        }

        protected override void SetItem(int index, T item)
        {
            T viejo = this[index];
            base.SetItem(index, item);
            _cambio(viejo, false);
            _cambio(item, true);
        }

        protected override void ClearItems()
        {
            T[] viejos = new T[Count];
            CopyTo(viejos, 0);
            base.ClearItems();
            foreach (T v in viejos) _cambio(v, false);
        }
    }

    public class Ribbon : Control
    {
        private readonly TabControl _tabs;
        private readonly RibbonCollection<RibbonTab> _tabsRibbon;
        private int _versionTema = -1;

        public Ribbon()
        {
            _tabs = new TabControl();
            _tabs.Dock = DockStyle.Fill;
            _tabs.Name = "tabsRibbon";
            Controls.Add(_tabs);
            _tabsRibbon = new RibbonCollection<RibbonTab>(TabCambiado);
            OrbDropDown = new RibbonOrbDropDown();
            Dock = DockStyle.Top;
            Height = 95;
            CaptionBarVisible = true;
            OrbStyle = RibbonOrbStyle.Office_2007;
            ThemeColor = RibbonTheme.Normal;
            TabsMargin = new Padding(12, 2, 20, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #region Propiedades

        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; private set; }
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public string OrbText { get; set; }
        public bool OrbVisible { get; set; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        public Font RibbonTabFont
        {
            get { return _tabs.Font; }
            set { _tabs.Font = value; }
        }

        public RibbonCollection<RibbonTab> Tabs
        {
            get { return _tabsRibbon; }
        }

        /// <summary>
        /// The tab whose panels are shown.
        /// </summary>
        public RibbonTab ActiveTab
        {
            get
            {
                int i = _tabs.SelectedIndex;
                return (i >= 0 && i < _tabsRibbon.Count) ? _tabsRibbon[i] : null;
            }
            set
            {
                int i = _tabsRibbon.IndexOf(value);
                if (i >= 0) _tabs.SelectedIndex = i;
            }
        }

        #endregion

        private void TabCambiado(RibbonTab tab, bool agregado)
        {
            if (agregado)
            {
                tab.Owner = this;
                _tabs.TabPages.Insert(_tabsRibbon.IndexOf(tab), tab.Pagina);
            }
            else
            {
                tab.Owner = null;
                _tabs.TabPages.Remove(tab.Pagina);
            }
        }

        /// <summary>
        /// Hosted controls are moved into the ribbon once the form is built, because the
        /// designers add them to the form after setting HostedControl.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AcomodaHospedados();
        }

        internal void AcomodaHospedados()
        {
            if (!Created) return;
            foreach (RibbonTab t in _tabsRibbon)
                foreach (RibbonPanel p in t.Panels)
                    foreach (RibbonItem i in p.Items)
                    {
                        RibbonHost h = i as RibbonHost;
                        if (h != null) h.Hospeda();
                    }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AplicaTema();
            base.OnPaint(e);
        }

        /// <summary>
        /// Uses the colours read by Theme.ColorTable.ReadThemeXmlFile; without a theme the default
        /// colours stay.
        /// </summary>
        internal void AplicaTema()
        {
            if (_versionTema == Theme.ColorTable.Version) return;
            _versionTema = Theme.ColorTable.Version;
            Color fondo = Theme.ColorTable.Obtiene("RibbonBackground", Theme.ColorTable.Obtiene("TabSelectedActive", SystemColors.Control));
            Color texto = Theme.ColorTable.Obtiene("Text", Theme.ColorTable.Obtiene("TabText", SystemColors.ControlText));
            BackColor = fondo;
            foreach (RibbonTab t in _tabsRibbon)
            {
                t.Pagina.BackColor = fondo;
                t.Pagina.ForeColor = texto;
                foreach (RibbonPanel p in t.Panels)
                    p.AplicaColores(fondo, texto);
            }
        }
    }

    public class RibbonTab
    {
        private readonly RibbonCollection<RibbonPanel> _panels;
        internal readonly TabPage Pagina;
        private readonly FlowLayoutPanel _flujo;

        public RibbonTab()
        {
            Pagina = new TabPage();
            _flujo = new FlowLayoutPanel();
            _flujo.Dock = DockStyle.Fill;
            _flujo.WrapContents = false;
            _flujo.Padding = new Padding(2);
            Pagina.Controls.Add(_flujo);
            _panels = new RibbonCollection<RibbonPanel>(PanelCambiado);
        }

        public RibbonTab(string text) : this()
        {
            Text = text;
        }

        public Ribbon Owner { get; internal set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return Pagina.Text; }
            set { Pagina.Text = value; }
        }

        public RibbonCollection<RibbonPanel> Panels
        {
            get { return _panels; }
        }

        private void PanelCambiado(RibbonPanel panel, bool agregado)
        {
            if (agregado)
            {
                panel.OwnerTab = this;
                _flujo.Controls.Add(panel.Contenedor);
                _flujo.Controls.SetChildIndex(panel.Contenedor, _panels.IndexOf(panel));
            }
            else
            {
                panel.OwnerTab = null;
                _flujo.Controls.Remove(panel.Contenedor);
            }
            if (Owner != null) Owner.AcomodaHospedados();
        }
    }

    public class RibbonPanel
    {
        private readonly RibbonCollection<RibbonItem> _items;
        internal readonly Panel Contenedor;
        internal readonly FlowLayoutPanel Barra;
        private readonly Label _titulo;
        private readonly ToolTip _ayudas = new ToolTip();

        public RibbonPanel()
        {
            Contenedor = new Panel();
            Contenedor.Height = 70;
            Contenedor.Margin = new Padding(0, 0, 4, 0);
            Contenedor.BorderStyle = BorderStyle.FixedSingle;
            Barra = new FlowLayoutPanel();
            Barra.Dock = DockStyle.Fill;
            Barra.WrapContents = false;
            Barra.Padding = new Padding(1);
            _titulo = new Label();
            _titulo.Dock = DockStyle.Bottom;
            _titulo.Height = 16;
            _titulo.TextAlign = ContentAlignment.MiddleCenter;
            Contenedor.Controls.Add(Barra);
            Contenedor.Controls.Add(_titulo);
            _items = new RibbonCollection<RibbonItem>(ItemCambiado);
            ButtonMoreEnabled = true;
            ButtonMoreVisible = true;
            AjustaAncho();
        }

        public RibbonPanel(string text) : this()
        {
            Text = text;
        }

        public RibbonTab OwnerTab { get; internal set; }
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return _titulo.Text; }
            set { _titulo.Text = value; AjustaAncho(); }
        }

        public bool Visible
        {
            get { return Contenedor.Visible; }
            set { Contenedor.Visible = value; }
        }

        public RibbonCollection<RibbonItem> Items
        {
            get { return _items; }
        }

        private void ItemCambiado(RibbonItem item, bool agregado)
        {
            if (agregado)
            {
                item.OwnerPanel = this;
                Barra.Controls.Add(item.Elemento);
                Barra.Controls.SetChildIndex(item.Elemento, _items.IndexOf(item));
                PoneAyuda(item);
            }
            else
            {
                item.OwnerPanel = null;
                Barra.Controls.Remove(item.Elemento);
            }
            AjustaAncho();
            if (OwnerTab != null && OwnerTab.Owner != null) OwnerTab.Owner.AcomodaHospedados();
        }

        internal void PoneAyuda(RibbonItem item)
        {
            _ayudas.SetToolTip(item.Elemento, item.ToolTip ?? string.Empty);
        }

        /// <summary>
        /// The panel is as wide as its visible items (or its caption) need.
        /// </summary>
        internal void AjustaAncho()
        {
            int ancho = Barra.Padding.Horizontal + 4;
            foreach (RibbonItem i in _items)
                if (i.Visible) ancho += i.Ancho() + i.Elemento.Margin.Horizontal;
            int anchoTitulo = TextRenderer.MeasureText(_titulo.Text ?? string.Empty, _titulo.Font).Width + 8;
            Contenedor.Width = Math.Max(Math.Max(ancho, anchoTitulo), 40);
        }

        internal void AplicaColores(Color fondo, Color texto)
        {
            Contenedor.BackColor = fondo;
            Barra.BackColor = fondo;
            Barra.ForeColor = texto;
            _titulo.ForeColor = texto;
        }
    }

    /// <summary>
    /// An element of a panel; it is drawn by a control placed in the panel's row.
    /// </summary>
    public abstract class RibbonItem
    {
        private bool _visible = true;
        private string _toolTip;
        private string _text = string.Empty;

        internal abstract Control Elemento { get; }

        internal virtual int Ancho()
        {
            return Elemento.GetPreferredSize(Size.Empty).Width;
        }

        public RibbonPanel OwnerPanel { get; internal set; }
        public object Tag { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// A button without text shows its ToolTip as caption, since the art is blank.
        /// </summary>
        public virtual string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; MuestraTexto(); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;
                if (OwnerPanel != null) OwnerPanel.PoneAyuda(this);
                MuestraTexto();
            }
        }

        public string ToolTipTitle { get; set; }

        public bool Enabled
        {
            get { return Elemento.Enabled; }
            set { Elemento.Enabled = value; }
        }

        /// <summary>
        /// Kept apart from the control, whose Visible reads false while the form is hidden.
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Elemento.Visible = value; Reacomoda(); }
        }

        protected virtual void MuestraTexto()
        {
            Elemento.Text = _text.Length == 0 ? (_toolTip ?? string.Empty) : _text;
            Reacomoda();
        }

        protected void Reacomoda()
        {
            if (OwnerPanel != null) OwnerPanel.AjustaAncho();
        }
    }

    public class RibbonButton : RibbonItem
    {
        private readonly Button _boton;
        private Image _image;
        private Image _smallImage;
        private RibbonElementSizeMode _minSizeMode = RibbonElementSizeMode.None;

        public RibbonButton()
        {
            _boton = new Button();
            _boton.FlatStyle = FlatStyle.Flat;
            _boton.FlatAppearance.BorderSize = 0;
            _boton.AutoSize = true;
            _boton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _boton.MinimumSize = new Size(40, 48);
            _boton.Margin = new Padding(1);
            _boton.TabStop = false;
            _boton.TextImageRelation = TextImageRelation.ImageAboveText;
            _boton.Click += (s, e) => OnClick(e);
        }

        public RibbonButton(string text) : this()
        {
            Text = text;
        }

        public RibbonButton(Image smallImage) : this()
        {
            SmallImage = smallImage;
        }

        internal override Control Elemento
        {
            get { return _boton; }
        }

        public event EventHandler Click;

        public Image Image
        {
            get { return _image; }
            set { _image = value; MuestraImagen(); }
        }

        public Image SmallImage
        {
            get { return _smallImage; }
            set { _smallImage = value; MuestraImagen(); }
        }

        public RibbonElementSizeMode MinSizeMode
        {
            get { return _minSizeMode; }
            set { _minSizeMode = value; MuestraImagen(); }
        }

        public RibbonElementSizeMode MaxSizeMode { get; set; }

        /// <summary>
        /// Large buttons show Image above the text; smaller ones show SmallImage beside it.
        /// </summary>
        private void MuestraImagen()
        {
            bool grande = _minSizeMode == RibbonElementSizeMode.Large || _minSizeMode == RibbonElementSizeMode.None;
            _boton.Image = grande ? (_image ?? _smallImage) : (_smallImage ?? _image);
            _boton.TextImageRelation = grande ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            Reacomoda();
        }

        /// <summary>
        /// Fires Click, as a mouse click does, when the button is enabled and visible.
        /// </summary>
        public void PerformClick()
        {
            if (Enabled && Visible) OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            EventHandler h = Click;
            if (h != null) h(this, e);
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        private readonly Label _separador;

        public RibbonSeparator()
        {
            _separador = new Label();
            _separador.AutoSize = false;
            _separador.BorderStyle = BorderStyle.Fixed3D;
            _separador.Size = new Size(2, 46);
            _separador.Margin = new Padding(3, 2, 3, 2);
        }

        public RibbonSeparator(string text) : this()
        {
            Text = text;
        }

        internal override Control Elemento
        {
            get { return _separador; }
        }

        internal override int Ancho()
        {
            return _separador.Width;
        }

        protected override void MuestraTexto()
        {
        }
    }

    /// <summary>
    /// Places a control (the combo boxes of the editors and interpreters) inside a panel.
    /// </summary>
    public class RibbonHost : RibbonItem
    {
        private readonly Panel _lugar;
        private Control _hostedControl;
        private string _text;

        public RibbonHost()
        {
            _lugar = new Panel();
            _lugar.Size = new Size(100, 25);
            _lugar.Margin = new Padding(2, 12, 2, 2);
        }

        internal override Control Elemento
        {
            get { return _lugar; }
        }

        internal override int Ancho()
        {
            return _lugar.Width;
        }

        /// <summary>
        /// Only kept: the hosted control is shown instead of a caption.
        /// </summary>
        public override string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        protected override void MuestraTexto()
        {
        }

        public Control HostedControl
        {
            get { return _hostedControl; }
            set
            {
                _hostedControl = value;
                if (value != null)
                    _lugar.Size = new Size(value.Width + 2, value.Height + 2);
                Reacomoda();
                if (OwnerPanel != null && OwnerPanel.OwnerTab != null && OwnerPanel.OwnerTab.Owner != null)
                    OwnerPanel.OwnerTab.Owner.AcomodaHospedados();
            }
        }

        internal void Hospeda()
        {
            if (_hostedControl == null || _hostedControl.Parent == _lugar) return;
            _lugar.Controls.Add(_hostedControl);
            _hostedControl.Location = new Point(1, 1);
            _hostedControl.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            _hostedControl.Visible = true;
            _lugar.Size = new Size(_hostedControl.Width + 2, _hostedControl.Height + 2);
            Reacomoda();
        }
    }
}
