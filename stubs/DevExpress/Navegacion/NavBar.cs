// Reemplazo de DevExpress (DevExpress.XtraNavBar) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraNavBar
{
    [Flags]
    public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }

    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public enum NavBarImage { Default, Small, Large }

    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    /// <summary>
    /// Every image set here is only stored. The stub draws groups and links as text alone, while
    /// the DevExpress navigation bar shows these images beside the captions.
    /// </summary>
    public class NavBarImageOptions
    {
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public Size SmallImageSize { get; set; }
        public Size LargeImageSize { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>Elemento base de la barra de navegación.</summary>
    public class NavElement : Component
    {
        private string _caption = "";
        private bool _visible = true;
        internal event EventHandler Cambio;

        public NavElement() { ImageOptions = new NavBarImageOptions(); Appearance = new AppearanceObject(); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Avisar(); } }
        public bool Visible { get { return _visible; } set { if (_visible == value) return; _visible = value; Avisar(); } }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public NavBarImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public NavBarControl NavBar { get; internal set; }

        protected void Avisar() { Cambio?.Invoke(this, EventArgs.Empty); if (NavBar != null) NavBar.Reconstruir(); }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    /// <summary>Elemento que se liga en los grupos; LinkClicked al hacer clic.</summary>
    public class NavBarItem : NavElement
    {
        private bool _enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        public bool Enabled { get { return _enabled; } set { _enabled = value; Avisar(); } }
        public bool CanDrag { get; set; }

        internal void Pulsar(NavBarItemLink link)
        {
            if (!_enabled) return;
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
            if (NavBar != null) NavBar.RaiseLinkClicked(e);
        }

        /// <summary>Simula el clic (como si el usuario pulsara su primera liga).</summary>
        public void PerformClick() { Pulsar(new NavBarItemLink(this)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public string ItemName { get { return Item != null ? Item.Name : null; } }
        public string Caption { get { return Item != null ? Item.Caption : ""; } }
        public bool Visible { get { return Item != null && Item.Visible; } }
        public bool Enabled { get { return Item != null && Item.Enabled; } }
        public NavBarGroup Group { get; internal set; }
        public void PerformClick() { if (Item != null) Item.Pulsar(this); }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup _grupo;
        internal NavLinkCollection(NavBarGroup grupo) { _grupo = grupo; }
        public void AddRange(NavBarItemLink[] ligas) { if (ligas == null) return; foreach (NavBarItemLink l in ligas) Add(l); }
        public NavBarItemLink Add(NavBarItem item) { NavBarItemLink l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = _grupo; base.InsertItem(index, item); _grupo.AvisarEstructura(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _grupo.AvisarEstructura(); }
        protected override void ClearItems() { base.ClearItems(); _grupo.AvisarEstructura(); }
    }

    public class NavBarGroup : NavElement
    {
        private bool _expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }

        public NavLinkCollection ItemLinks { get; private set; }
        public bool Expanded { get { return _expanded; } set { _expanded = value; Avisar(); } }
        public NavBarImage GroupCaptionUseImage { get; set; }
        /// <summary>
        /// GroupStyle and GroupClientHeight are stored but never read. In DevExpress they choose
        /// how a group lays out its links, including the control-container style. Here every
        /// expanded group simply lists its visible links as text.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int GroupClientHeight { get; set; }
        internal void AvisarEstructura() { Avisar(); }
        public NavBarItemLink AddItem() { NavBarItem i = new NavBarItem(); if (NavBar != null) NavBar.Items.Add(i); return ItemLinks.Add(i); }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _barra;
        internal NavBarGroupCollection(NavBarControl barra) { _barra = barra; }
        public void AddRange(NavBarGroup[] grupos) { if (grupos == null) return; foreach (NavBarGroup g in grupos) Add(g); }
        public NavBarGroup Add() { NavBarGroup g = new NavBarGroup(); Add(g); return g; }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = _barra; base.InsertItem(index, item); _barra.Reconstruir(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _barra.Reconstruir(); }
        protected override void ClearItems() { base.ClearItems(); _barra.Reconstruir(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        private readonly NavBarControl _barra;
        internal NavItemCollection(NavBarControl barra) { _barra = barra; }
        public void AddRange(NavBarItem[] items) { if (items == null) return; foreach (NavBarItem i in items) Add(i); }
        public NavBarItem Add(string caption) { NavBarItem i = new NavBarItem(caption); Add(i); return i; }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = _barra; base.InsertItem(index, item); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    /// <summary>Barra de navegación: grupos con títulos que se pliegan y ligas (vínculos) que disparan LinkClicked.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The stub builds the bar from ordinary WinForms buttons and link labels in this panel,
        /// and throws them away and rebuilds them on every change. DevExpress NavBarControl paints
        /// the bar itself. Because of this, no Appearance object set on the bar, its groups or its
        /// items is ever read, and the bar always uses system colours.
        /// </summary>
        private readonly FlowLayoutPanel _panel;
        private int _init;
        private NavBarGroup _activo;

        public NavBarControl()
        {
            _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = SystemColors.Window };
            _panel.Resize += (s, e) => Ajustar();
            Controls.Add(_panel);
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            OptionsNavPane = new OptionsNavPane();
            Appearance = new NavBarAppearances();
            Size = new Size(160, 300);
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event EventHandler ActiveGroupChanged;

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        /// <summary>
        /// DragDropFlags, PaintStyleKind, View and OptionsNavPane are only stored here. The
        /// DevExpress control uses them to allow dragging links and to choose its look, such as an
        /// explorer bar, side bar or navigation pane. This stub always shows one scrolling top-down
        /// list and never lets links be dragged.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public object View { get; set; }
        public bool ExplorerBarShowGroupButtons { get; set; } = true;
        public object MenuManager { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return _activo; }
            set { _activo = value; if (value != null) value.Expanded = true; ActiveGroupChanged?.Invoke(this, EventArgs.Empty); Reconstruir(); }
        }

        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkClicked?.Invoke(this, e); }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; if (_init == 0) Reconstruir(); }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        internal void Reconstruir()
        {
            if (_init > 0 || _panel == null || IsDisposed) return;
            _panel.SuspendLayout();
            foreach (Control c in _panel.Controls) c.Dispose();
            _panel.Controls.Clear();
            foreach (NavBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                NavBarGroup grupo = g;
                Button titulo = new Button { Text = (g.Expanded ? "▾ " : "▸ ") + g.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Height = 26, Margin = new Padding(0, 1, 0, 0), Tag = g, BackColor = SystemColors.ControlLight };
                titulo.Click += (s, e) => { grupo.Expanded = !grupo.Expanded; };
                _panel.Controls.Add(titulo);
                if (!g.Expanded) continue;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    if (l.Item == null || !l.Item.Visible) continue;
                    NavBarItemLink liga = l;
                    LinkLabel v = new LinkLabel { Text = l.Item.Caption, AutoSize = false, Height = 22, Enabled = l.Item.Enabled, Margin = new Padding(12, 1, 0, 1), Tag = l, TextAlign = ContentAlignment.MiddleLeft };
                    v.LinkClicked += (s, e) => liga.PerformClick();
                    _panel.Controls.Add(v);
                }
            }
            _panel.ResumeLayout();
            Ajustar();
        }

        private void Ajustar()
        {
            int ancho = Math.Max(20, _panel.ClientSize.Width - (_panel.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0) - 2);
            foreach (Control c in _panel.Controls) c.Width = ancho - c.Margin.Left;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Reconstruir(); }
    }

    public class NavBarAppearances
    {
        public NavBarAppearances() { Item = new AppearanceObject(); GroupHeader = new AppearanceObject(); Background = new AppearanceObject(); ItemHotTracked = new AppearanceObject(); }
        public AppearanceObject Item { get; private set; }
        public AppearanceObject ItemHotTracked { get; private set; }
        public AppearanceObject GroupHeader { get; private set; }
        public AppearanceObject Background { get; private set; }
    }
}
