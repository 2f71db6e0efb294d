// Reemplazo de DevExpress (DevExpress.Utils) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipAnchor { Default, BottomRight, Cursor, Object }

    /// <summary>Opciones de uso de una apariencia.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }

        public void Assign(AppearanceOptions otro)
        {
            if (otro == null) return;
            UseBackColor = otro.UseBackColor; UseFont = otro.UseFont; UseForeColor = otro.UseForeColor;
            UseTextOptions = otro.UseTextOptions; UseBorderColor = otro.UseBorderColor; UseImage = otro.UseImage;
        }
    }

    /// <summary>Opciones de texto de una apariencia.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        public void Assign(TextOptions otro)
        {
            if (otro == null) return;
            HAlignment = otro.HAlignment; VAlignment = otro.VAlignment; WordWrap = otro.WordWrap;
        }
    }

    /// <summary>Colores, letra y alineación guardados de un elemento.</summary>
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Font _font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public event EventHandler Changed;

        public Color BackColor { get { return _backColor; } set { _backColor = value; Options.UseBackColor = !value.IsEmpty; AlCambiar(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; AlCambiar(); } }
        public Color BorderColor { get; set; }
        public Font Font { get { return _font; } set { _font = value; Options.UseFont = value != null; AlCambiar(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        private void AlCambiar()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Assign(AppearanceObject otro)
        {
            if (otro == null) return;
            _backColor = otro._backColor; _foreColor = otro._foreColor; _font = otro._font;
            BackColor2 = otro.BackColor2; BorderColor = otro.BorderColor; Image = otro.Image;
            Options.Assign(otro.Options); TextOptions.Assign(otro.TextOptions);
            AlCambiar();
        }

        public void Reset()
        {
            _backColor = Color.Empty; _foreColor = Color.Empty; _font = null;
            Options = new AppearanceOptions(); TextOptions = new TextOptions();
        }

        public Font GetFont()
        {
            return _font ?? Control.DefaultFont;
        }

        /// <summary>
        /// The argument is ignored and TextOptions.VAlignment is never read, so text is always
        /// centered vertically, whereas DevExpress honors the vertical alignment.
        /// </summary>
        public StringFormat GetStringFormat(object opciones)
        {
            StringFormat sf = new StringFormat();
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: sf.Alignment = StringAlignment.Center; break;
                case HorzAlignment.Far: sf.Alignment = StringAlignment.Far; break;
                default: sf.Alignment = StringAlignment.Near; break;
            }
            sf.LineAlignment = StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        public StringFormat GetStringFormat()
        {
            return GetStringFormat(null);
        }

        public SizeF CalcTextSize(GraphicsCache cache, StringFormat formato, string texto, int ancho)
        {
            Graphics g = cache != null ? cache.Graphics : null;
            if (g == null)
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g2 = Graphics.FromImage(bmp))
                    return g2.MeasureString(texto ?? "", GetFont(), ancho <= 0 ? int.MaxValue : ancho, formato);
            }
            return g.MeasureString(texto ?? "", GetFont(), ancho <= 0 ? int.MaxValue : ancho, formato);
        }

        /// <summary>Aplica la apariencia a un control de Windows Forms.</summary>
        public void AplicarA(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !_backColor.IsEmpty) c.BackColor = _backColor;
            if (Options.UseForeColor && !_foreColor.IsEmpty) c.ForeColor = _foreColor;
            if (Options.UseFont && _font != null) c.Font = _font;
        }
    }

    /// <summary>Apariencia de encabezados y celdas.</summary>
    public class AppearanceObjectEx : AppearanceObject
    {
    }

    /// <summary>Apariencia que el diseñador guarda en los botones de los editores.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Formato de despliegue de un valor.</summary>
    public class FormatInfo
    {
        public event EventHandler Changed;
        private string _formatString = "";
        private FormatType _formatType = FormatType.None;

        public string FormatString { get { return _formatString; } set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public FormatType FormatType { get { return _formatType; } set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }

        public bool IsEmpty { get { return _formatType == FormatType.None && string.IsNullOrEmpty(_formatString); } }

        public void Assign(FormatInfo otro)
        {
            if (otro == null) return;
            _formatString = otro._formatString; _formatType = otro._formatType; Format = otro.Format;
        }

        /// <summary>Devuelve el texto del valor con este formato.</summary>
        public string GetDisplayText(object valor)
        {
            if (valor == null || valor == DBNull.Value) return "";
            // The format string is applied even when FormatType is None, whereas DevExpress
            // ignores FormatString unless FormatType is set to something other than None.
            string fmt = _formatString;
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(valor, CultureInfo.CurrentCulture);
            try
            {
                if (_formatType == FormatType.Numeric && !(valor is IFormattable) && valor is string s)
                {
                    decimal d;
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) valor = d;
                }
                if (_formatType == FormatType.DateTime && valor is string s2)
                {
                    DateTime f;
                    if (DateTime.TryParse(s2, out f)) valor = f;
                }
                if (fmt.Contains("{")) return string.Format(Format ?? CultureInfo.CurrentCulture, fmt, valor);
                IFormattable fv = valor as IFormattable;
                if (fv != null) return fv.ToString(fmt, Format ?? CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Argumentos de ratón que también entregan el manejo.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : base(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            DXMouseEventArgs dx = e as DXMouseEventArgs;
            if (dx != null) return dx;
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    /// <summary>Atajo de teclado de un botón.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public KeyShortcut() : this(Keys.None) { }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        /// <summary>
        /// This returns the Keys enum name, so Control|S gives "S, Control", whereas DevExpress
        /// shows a readable shortcut such as "Ctrl+S".
        /// </summary>
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem { }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : System.Collections.ObjectModel.Collection<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string texto)
        {
            ToolTipTitleItem t = new ToolTipTitleItem { Text = texto };
            Add(t);
            return t;
        }
    }

    /// <summary>Globo de ayuda con título y renglones.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }

        /// <summary>Texto plano del globo (renglones unidos).</summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (BaseToolTipItem i in Items)
            {
                if (string.IsNullOrEmpty(i.Text)) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(i.Text);
            }
            return sb.ToString();
        }
    }
}
