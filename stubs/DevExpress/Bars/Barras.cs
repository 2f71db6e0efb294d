// Reemplazo de DevExpress (DevExpress.XtraBars) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Clic en un elemento de barra o cinta.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void BarItemCustomDrawEventHandler(object sender, BarItemCustomDrawEventArgs e);

    public class BarItemCustomDrawEventArgs : EventArgs
    {
        public BarItemCustomDrawEventArgs(Graphics g, Rectangle bounds, BarItemLink link) { Graphics = g; Bounds = bounds; Link = link; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public BarItemLink Link { get; private set; }
        public bool Handled { get; set; }
        /// <summary>
        /// These drawing helpers have empty bodies in this stub, so a CustomDraw handler that calls
        /// them paints nothing. In DevExpress each one draws the matching default part of the item:
        /// background, glyph, text or the whole item.
        /// </summary>
        public void DrawBackground() { }
        public void DrawGlyph() { }
        public void DrawText() { }
        public void DrawHtml() { }
        public void DefaultDraw() { }
    }

    /// <summary>Atajo de teclado de un elemento.</summary>
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarItemImageOptions
    {
        internal event EventHandler Cambio;
        private Image _image, _largeImage;
        private SvgImage _svg;
        public Image Image { get { return _image; } set { _image = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get { return _largeImage; } set { _largeImage = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// SvgImage is stored and raises Cambio, but ActualizarVista only ever shows Image or
        /// LargeImage. An item that has only an SVG image therefore appears without a picture here,
        /// unlike DevExpress, which renders the SVG.
        /// </summary>
        public SvgImage SvgImage { get { return _svg; } set { _svg = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public Size SvgImageSize { get; set; }
        /// <summary>
        /// ImageIndex and LargeImageIndex are stored only. No image list is consulted, so an item
        /// set up by index alone shows no picture. In DevExpress these select an image from the
        /// manager's or ribbon's image collection.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool AllowGlyphSkinning { get; set; }
    }

    /// <summary>
    /// These appearances are created but never applied to the ToolStrip views, so colours and fonts
    /// set on them change nothing, unlike DevExpress.
    /// </summary>
    public class BarItemAppearances
    {
        public BarItemAppearances() { Normal = new AppearanceObject(); Hovered = new AppearanceObject(); Pressed = new AppearanceObject(); Disabled = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Disabled { get; private set; }
    }

    /// <summary>Elemento de barra o cinta; se muestra como un ToolStripItem en cada lugar donde está ligado.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private string _hint;
        private SuperToolTip _superTip;
        private readonly List<ToolStripItem> _vistas = new List<ToolStripItem>();
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Cambio += (s, e) => ActualizarVistas();
            ItemAppearance = new BarItemAppearances();
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        /// <summary>
        /// ItemDoubleClick is raised only by PerformDoubleClick; the views never raise it when the
        /// user double-clicks, whereas DevExpress raises it on a real double-click.
        /// </summary>
        public event ItemClickEventHandler ItemDoubleClick;

        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; ActualizarVistas(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; ActualizarVistas(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; ActualizarVistas(); } }
        public string Hint { get { return _hint; } set { _hint = value; ActualizarVistas(); } }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; ActualizarVistas(); } }
        public BarItemImageOptions ImageOptions { get; private set; }
        public BarItemAppearances ItemAppearance { get; private set; }
        /// <summary>
        /// AllowHtmlText and PaintStyle are stored only: captions are always plain ToolStrip text,
        /// so HTML tags appear literally. In DevExpress, AllowHtmlText renders those tags as
        /// formatting.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// ItemShortcut is stored only and no key press fires the item here. In DevExpress,
        /// pressing the shortcut raises ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string Description { get; set; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }

        /// <summary>La cinta dueña (la que lo tiene en Items).</summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; internal set; }

        /// <summary>Ligas de este elemento (los lugares donde se muestra).</summary>
        public IList<BarItemLink> Links { get { return links.AsReadOnly(); } }

        public bool IsVisible { get { return _visibility != BarItemVisibility.Never && _visibility != BarItemVisibility.OnlyInCustomizing; } }

        /// <summary>Dispara ItemClick con este elemento como remitente.</summary>
        public virtual void PerformClick() { PerformClick(links.Count > 0 ? links[0] : null); }

        protected internal virtual void PerformClick(BarItemLink link)
        {
            if (!_enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            OnItemPress(e);
            OnItemClick(e);
        }

        protected virtual void OnItemPress(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
            if (Ribbon != null) Ribbon.RaiseItemClick(e);
        }

        public void PerformDoubleClick() { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, null)); }

        public virtual void Select() { foreach (ToolStripItem v in _vistas) v.Select(); }

        public virtual void Refresh() { ActualizarVistas(); }

        // ---- vistas (ToolStripItem) ----

        /// <summary>Crea la vista de este elemento para una barra (enMenu=false) o un menú (enMenu=true).</summary>
        protected internal virtual ToolStripItem CrearVista(BarItemLink link, bool enMenu)
        {
            ToolStripItem v = enMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => PerformClick(link);
            return v;
        }

        internal ToolStripItem ObtenerVista(BarItemLink link, bool enMenu, bool grande)
        {
            ToolStripItem v = CrearVista(link, enMenu);
            v.Tag = link;
            if (!enMenu && grande)
            {
                v.TextImageRelation = TextImageRelation.ImageAboveText;
                v.ImageScaling = ToolStripItemImageScaling.None;
            }
            v.Disposed += (s, e) => _vistas.Remove(v);
            _vistas.Add(v);
            ActualizarVista(v);
            return v;
        }

        protected void ActualizarVistas() { foreach (ToolStripItem v in _vistas.ToArray()) ActualizarVista(v); }

        protected internal virtual void ActualizarVista(ToolStripItem v)
        {
            BarItemLink link = v.Tag as BarItemLink;
            v.Enabled = _enabled && (link == null || link.GrupoHabilitado);
            v.Visible = IsVisible && (link == null || link.Visible);
            string ayuda = _superTip != null ? _superTip.ToString() : _hint;
            v.ToolTipText = string.IsNullOrEmpty(ayuda) ? _caption : ayuda;
            Image img = v.TextImageRelation == TextImageRelation.ImageAboveText ? (ImageOptions.LargeImage ?? ImageOptions.Image) : (ImageOptions.Image ?? ImageOptions.LargeImage);
            // El arte que falta es un marcador en blanco: el elemento se muestra como uno sin imagen, con su título
            // (o su ayuda, si no tiene título), para que no quede como un cuadro vacío.
            bool marcador = EnBlanco(img);
            if (marcador) img = null;
            if (!(v is ToolStripControlHost))
            {
                v.Text = marcador && _caption.Length == 0 ? ayuda : _caption;
                v.Image = img;
            }
            v.DisplayStyle = img != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        /// <summary>Dice si la imagen es un marcador en blanco (todos sus puntos transparentes).</summary>
        private static bool EnBlanco(Image img)
        {
            Bitmap b = img as Bitmap;
            if (b == null) return false;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    if (b.GetPixel(x, y).A != 0) return false;
            return true;
        }

        /// <summary>Ligas o estructura cambiaron: la cinta dueña se reconstruye.</summary>
        protected void AvisarEstructura() { if (Ribbon != null) Ribbon.Reconstruir(); }
    }

    public class BarBaseButtonItem : BarItem
    {
        private bool _down;
        public event ItemClickEventHandler DownChanged;
        public BarButtonStyle ButtonStyle { get; set; }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// GroupIndex and AllowAllUp are stored only. A Check-style button toggles on its own and
        /// never releases another button with the same group index. DevExpress treats Check buttons
        /// sharing a nonzero GroupIndex as a radio group.
        /// </summary>
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        public bool Down
        {
            get { return _down; }
            set
            {
                if (_down == value) return;
                _down = value;
                ActualizarVistas();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void PerformClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.PerformClick(link);
        }

        protected internal override void ActualizarVista(ToolStripItem v)
        {
            base.ActualizarVista(v);
            ToolStripButton b = v as ToolStripButton;
            if (b != null) b.Checked = _down;
            ToolStripMenuItem m = v as ToolStripMenuItem;
            if (m != null) m.Checked = _down;
        }
    }

    /// <summary>Botón.</summary>
    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        /// <summary>
        /// The manager argument is ignored, so the item is not registered in any item collection.
        /// In DevExpress this constructor adds the item to the given BarManager.
        /// </summary>
        public BarButtonItem(object manager, string caption) { Caption = caption; }
        public BarButtonItem(object manager, string caption, int imageIndex) { Caption = caption; ImageIndex = imageIndex; }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    /// <summary>Botón que se queda marcado.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;
        public BarCheckItem() { }
        /// <summary>
        /// As with BarButtonItem, the manager argument is ignored here. In DevExpress it registers
        /// the item with that BarManager.
        /// </summary>
        public BarCheckItem(object manager, bool isChecked) { _checked = isChecked; }

        public event ItemClickEventHandler CheckedChanged;
        public int GroupIndex { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public DefaultBoolean CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                ActualizarVistas();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !_checked;
            base.PerformClick(link);
        }

        protected internal override void ActualizarVista(ToolStripItem v)
        {
            base.ActualizarVista(v);
            ToolStripButton b = v as ToolStripButton;
            if (b != null) b.Checked = _checked;
            ToolStripMenuItem m = v as ToolStripMenuItem;
            if (m != null) m.Checked = _checked;
        }
    }

    public enum BarCheckStyles { Standard, Radio }

    /// <summary>Texto fijo.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        public bool ShowImageInToolbar { get; set; }

        protected internal override ToolStripItem CrearVista(BarItemLink link, bool enMenu)
        {
            if (enMenu) return new ToolStripMenuItem { Enabled = false };
            return new ToolStripLabel();
        }

        protected internal override void PerformClick(BarItemLink link) { base.PerformClick(link); }
    }

    public class BarHeaderItem : BarStaticItem { }

    /// <summary>Menú desplegable con ligas a otros elementos.</summary>
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Cambio += (s, e) => AvisarEstructura();
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Cambio += (s, e) => AvisarEstructura();
        }

        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public DefaultBoolean MenuDrawing { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        /// <summary>Ligas hijas: las de LinksPersistInfo y las de ItemLinks.</summary>
        internal IEnumerable<BarItemLink> LigasHijas()
        {
            foreach (LinkPersistInfo p in LinksPersistInfo)
                if (p.Item != null) yield return p.Liga;
            foreach (BarItemLink l in ItemLinks) yield return l;
        }

        protected internal override ToolStripItem CrearVista(BarItemLink link, bool enMenu)
        {
            ToolStripDropDownItem v = enMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            bool primero = true;
            foreach (BarItemLink hija in LigasHijas())
            {
                if (hija.BeginGroup && !primero) v.DropDownItems.Add(new ToolStripSeparator());
                v.DropDownItems.Add(hija.Item.ObtenerVista(hija, true, false));
                primero = false;
            }
            v.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            v.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return v;
        }
    }

    public class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(object manager, string caption) { Caption = caption; }
    }

    public class BarLinkContainerItem : BarCustomContainerItem { }

    /// <summary>Editor dentro de una barra; EditValue se comparte con el editor mostrado.</summary>
    public class BarEditItem : BarItem
    {
        private RepositoryItem _edit;
        private object _editValue;
        private readonly List<BaseEdit> _editores = new List<BaseEdit>();

        public BarEditItem() { }
        public BarEditItem(object manager, RepositoryItem edit) { Edit = edit; }

        public event EventHandler EditValueChanged;
        /// <summary>
        /// ShownEditor and HiddenEditor are never raised in this stub. DevExpress raises them when
        /// the in-place editor is activated and when it closes.
        /// </summary>
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool CausesValidation { get; set; }

        public RepositoryItem Edit
        {
            get { return _edit; }
            set
            {
                if (_edit != null) _edit.PropertiesChanged -= Edit_PropertiesChanged;
                _edit = value;
                if (_edit != null) _edit.PropertiesChanged += Edit_PropertiesChanged;
                AvisarEstructura();
            }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Valores.Iguales(_editValue, value) && (_editValue == null) == (value == null)) { _editValue = value; return; }
                _editValue = value;
                foreach (BaseEdit ed in _editores) if (!Valores.Iguales(ed.EditValue, value)) ed.EditValue = value;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        private void Edit_PropertiesChanged(object sender, EventArgs e)
        {
            foreach (BaseEdit ed in _editores) ed.Properties.Assign(_edit);
        }

        /// <summary>El editor mostrado (el primero), si hay.</summary>
        public BaseEdit Editor { get { return _editores.Count > 0 ? _editores[0] : null; } }

        protected internal override ToolStripItem CrearVista(BarItemLink link, bool enMenu)
        {
            BaseEdit ed = _edit != null ? _edit.CreateEditor() : new TextEdit();
            ed.Width = EditWidth > 0 ? EditWidth : 100;
            if (EditHeight > 0) ed.Height = EditHeight;
            ed.EditValue = _editValue;
            ed.EditValueChanged += (s, e) =>
            {
                if (Valores.Iguales(_editValue, ed.EditValue)) return;
                _editValue = ed.EditValue;
                foreach (BaseEdit otro in _editores) if (otro != ed && !Valores.Iguales(otro.EditValue, _editValue)) otro.EditValue = _editValue;
                OnEditValueChanged(EventArgs.Empty);
            };
            _editores.Add(ed);
            Panel p = new Panel { Height = ed.Height + 2, BackColor = Color.Transparent };
            Label l = new Label { Text = Caption, AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            ed.Dock = DockStyle.Left;
            p.Controls.Add(ed); p.Controls.Add(l);
            p.Width = ed.Width + (string.IsNullOrEmpty(Caption) ? 0 : TextRenderer.MeasureText(Caption, l.Font).Width + 6);
            ToolStripControlHost h = new ToolStripControlHost(p) { AutoSize = false, Size = p.Size };
            h.Disposed += (s, e) => _editores.Remove(ed);
            return h;
        }
    }

    /// <summary>Liga de un elemento en una barra, grupo o menú.</summary>
    public class BarItemLink
    {
        private bool _visible = true;
        internal RibbonLigaDueno dueno;

        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; if (item != null) item.links.Add(this); }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; if (Item != null) Item.Refresh(); } }
        public string Caption { get { return Item != null ? Item.Caption : ""; } }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public object Data { get; set; }
        public bool Enabled { get { return Item != null && Item.Enabled && GrupoHabilitado; } }
        internal bool GrupoHabilitado { get { return dueno == null || dueno.Habilitado; } }
        public void Focus() { if (Item != null) Item.Select(); }
        internal void Soltar() { if (Item != null) Item.links.Remove(this); }
    }

    /// <summary>Quien contiene ligas (un grupo de la cinta) y decide si están habilitadas.</summary>
    internal interface RibbonLigaDueno
    {
        bool Habilitado { get; }
    }

    /// <summary>Ligas de elementos.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler Cambio;
        private int _bloqueo;
        internal RibbonLigaDueno dueno;

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink l = new BarItemLink(item, beginGroup);
            Add(l);
            return l;
        }

        public void AddRange(BarItem[] items)
        {
            if (items == null) return;
            _bloqueo++;
            foreach (BarItem i in items) Add(i);
            _bloqueo--;
            AlCambiar();
        }

        public void Remove(BarItem item)
        {
            for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i);
        }

        public bool Contains(BarItem item) { foreach (BarItemLink l in this) if (l.Item == item) return true; return false; }

        protected override void InsertItem(int index, BarItemLink item) { item.dueno = dueno; base.InsertItem(index, item); AlCambiar(); }
        protected override void RemoveItem(int index) { this[index].Soltar(); base.RemoveItem(index); AlCambiar(); }
        protected override void ClearItems() { foreach (BarItemLink l in this) l.Soltar(); base.ClearItems(); AlCambiar(); }
        protected override void SetItem(int index, BarItemLink item) { this[index].Soltar(); item.dueno = dueno; base.SetItem(index, item); AlCambiar(); }
        private void AlCambiar() { if (_bloqueo == 0) Cambio?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Liga guardada por el diseñador en un menú.</summary>
    public class LinkPersistInfo
    {
        private BarItemLink _liga;
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        internal BarItemLink Liga { get { if (_liga == null) _liga = new BarItemLink(Item, BeginGroup); return _liga; } }
    }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public event EventHandler Cambio;
        public void AddRange(LinkPersistInfo[] ligas) { if (ligas == null) return; foreach (LinkPersistInfo l in ligas) base.InsertItem(Count, l); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Cambio?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}
