// Reemplazo de DevExpress (DevExpress.Utils.Drawing, DevExpress.Skins, DevExpress.LookAndFeel) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Drawing, skin and look-and-feel types here only hold values. The painters draw nothing and
    /// compute empty bounds. UserLookAndFeel keeps just a skin name, taking Default's name until
    /// its own is set, and ActiveStyle always reports Skin, whereas DevExpress reports the style
    /// actually in use.
    /// </summary>
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Caché de dibujo: envuelve un Graphics.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        public void Dispose() { }
        public void FillRectangle(Brush b, Rectangle r) { Graphics.FillRectangle(b, r); }
        public void FillRectangle(Color c, Rectangle r) { using (SolidBrush b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) { Graphics.DrawString(s, f, b, r, sf); }
        /// <summary>
        /// Dispose does nothing in this stub, and GetSolidBrush creates a new brush on every call.
        /// The DevExpress cache keeps the brushes it hands out and frees them when it is disposed.
        /// </summary>
        public Brush GetSolidBrush(Color c) { return new SolidBrush(c); }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; set; }
    }

    public class GroupObjectInfoArgs : StyleObjectInfoArgs
    {
        public GroupObjectInfoArgs() { AppearanceCaption = new AppearanceObject(); }
        public AppearanceObject AppearanceCaption { get; set; }
        public string Caption { get; set; }
        public Rectangle TextBounds { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public Rectangle ClientBounds { get; set; }
    }

    public class DrawElementInfo
    {
        public DrawElementInfo() { }
        public DrawElementInfo(ObjectPainter painter, ObjectInfoArgs info) { ElementPainter = painter; ElementInfo = info; }
        public ObjectInfoArgs ElementInfo { get; set; }
        public ObjectPainter ElementPainter { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>Colección no genérica de elementos de dibujo.</summary>
    public class DrawElementInfoCollection : CollectionBase
    {
        public void Add(DrawElementInfo i) { List.Add(i); }
        public DrawElementInfo this[int i] { get { return (DrawElementInfo)List[i]; } }
    }

    /// <summary>Dueño de un panel que se dibuja.</summary>
    public interface IPanelControlOwner
    {
    }

    /// <summary>Pintor base de un objeto.</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
    }

    /// <summary>Pintor de un grupo con título.</summary>
    public class GroupObjectPainter : ObjectPainter
    {
        private readonly IPanelControlOwner _owner;
        public GroupObjectPainter(IPanelControlOwner owner) { _owner = owner; }

        protected virtual Size CalcCaptionTextSize(GroupObjectInfoArgs info)
        {
            SizeF s = info.AppearanceCaption.CalcTextSize(info.Cache, info.AppearanceCaption.GetStringFormat(GetTextOptions()), info.Caption, 0);
            return new Size((int)Math.Ceiling(s.Width), (int)Math.Ceiling(s.Height));
        }

        protected virtual void CalcCaptionElementsNormal(GroupObjectInfoArgs info, Rectangle caption)
        {
            info.CaptionBounds = caption;
            info.TextBounds = caption;
        }

        protected virtual void CalcContentMargins(GroupObjectInfoArgs info, out int izquierda, out int arriba, out int derecha, out int abajo)
        {
            izquierda = 2; arriba = 2; derecha = 2; abajo = 2;
        }

        protected virtual object GetTextOptions() { return null; }

        protected virtual bool IsVerticalCaption(GroupObjectInfoArgs info) { return false; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Proveedor de la piel (solo el nombre).</summary>
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    /// <summary>Lista de pieles conocidas (solo nombres guardados).</summary>
    public static class SkinManager
    {
        /// <summary>
        /// This body is empty in this stub. In DevExpress, this call turns on skinning of form
        /// title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Pintor de un grupo con piel.</summary>
    public class SkinGroupObjectPainter : GroupObjectPainter
    {
        public SkinGroupObjectPainter(IPanelControlOwner owner, DevExpress.Skins.ISkinProvider provider) : base(owner) { Provider = provider; }
        public DevExpress.Skins.ISkinProvider Provider { get; private set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Estilo visual: solo se guarda el nombre de la piel.</summary>
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel(null);
        private string _skinName = "DevExpress Style";
        private readonly UserLookAndFeel _padre;

        public UserLookAndFeel(object owner) { Owner = owner; _padre = owner == null ? null : _default; }

        public static UserLookAndFeel Default { get { return _default; } }
        public object Owner { get; private set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;

        public string SkinName
        {
            get { return (UseDefaultLookAndFeel && _padre != null) ? _padre.SkinName : _skinName; }
            set { _skinName = value; if (_padre != null) UseDefaultLookAndFeel = false; }
        }

        public UserLookAndFeel ActiveLookAndFeel { get { return (UseDefaultLookAndFeel && _padre != null) ? _padre : this; } }
        public ActiveLookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeelStyle.Skin; } }
        public string ActiveSkinName { get { return ActiveLookAndFeel.SkinName; } }

        public void SetSkinStyle(string nombre) { SkinName = nombre; }
    }
}
