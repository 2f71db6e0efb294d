// Reemplazo de DevExpress (DevExpress.XtraEditors: editores) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter, TopLeft, TopRight }

    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter, LeftTop, RightTop }

    public enum RadioItemHorzAlignment { Near, Center, Far }

    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView }

    /// <summary>Control base: estilo y ayuda.</summary>
    public class BaseControl : Control
    {
        private string _toolTip;
        private static ToolTip _ayuda;

        public BaseControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// MenuManager, SuperTip, ToolTipController, ToolTipIconType, ToolTipTitle and
        /// AllowHtmlTextInToolTip only keep a value in this stub. DevExpress uses them to build and
        /// show the hint. Here only the plain ToolTip text is ever shown, through one WinForms
        /// ToolTip shared by every control.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public object ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public bool AllowHtmlTextInToolTip { get; set; }

        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;
                // The hint is copied onto the child controls that exist when it is assigned.
                // Children added later get no hint, such as the buttons TextEdit rebuilds whenever
                // its button list changes. DevExpress shows the editor's hint over all of its
                // surface.
                if (_ayuda == null) _ayuda = new ToolTip();
                _ayuda.SetToolTip(this, value);
                AyudaEnHijos(this, value);
            }
        }

        private static void AyudaEnHijos(Control c, string texto)
        {
            foreach (Control h in c.Controls) { _ayuda.SetToolTip(h, texto); AyudaEnHijos(h, texto); }
        }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Editor base: guarda EditValue y lo muestra según sus Properties.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        private readonly RepositoryItem _propiedades;
        private object _editValue;
        private object _oldEditValue;
        protected bool actualizandoVista;

        public BaseEdit()
        {
            _propiedades = CrearPropiedades();
            _propiedades.OwnerEdit = this;
            _propiedades.PropertiesChanged += (s, e) => AlCambiarPropiedades();
            // El foco lo recibe el control interno; el editor solo lo contiene (así Tab no se detiene dos veces).
            SetStyle(ControlStyles.Selectable, false);
        }

        protected virtual RepositoryItem CrearPropiedades() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return _propiedades; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText { add { _propiedades.CustomDisplayText += value; } remove { _propiedades.CustomDisplayText -= value; } }

        public virtual object EditValue
        {
            get { return _editValue; }
            set { CambiarValor(NormalizarValor(value), true); }
        }

        public object OldEditValue { get { return _oldEditValue; } }
        public bool IsModified { get; set; }
        /// <summary>
        /// ErrorText and EnterMoveNextControl are plain stored values here. DevExpress shows an
        /// error icon with the ErrorText message. It also moves focus to the next control on Enter
        /// when EnterMoveNextControl is true.
        /// </summary>
        public string ErrorText { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool InplaceType { get; set; }

        public bool ReadOnly
        {
            get { return _propiedades.ReadOnly; }
            set { _propiedades.ReadOnly = value; }
        }

        /// <summary>Convierte el valor asignado al tipo que el editor guarda.</summary>
        protected virtual object NormalizarValor(object valor) { return valor; }

        /// <summary>Cambia el valor; dispara EditValueChanging/EditValueChanged si cambió.</summary>
        protected internal bool CambiarValor(object valor, bool actualizarVista)
        {
            object anterior = _editValue;
            bool distinto = !Valores.Iguales(anterior, valor);
            if (distinto)
            {
                ChangingEventArgs ce = new ChangingEventArgs(anterior, valor);
                EditValueChanging?.Invoke(this, ce);
                _propiedades.RaiseEditValueChanging(this, ce);
                if (ce.Cancel) { if (actualizarVista) ActualizarVista(); return false; }
                valor = ce.NewValue;
            }
            if (distinto) _oldEditValue = anterior;
            _editValue = valor;
            if (actualizarVista) ActualizarVista();
            if (distinto)
            {
                IsModified = true;
                OnEditValueChanged(EventArgs.Empty);
            }
            return true;
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            _propiedades.RaiseEditValueChanged(this, e);
        }

        protected virtual void AlCambiarPropiedades() { ActualizarVista(); }

        /// <summary>Muestra el valor actual.</summary>
        protected virtual void ActualizarVista() { Invalidate(); }

        public virtual string GetDisplayText() { return _propiedades.GetDisplayText(EditValue); }

        /// <summary>Da el foco al control interno que edita.</summary>
        public new bool Focus() { return EnfocarInterno(); }

        protected virtual bool EnfocarInterno() { return base.Focus(); }

        public void Reset() { EditValue = null; }
        public bool DoValidate() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual void SelectAll() { }
        /// <summary>
        /// Here message is ignored and only the KeyPress handlers run, so the character never
        /// reaches the inner text box. DevExpress SendKey hands the key to the editor, which
        /// processes it as if the user had typed it.
        /// </summary>
        public void SendKey(object message, KeyPressEventArgs e) { OnKeyPress(e); }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); _propiedades.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); _propiedades.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); _propiedades.RaiseValidating(this, e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); _propiedades.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); _propiedades.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); _propiedades.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); _propiedades.RaiseDoubleClick(this, e); }

        /// <summary>Reenvía al editor los eventos de teclado y ratón de un control interno.</summary>
        protected void ReenviarEventos(Control interno)
        {
            interno.KeyDown += (s, e) => OnKeyDown(e);
            interno.KeyUp += (s, e) => OnKeyUp(e);
            interno.KeyPress += (s, e) => OnKeyPress(e);
            interno.Click += (s, e) => OnClick(e);
            interno.DoubleClick += (s, e) => OnDoubleClick(e);
            interno.MouseDown += (s, e) => OnMouseDown(TraducirRaton(interno, e));
            interno.MouseUp += (s, e) => OnMouseUp(TraducirRaton(interno, e));
        }

        private MouseEventArgs TraducirRaton(Control interno, MouseEventArgs e)
        {
            Point p = PointToClient(interno.PointToScreen(e.Location));
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }

    /// <summary>Editor de texto: una caja de texto que guarda EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox caja;
        private readonly Panel _botones;

        public TextEdit()
        {
            caja = new TextBox();
            caja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            caja.Dock = DockStyle.Fill;
            _botones = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(caja);
            Controls.Add(_botones);
            caja.BringToFront();
            caja.TextChanged += Caja_TextChanged;
            caja.GotFocus += (s, e) => { if (!Properties.ReadOnly) ActualizarVista(); };
            caja.Leave += (s, e) => ActualizarVista();
            caja.MouseWheel += (s, e) => OnMouseWheel(e);
            caja.KeyPress += Caja_KeyPress;
            ReenviarEventos(caja);
            Size = new Size(100, 20);
            AplicarPropiedades();
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>La caja de texto interna.</summary>
        public TextBox MaskBox { get { return caja; } }

        /// <summary>El texto mostrado; "" cuando no hay valor (NullText solo se muestra).</summary>
        public override string Text
        {
            get { return TextoActual(); }
            set { caja.Text = value ?? ""; if (!caja.Focused) ActualizarVista(); }
        }

        protected string TextoActual()
        {
            if (Valores.EsNulo(EditValue) && !string.IsNullOrEmpty(Properties.NullText) && caja.Text == Properties.NullText) return "";
            return caja.Text;
        }

        public override bool Focused { get { return caja.Focused || base.Focused; } }
        protected override bool EnfocarInterno() { return caja.Focus(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (caja.CanFocus) caja.Focus(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); caja.BackColor = BackColor; }
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); caja.TabStop = TabStop; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); caja.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); caja.Font = Font; }

        public int SelectionStart { get { return caja.SelectionStart; } set { caja.SelectionStart = value; } }
        public int SelectionLength { get { return caja.SelectionLength; } set { caja.SelectionLength = value; } }
        public string SelectedText { get { return caja.SelectedText; } set { caja.SelectedText = value; } }
        public override void SelectAll() { caja.SelectAll(); }
        public void DeselectAll() { caja.SelectionLength = 0; }
        public void ScrollToCaret() { caja.ScrollToCaret(); }

        /// <summary>Con máscara numérica solo se aceptan dígitos, separadores y signo.</summary>
        private void Caja_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (caja.ReadOnly || char.IsControl(e.KeyChar)) return;
            // Mask positions here have no placeholder. Unfilled positions show nothing, and
            // literals appear only as the user types past them: with mask (000) and the caret at
            // 0, typing 1 skips the literal ( and inserts "(1". DevExpress Simple masks show a
            // placeholder character in every unfilled position.
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Simple && !string.IsNullOrEmpty(Properties.Mask.EditMask))
            {
                e.Handled = true;
                CapturaPorPosiciones(PosicionesSimples(Properties.Mask.EditMask), e.KeyChar);
                return;
            }
            if (Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx && !string.IsNullOrEmpty(Properties.Mask.EditMask))
            {
                // Only fixed-length patterns are understood here. Groups, alternation, quantifiers
                // other than {n}, and escaped letters other than d and w make PosicionesRegEx
                // return null, and then typing is left unfiltered. DevExpress RegEx masks accept
                // full regular expressions.
                List<Posicion> pos = PosicionesRegEx(Properties.Mask.EditMask);
                if (pos == null) return;
                e.Handled = true;
                CapturaPorPosiciones(pos, e.KeyChar);
                return;
            }
            if (!Properties.EsNumerico) return;
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            if (char.IsDigit(e.KeyChar) || c == nf.NumberDecimalSeparator || c == nf.NumberGroupSeparator || c == nf.NegativeSign || c == "." ) return;
            e.Handled = true;
        }

        /// <summary>Una posición de una máscara: un carácter fijo (literal) o una regla para lo que se teclea.</summary>
        private sealed class Posicion
        {
            public char Literal;
            public Func<char, bool> Acepta;
        }

        /// <summary>Máscara simple: 0 dígito, 9 dígito o espacio, # dígito o signo, L/? letra, A/a alfanumérico, C/&amp; cualquiera, \ escapa.</summary>
        private static List<Posicion> PosicionesSimples(string m)
        {
            List<Posicion> r = new List<Posicion>();
            for (int i = 0; i < m.Length; i++)
            {
                char t = m[i];
                if (t == '\\' && i + 1 < m.Length) { r.Add(new Posicion { Literal = m[++i] }); continue; }
                switch (t)
                {
                    case '0': r.Add(new Posicion { Acepta = char.IsDigit }); break;
                    case '9': r.Add(new Posicion { Acepta = c => char.IsDigit(c) || c == ' ' }); break;
                    case '#': r.Add(new Posicion { Acepta = c => char.IsDigit(c) || c == '+' || c == '-' || c == ' ' }); break;
                    case 'L': case '?': r.Add(new Posicion { Acepta = char.IsLetter }); break;
                    case 'A': case 'a': r.Add(new Posicion { Acepta = char.IsLetterOrDigit }); break;
                    case 'C': case '&': r.Add(new Posicion { Acepta = c => true }); break;
                    default: r.Add(new Posicion { Literal = t }); break;
                }
            }
            return r;
        }

        /// <summary>Expresiones de largo fijo (\d, [clase], {n}, literales); null si la expresión es de otra forma.</summary>
        private static List<Posicion> PosicionesRegEx(string m)
        {
            List<Posicion> r = new List<Posicion>();
            for (int i = 0; i < m.Length; i++)
            {
                char t = m[i];
                Posicion p;
                if (t == '\\' && i + 1 < m.Length)
                {
                    char e = m[++i];
                    if (e == 'd') p = new Posicion { Acepta = char.IsDigit };
                    else if (e == 'w') p = new Posicion { Acepta = c => char.IsLetterOrDigit(c) || c == '_' };
                    else if (char.IsLetter(e)) return null;
                    else p = new Posicion { Literal = e };
                }
                else if (t == '[')
                {
                    int fin = m.IndexOf(']', i + 1);
                    if (fin < 0) return null;
                    System.Text.RegularExpressions.Regex clase = new System.Text.RegularExpressions.Regex("^" + m.Substring(i, fin - i + 1) + "$");
                    p = new Posicion { Acepta = c => clase.IsMatch(c.ToString()) };
                    i = fin;
                }
                else if ("()|*+?.^$".IndexOf(t) >= 0 || t == '{') return null;
                else p = new Posicion { Literal = t };
                int veces = 1;
                if (i + 1 < m.Length && m[i + 1] == '{')
                {
                    int fin = m.IndexOf('}', i + 1);
                    if (fin < 0 || !int.TryParse(m.Substring(i + 2, fin - i - 2), out veces)) return null;
                    i = fin;
                }
                for (int k = 0; k < veces; k++) r.Add(p);
            }
            return r;
        }

        /// <summary>Acepta el carácter solo si cabe en su posición; pone las literales que van antes.</summary>
        private void CapturaPorPosiciones(List<Posicion> posiciones, char c)
        {
            int pos = caja.SelectionStart;
            string previo = "";
            while (pos < posiciones.Count && posiciones[pos].Acepta == null)
            {
                if (posiciones[pos].Literal == c) { caja.SelectedText = previo + c; return; }
                previo += posiciones[pos].Literal;
                pos++;
            }
            if (pos >= posiciones.Count) return;
            if (posiciones[pos].Acepta(c)) caja.SelectedText = previo + c;
        }

        private void Caja_TextChanged(object sender, EventArgs e)
        {
            if (!actualizandoVista)
            {
                string antes = caja.Text;
                TextoCapturado(antes);
                // Un cambio hecho por código (sin foco) ya se mostró con formato y avisó TextChanged con el texto nuevo.
                if (caja.Text != antes) return;
            }
            OnTextChanged(e);
        }

        /// <summary>Si el texto capturado se vuelve a mostrar con formato en seguida (cuando no lo está tecleando el usuario).</summary>
        protected bool ReformatearAlCapturar { get { return !caja.Focused; } }

        /// <summary>El usuario (o el código con Text) cambió el texto: se convierte a EditValue.</summary>
        protected virtual void TextoCapturado(string texto)
        {
            object v = Properties.ParseEditText(texto);
            if (v == null && !string.IsNullOrEmpty(texto) && Properties.EsNumerico) return;
            if (v == null && !Properties.EsNumerico && !(Properties is RepositoryItemLookUpEditBase)) v = texto;
            CambiarValor(v, ReformatearAlCapturar);
        }

        protected override void ActualizarVista()
        {
            actualizandoVista = true;
            try
            {
                string t = (caja.Focused && !Properties.ReadOnly) ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
                if (caja.Text != t)
                {
                    caja.Text = t;
                    OnTextChanged(EventArgs.Empty);
                }
            }
            finally { actualizandoVista = false; }
        }

        protected override void AlCambiarPropiedades()
        {
            AplicarPropiedades();
            base.AlCambiarPropiedades();
        }

        protected virtual void AplicarPropiedades()
        {
            RepositoryItemTextEdit p = Properties;
            RepositoryItemButtonEdit pb = p as RepositoryItemButtonEdit;
            bool sinEscritura = pb != null && pb.TextEditStyle != TextEditStyles.Standard;
            caja.ReadOnly = p.ReadOnly || sinEscritura || EscrituraBloqueada;
            caja.Visible = pb == null || pb.TextEditStyle != TextEditStyles.HideTextEditor;
            caja.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (!caja.Multiline) caja.CharacterCasing = p.CharacterCasing;
            if (p.PasswordChar != '\0') caja.PasswordChar = p.PasswordChar;
            caja.UseSystemPasswordChar = p.UseSystemPasswordChar;
            caja.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : (p.EsNumerico ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            AppearanceObject ap = (p.ReadOnly && p.UseReadOnlyAppearance && p.AppearanceReadOnly.Options.UseBackColor) ? p.AppearanceReadOnly : p.Appearance;
            if (ap.Options.UseBackColor && !ap.BackColor.IsEmpty) caja.BackColor = ap.BackColor;
            else if (caja.ReadOnly && !p.ReadOnly) caja.BackColor = SystemColors.Window;
            if (ap.Options.UseForeColor && !ap.ForeColor.IsEmpty) caja.ForeColor = ap.ForeColor;
            if (ap.Options.UseFont && ap.Font != null) caja.Font = ap.Font;
            CrearBotones();
        }

        /// <summary>Si la caja no acepta escritura directa (listas de búsqueda).</summary>
        protected virtual bool EscrituraBloqueada { get { return false; } }

        /// <summary>Botones que muestra el editor a la derecha.</summary>
        protected virtual IEnumerable<EditorButton> BotonesVisibles()
        {
            RepositoryItemButtonEdit pb = Properties as RepositoryItemButtonEdit;
            if (pb == null) yield break;
            if (pb.Buttons.Count == 0)
            {
                ButtonPredefines? tipo = pb.BotonPorOmision;
                if (tipo == null) yield break;
                if (_botonPorOmision == null || _botonPorOmision.Kind != tipo.Value) _botonPorOmision = new EditorButton(tipo.Value);
                yield return _botonPorOmision;
                yield break;
            }
            foreach (EditorButton b in pb.Buttons) if (b.Visible) yield return b;
        }

        private EditorButton _botonPorOmision;

        private string _firmaBotones;

        private void CrearBotones()
        {
            System.Text.StringBuilder firma = new System.Text.StringBuilder();
            foreach (EditorButton b in BotonesVisibles()) firma.Append(b.GetHashCode()).Append('|').Append(b.Kind).Append('|').Append(b.Caption).Append('|').Append(b.Enabled).Append('|').Append(b.Width).Append(';');
            if (_firmaBotones == firma.ToString()) return;
            _firmaBotones = firma.ToString();
            _botones.SuspendLayout();
            foreach (Control c in _botones.Controls) c.Dispose();
            _botones.Controls.Clear();
            int ancho = 0;
            foreach (EditorButton b in BotonesVisibles())
            {
                EditorButton boton = b;
                Button w = new Button
                {
                    Text = b.TextoMostrado,
                    Width = b.Width > 0 ? b.Width : (string.IsNullOrEmpty(b.Caption) ? 20 : Math.Max(20, TextRenderer.MeasureText(b.Caption, Font).Width + 8)),
                    Dock = DockStyle.Right,
                    Enabled = b.Enabled,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Tag = b,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty
                };
                if (b.ImageOptions.Image != null) { w.Image = b.ImageOptions.Image; w.Text = ""; }
                w.FlatAppearance.BorderSize = 1;
                w.Click += (s, e) => PulsarBoton(boton);
                _botones.Controls.Add(w);
                ancho += w.Width;
            }
            _botones.Width = ancho;
            _botones.ResumeLayout();
        }

        /// <summary>Pulsa un botón del editor.</summary>
        public virtual void PulsarBoton(EditorButton boton)
        {
            RepositoryItemButtonEdit pb = Properties as RepositoryItemButtonEdit;
            if (pb == null || boton == null || !boton.Enabled) return;
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(boton);
            OnButtonClick(e);
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            RepositoryItemButtonEdit pb = Properties as RepositoryItemButtonEdit;
            ButtonClick?.Invoke(this, e);
            ButtonPressed?.Invoke(this, e);
            if (pb != null) pb.RaiseButtonClick(this, e);
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { caja.ForeColor = Color.Blue; caja.Font = new Font(caja.Font, FontStyle.Underline); caja.Cursor = Cursors.Hand; caja.DoubleClick += (s, e) => ShowBrowser(); }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink;

        public void ShowBrowser()
        {
            OpenLinkEventArgs e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            if (e.Handled || Valores.EsNulo(e.EditValue)) return;
            try { System.Diagnostics.Process.Start(Convert.ToString(e.EditValue)); } catch (Exception) { }
        }
    }

    /// <summary>Ventana emergente sin bordes que se cierra al perder el foco.</summary>
    public class VentanaEmergente : Form
    {
        public VentanaEmergente()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
        }

        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); Close(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) { e.Handled = true; Close(); }
        }

        /// <summary>Muestra la ventana debajo del control.</summary>
        public void MostrarDebajo(Control c)
        {
            Point p = c.PointToScreen(new Point(0, c.Height));
            Rectangle area = Screen.FromControl(c).WorkingArea;
            if (p.Y + Height > area.Bottom) p.Y = Math.Max(area.Top, c.PointToScreen(Point.Empty).Y - Height);
            if (p.X + Width > area.Right) p.X = Math.Max(area.Left, area.Right - Width);
            Location = p;
            Form dueno = c.FindForm();
            if (dueno != null) Show(dueno); else Show();
            Activate();
        }
    }

    /// <summary>Editor con lista o ventana desplegable.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private VentanaEmergente _ventana;

        public PopupBaseEdit()
        {
            caja.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && caja.ReadOnly && !Properties.ReadOnly && Enabled && !IsPopupOpen) ShowPopup();
            };
            caja.KeyDown += (s, e) =>
            {
                if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { e.Handled = true; ShowPopup(); }
            };
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Closed;
        public event EventHandler CloseUp;

        public bool IsPopupOpen { get { return _ventana != null && !_ventana.IsDisposed && _ventana.Visible; } }

        public override void PulsarBoton(EditorButton boton)
        {
            if (boton != null && (boton.Kind == ButtonPredefines.Combo || boton.Kind == ButtonPredefines.DropDown) && boton.Enabled)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.PulsarBoton(boton);
        }

        /// <summary>Abre la ventana desplegable (QueryPopUp puede cancelarlo).</summary>
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            CancelEventArgs ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce);
            Properties.RaiseQueryPopUp(this, ce);
            if (ce.Cancel) return;
            ClosePopup();
            _ventana = new VentanaEmergente();
            // Esc cierra la ventana; el teclado vuelve al editor (Mono no lo devuelve a la forma dueña).
            _ventana.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) caja.Focus(); };
            Control contenido = CrearContenidoPopup(_ventana);
            if (contenido == null) { _ventana.Dispose(); _ventana = null; return; }
            contenido.Dock = DockStyle.Fill;
            _ventana.Controls.Add(contenido);
            _ventana.FormClosed += (s, e) => { Closed?.Invoke(this, EventArgs.Empty); CloseUp?.Invoke(this, EventArgs.Empty); Properties.RaiseClosed(this, EventArgs.Empty); };
            if (IsHandleCreated && Visible) _ventana.MostrarDebajo(this);
            else _ventana.Show();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this, EventArgs.Empty);
            AlAbrirPopup();
        }

        public virtual void ClosePopup()
        {
            if (_ventana == null) return;
            VentanaEmergente v = _ventana;
            _ventana = null;
            if (!v.IsDisposed) v.Close();
        }

        public void CancelPopup() { ClosePopup(); }

        /// <summary>Contenido de la ventana desplegable; null si no tiene.</summary>
        protected virtual Control CrearContenidoPopup(Form ventana) { return null; }

        protected virtual void AlAbrirPopup() { }

        protected override void Dispose(bool disposing) { if (disposing) ClosePopup(); base.Dispose(disposing); }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemPopupBaseAutoSearchEdit(); }
    }

    /// <summary>Lista de textos con captura libre.</summary>
    public class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        private int _indiceAnterior = -1;

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return IndiceDe(EditValue); }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) EditValue = null;
                else EditValue = Properties.Items[value];
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }

        private int IndiceDe(object v)
        {
            if (Valores.EsNulo(v)) return -1;
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i], v)) return i;
            string t = Convert.ToString(v);
            for (int i = 0; i < Properties.Items.Count; i++) if (Convert.ToString(Properties.Items[i]) == t) return i;
            return -1;
        }

        protected override void TextoCapturado(string texto)
        {
            int i = -1;
            for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == texto) { i = k; break; }
            if (i >= 0) CambiarValor(Properties.Items[i], ReformatearAlCapturar);
            else CambiarValor(string.IsNullOrEmpty(texto) ? null : texto, ReformatearAlCapturar);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i != _indiceAnterior)
            {
                _indiceAnterior = i;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override Control CrearContenidoPopup(Form ventana)
        {
            ListBox lista = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (object o in Properties.Items) lista.Items.Add(o);
            lista.SelectedIndex = Math.Min(SelectedIndex, lista.Items.Count - 1);
            int renglones = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, lista.Items.Count)));
            ventana.Size = new Size(Math.Max(Width, 80), renglones * lista.ItemHeight + 6);
            EventHandler elegir = (s, e) =>
            {
                if (lista.SelectedIndex >= 0) EditValue = Properties.Items[lista.SelectedIndex];
                ClosePopup();
                caja.Focus();
            };
            lista.Click += elegir;
            lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; elegir(s, e); } };
            return lista;
        }
    }

    /// <summary>
    /// This adds nothing to ComboBoxEdit, so its items are plain objects and EditValue is the
    /// chosen item itself. In DevExpress, ImageComboBoxEdit items are ImageComboBoxItem entries,
    /// and EditValue is the Value of the selected item.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit { }

    public class BlobBaseEdit : PopupBaseEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemBlobBaseEdit(); }
    }

    /// <summary>Texto largo en un renglón; el botón abre una ventana para editarlo.</summary>
    public class MemoExEdit : BlobBaseEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }

        public override void PulsarBoton(EditorButton boton)
        {
            if (boton != null && boton.Kind == ButtonPredefines.Ellipsis) { ShowPopup(); return; }
            base.PulsarBoton(boton);
        }

        protected override Control CrearContenidoPopup(Form ventana)
        {
            Panel panel = new Panel { BackColor = SystemColors.Control };
            TextBox memo = new TextBox { Multiline = true, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap, Dock = DockStyle.Fill, AcceptsReturn = true, Text = Convert.ToString(EditValue) };
            memo.CharacterCasing = Properties.CharacterCasing;
            if (Properties.MaxLength > 0) memo.MaxLength = Properties.MaxLength;
            Button ok = new Button { Text = "Aceptar", Dock = DockStyle.Right, Width = 80 };
            Button cancelar = new Button { Text = "Cancelar", Dock = DockStyle.Right, Width = 80 };
            Panel pie = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            pie.Controls.Add(ok); pie.Controls.Add(cancelar);
            panel.Controls.Add(memo); panel.Controls.Add(pie);
            memo.BringToFront();
            ok.Click += (s, e) => { EditValue = memo.Text; ClosePopup(); };
            cancelar.Click += (s, e) => ClosePopup();
            ventana.Size = new Size(Math.Max(Width, 300), 200);
            return panel;
        }
    }

    /// <summary>Editor de texto de varios renglones.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            caja.Multiline = true;
            caja.AcceptsReturn = true;
            caja.ScrollBars = ScrollBars.Vertical;
            caja.WordWrap = true;
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            RepositoryItemMemoEdit p = base.Properties as RepositoryItemMemoEdit;
            if (p == null) return;
            caja.ScrollBars = p.ScrollBars; caja.WordWrap = p.WordWrap; caja.AcceptsTab = p.AcceptsTab;
            if (p.CharacterCasing == CharacterCasing.Upper) caja.CharacterCasing = CharacterCasing.Upper;
            else if (p.CharacterCasing == CharacterCasing.Lower) caja.CharacterCasing = CharacterCasing.Lower;
        }
    }

    public class BaseSpinEdit : TextEdit
    {
        private readonly Panel _flechas;

        public BaseSpinEdit()
        {
            _flechas = new Panel { Dock = DockStyle.Right, Width = 16 };
            Button arriba = new Button { Text = "▴", Dock = DockStyle.Top, Height = 10, TabStop = false, FlatStyle = FlatStyle.Flat, Padding = Padding.Empty, Margin = Padding.Empty };
            Button abajo = new Button { Text = "▾", Dock = DockStyle.Fill, TabStop = false, FlatStyle = FlatStyle.Flat, Padding = Padding.Empty, Margin = Padding.Empty };
            arriba.FlatAppearance.BorderSize = 0; abajo.FlatAppearance.BorderSize = 0;
            arriba.Click += (s, e) => Girar(1);
            abajo.Click += (s, e) => Girar(-1);
            _flechas.Controls.Add(abajo); _flechas.Controls.Add(arriba);
            _flechas.Resize += (s, e) => arriba.Height = _flechas.Height / 2;
            Controls.Add(_flechas);
            caja.BringToFront();
            caja.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up) { Girar(1); e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Girar(-1); e.Handled = true; }
            };
        }

        protected override IEnumerable<EditorButton> BotonesVisibles()
        {
            foreach (EditorButton b in base.BotonesVisibles())
                if (b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown && b.Kind != ButtonPredefines.Combo) yield return b;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            RepositoryItemButtonEdit pb = base.Properties as RepositoryItemButtonEdit;
            if (pb != null && pb.AllowMouseWheel && Focused) Girar(e.Delta > 0 ? 1 : -1);
        }

        protected virtual void Girar(int sentido) { }
    }

    /// <summary>Editor numérico con flechas; EditValue y Value son decimal.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { CambiarValor(0m, true); }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override object NormalizarValor(object valor)
        {
            if (Valores.EsNulo(valor)) return 0m;
            return Properties.AValor(valor);
        }

        public decimal Value
        {
            get { return Properties.AValor(EditValue); }
            set { EditValue = value; }
        }

        protected override void TextoCapturado(string texto)
        {
            object v = Properties.ParseEditText(texto);
            if (v == null) return;
            CambiarValor(v, ReformatearAlCapturar);
        }

        protected override void Girar(int sentido)
        {
            if (Properties.ReadOnly || !Enabled) return;
            Value = Properties.Limitar(Value + sentido * (Properties.Increment == 0 ? 1 : Properties.Increment));
            ActualizarVista();
        }
    }

    /// <summary>Hora con flechas; EditValue es DateTime.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        protected override object NormalizarValor(object valor)
        {
            if (valor is TimeSpan) return DateTime.Today.Add((TimeSpan)valor);
            return RepositoryItemDateEdit.AFecha(valor);
        }

        public DateTime Time
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void TextoCapturado(string texto)
        {
            DateTime f;
            if (DateTime.TryParse(texto, out f)) CambiarValor(DateTime.Today.Add(f.TimeOfDay), ReformatearAlCapturar);
        }

        /// <summary>
        /// Each arrow, key or wheel step moves the time by one minute, whatever the caret position.
        /// DevExpress TimeEdit spins the hour, minute or second part that holds the caret.
        /// </summary>
        protected override void Girar(int sentido) { Time = Time.AddMinutes(sentido); }
    }

    /// <summary>Número con calculadora (aquí: captura numérica).</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// No popup content is supplied, so CrearContenidoPopup stays null and ShowPopup disposes
        /// the window and returns without showing anything. DevExpress CalcEdit opens a calculator
        /// in its popup.
        /// </summary>
        public CalcEdit() { CambiarValor(0m, true); }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        protected override object NormalizarValor(object valor)
        {
            if (Valores.EsNulo(valor)) return null;
            if (Valores.EsNumero(valor)) return Convert.ToDecimal(valor);
            decimal d;
            return decimal.TryParse(Convert.ToString(valor), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : null;
        }

        public decimal Value
        {
            get { object v = EditValue; return Valores.EsNulo(v) ? 0m : Convert.ToDecimal(v); }
            set { EditValue = value; }
        }
    }

    /// <summary>Fecha con calendario desplegable; EditValue es DateTime o null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public event EventHandler DateTimeChanged;

        protected override object NormalizarValor(object valor) { return RepositoryItemDateEdit.AFecha(valor); }

        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            DateTimeChanged?.Invoke(this, e);
        }

        protected override void TextoCapturado(string texto)
        {
            object v = Properties.ParseEditText(texto);
            if (v == null && !string.IsNullOrWhiteSpace(texto)) return;
            CambiarValor(v, ReformatearAlCapturar);
        }

        protected override Control CrearContenidoPopup(Form ventana)
        {
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) { DateTime f = (DateTime)EditValue; if (f >= cal.MinDate && f <= cal.MaxDate) cal.SetDate(f); }
            ventana.Size = new Size(cal.Width + 2, cal.Height + 2);
            cal.DateSelected += (s, e) =>
            {
                DateTime hora = EditValue is DateTime ? ((DateTime)EditValue).TimeOfDay.Ticks == 0 ? DateTime.MinValue : (DateTime)EditValue : DateTime.MinValue;
                DateTime nueva = e.Start.Date;
                if (hora != DateTime.MinValue) nueva = nueva.Add(hora.TimeOfDay);
                EditValue = nueva;
                ClosePopup();
                caja.Focus();
            };
            return cal;
        }
    }

    /// <summary>Base de los editores que eligen un renglón de una fuente de datos por su llave.</summary>
    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        private string _busquedaInicial;

        public LookUpEditBase()
        {
            caja.KeyPress += (s, e) =>
            {
                if (Properties.ReadOnly || char.IsControl(e.KeyChar)) return;
                e.Handled = true;
                _busquedaInicial = e.KeyChar.ToString();
                ShowPopup();
            };
            caja.KeyDown += (s, e) =>
            {
                if (Properties.ReadOnly) return;
                if (e.KeyCode == Keys.Delete || (e.KeyCode == Keys.Back && caja.SelectionLength == caja.TextLength))
                {
                    if (Properties.AllowNullInput) { EditValue = null; e.Handled = true; }
                }
            };
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        protected override bool EscrituraBloqueada { get { return true; } }

        public override string Text
        {
            get { return TextoActual(); }
            set
            {
                object k = Properties.GetKeyValueByDisplayValue(value);
                if (k != null || string.IsNullOrEmpty(value)) EditValue = k;
            }
        }

        /// <summary>Renglón (DataRowView u objeto) del valor actual.</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        /// <summary>Valor de un campo del renglón elegido.</summary>
        public object GetColumnValue(string fieldName) { return FuenteDatos.Valor(GetSelectedDataRow(), fieldName); }

        /// <summary>Columnas que muestra la lista: (campo, título).</summary>
        protected virtual List<KeyValuePair<string, string>> ColumnasLista()
        {
            List<KeyValuePair<string, string>> r = new List<KeyValuePair<string, string>>();
            IList l = Properties.Renglones;
            if (l == null) return r;
            foreach (PropertyDescriptor pd in FuenteDatos.Propiedades(l))
                r.Add(new KeyValuePair<string, string>(pd.Name, pd.DisplayName));
            return r;
        }

        protected virtual bool ConBuscador { get { return false; } }

        protected override Control CrearContenidoPopup(Form ventana)
        {
            IList renglones = Properties.Renglones;
            if (renglones == null) return null;
            List<KeyValuePair<string, string>> columnas = ColumnasLista();
            if (columnas.Count == 0 && !string.IsNullOrEmpty(Properties.CampoTexto)) columnas.Add(new KeyValuePair<string, string>(Properties.CampoTexto, Properties.CampoTexto));

            Panel panel = new Panel { BackColor = SystemColors.Window };
            TextBox buscar = new TextBox { Dock = DockStyle.Top };
            DataGridView rejilla = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window,
                ColumnHeadersVisible = true
            };
            foreach (KeyValuePair<string, string> c in columnas) rejilla.Columns.Add(c.Key, c.Value);
            Action llenar = () =>
            {
                string filtro = buscar.Text.Trim();
                rejilla.Rows.Clear();
                int elegido = -1;
                for (int i = 0; i < renglones.Count; i++)
                {
                    object[] celdas = new object[columnas.Count];
                    bool coincide = filtro.Length == 0;
                    for (int k = 0; k < columnas.Count; k++)
                    {
                        object v = FuenteDatos.Valor(renglones[i], columnas[k].Key);
                        celdas[k] = v;
                        if (!coincide && Convert.ToString(v).IndexOf(filtro, StringComparison.CurrentCultureIgnoreCase) >= 0) coincide = true;
                    }
                    if (!coincide) continue;
                    int n = rejilla.Rows.Add(celdas);
                    rejilla.Rows[n].Tag = renglones[i];
                    if (elegido < 0 && Valores.Iguales(FuenteDatos.Valor(renglones[i], Properties.CampoValor), EditValue)) elegido = n;
                }
                if (rejilla.Rows.Count > 0)
                {
                    int fila = elegido >= 0 ? elegido : 0;
                    rejilla.ClearSelection();
                    rejilla.Rows[fila].Selected = true;
                    rejilla.CurrentCell = rejilla.Rows[fila].Cells.Count > 0 ? rejilla.Rows[fila].Cells[0] : null;
                }
            };
            Action elegir = () =>
            {
                DataGridViewRow r = rejilla.CurrentRow;
                if (r == null || r.Tag == null) return;
                EditValue = FuenteDatos.Valor(r.Tag, Properties.CampoValor);
                ClosePopup();
                caja.Focus();
            };
            buscar.TextChanged += (s, e) => llenar();
            buscar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Down && rejilla.Rows.Count > 0) { rejilla.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { e.Handled = true; elegir(); }
            };
            rejilla.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) elegir(); };
            rejilla.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; elegir(); } };
            rejilla.CellClick += (s, e) => { if (e.RowIndex >= 0) elegir(); };
            // Sin buscador, lo tecleado va al primer renglón cuyo texto empieza con ello.
            string tecleado = "";
            Action<string> irA = t =>
            {
                foreach (DataGridViewRow r in rejilla.Rows)
                    if (Convert.ToString(FuenteDatos.Valor(r.Tag, Properties.CampoTexto)).StartsWith(t, StringComparison.CurrentCultureIgnoreCase))
                    { tecleado = t; rejilla.ClearSelection(); r.Selected = true; rejilla.CurrentCell = r.Cells[0]; return; }
            };
            rejilla.KeyPress += (s, e) =>
            {
                if (ConBuscador || (char.IsControl(e.KeyChar) && e.KeyChar != '\b')) return;
                e.Handled = true;
                irA(e.KeyChar == '\b' ? tecleado.Substring(0, Math.Max(0, tecleado.Length - 1)) : tecleado + e.KeyChar);
            };
            panel.Controls.Add(rejilla);
            if (ConBuscador) panel.Controls.Add(buscar);
            rejilla.BringToFront();
            if (!string.IsNullOrEmpty(_busquedaInicial) && ConBuscador) { buscar.Text = _busquedaInicial; buscar.SelectionStart = buscar.TextLength; }
            llenar();
            if (!string.IsNullOrEmpty(_busquedaInicial) && !ConBuscador) irA(_busquedaInicial);
            _busquedaInicial = null;
            int ancho = Math.Max(Width, Properties.PopupWidth > 0 ? Properties.PopupWidth : Math.Min(600, 120 * Math.Max(1, columnas.Count)));
            ventana.Size = Properties.PopupFormSize.Width > 0 ? Properties.PopupFormSize : new Size(ancho, 260);
            // Mono vuelve la lista a su primer renglón al crearla: el renglón del valor (o de lo tecleado) se marca al mostrarla.
            DataGridViewRow marcado = rejilla.CurrentRow;
            ventana.Shown += (s, e) =>
            {
                if (marcado != null) { rejilla.ClearSelection(); marcado.Selected = true; rejilla.CurrentCell = marcado.Cells[0]; }
                if (ConBuscador) buscar.Focus(); else rejilla.Focus();
            };
            return panel;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override List<KeyValuePair<string, string>> ColumnasLista()
        {
            if (Properties.Columns.Count == 0) return base.ColumnasLista();
            List<KeyValuePair<string, string>> r = new List<KeyValuePair<string, string>>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) r.Add(new KeyValuePair<string, string>(c.FieldName, c.Caption ?? c.FieldName));
            return r;
        }
    }

    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        protected override List<KeyValuePair<string, string>> ColumnasLista()
        {
            List<KeyValuePair<string, string>> r = ColumnasDeLaVista();
            return (r != null && r.Count > 0) ? r : base.ColumnasLista();
        }

        /// <summary>Columnas visibles de la vista de la lista (si la hay).</summary>
        protected virtual List<KeyValuePair<string, string>> ColumnasDeLaVista()
        {
            return ColumnasVistaPopup.Obtener(Properties);
        }
    }

    /// <summary>Punto de enlace: la rejilla registra aquí cómo leer las columnas de PopupView.</summary>
    public static class ColumnasVistaPopup
    {
        public static Func<RepositoryItemGridLookUpEditBase, List<KeyValuePair<string, string>>> Lector;

        public static List<KeyValuePair<string, string>> Obtener(RepositoryItemGridLookUpEditBase p)
        {
            return Lector != null ? Lector(p) : null;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>Lista con buscador; EditValue es el ValueMember del renglón elegido.</summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
        protected override bool ConBuscador { get { return true; } }
    }

    /// <summary>Casilla de verificación.</summary>
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox casilla;
        private bool _sincronizando;

        public CheckEdit()
        {
            casilla = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
            Controls.Add(casilla);
            casilla.CheckStateChanged += (s, e) =>
            {
                if (_sincronizando) return;
                CambiarValor(Properties.ValorDe(casilla.CheckState), false);
            };
            ReenviarEventos(casilla);
            Size = new Size(75, 19);
            CambiarValor(false, true);
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = Properties.ValorDe(value ? CheckState.Checked : CheckState.Unchecked); } }
        public CheckState CheckState { get { return Properties.EstadoDe(EditValue); } set { EditValue = Properties.ValorDe(value); } }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        public override bool Focused { get { return casilla.Focused || base.Focused; } }
        protected override bool EnfocarInterno() { return casilla.Focus(); }
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); casilla.TabStop = TabStop; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (casilla.CanFocus) casilla.Focus(); }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            CheckStateChanged?.Invoke(this, e);
            Properties.RaiseCheckedChanged(this, e);
        }

        protected override void ActualizarVista()
        {
            _sincronizando = true;
            try
            {
                casilla.Text = Properties.Caption;
                casilla.CheckState = Properties.EstadoDe(EditValue);
                casilla.AutoCheck = !Properties.ReadOnly;
                casilla.ThreeState = Properties.AllowGrayed;
            }
            finally { _sincronizando = false; }
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemToggleSwitch(); }
        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled { add { CheckedChanged += value; } remove { CheckedChanged -= value; } }
    }

    /// <summary>Grupo de opciones; EditValue es el valor de la opción elegida.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel _tabla;
        private readonly List<RadioButton> _botones = new List<RadioButton>();
        private bool _sincronizando;
        private int _indiceAnterior = -1;

        public RadioGroup()
        {
            _tabla = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(_tabla);
            Size = new Size(100, 96);
            Construir();
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = (value >= 0 && value < Properties.Items.Count) ? Properties.Items[value].Value : null; }
        }

        protected override void AlCambiarPropiedades() { Construir(); base.AlCambiarPropiedades(); }

        private void Construir()
        {
            if (_tabla == null) return;
            _tabla.SuspendLayout();
            _tabla.Controls.Clear();
            foreach (RadioButton b in _botones) b.Dispose();
            _botones.Clear();
            int n = Properties.Items.Count;
            int columnas = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            int filas = Math.Max(1, (n + columnas - 1) / columnas);
            _tabla.ColumnStyles.Clear(); _tabla.RowStyles.Clear();
            _tabla.ColumnCount = columnas; _tabla.RowCount = filas;
            for (int c = 0; c < columnas; c++) _tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columnas));
            for (int r = 0; r < filas; r++) _tabla.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / filas));
            for (int i = 0; i < n; i++)
            {
                int indice = i;
                RadioGroupItem item = Properties.Items[i];
                RadioButton b = new RadioButton { Text = item.Description, Dock = DockStyle.Fill, Enabled = item.Enabled, AutoCheck = false, Margin = new Padding(1) };
                b.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = indice; };
                ReenviarEventos(b);
                _botones.Add(b);
                _tabla.Controls.Add(b, i % columnas, i / columnas);
            }
            _tabla.ResumeLayout();
            ActualizarVista();
        }

        protected override void ActualizarVista()
        {
            if (_sincronizando) return;
            _sincronizando = true;
            try
            {
                int sel = SelectedIndex;
                for (int i = 0; i < _botones.Count; i++) _botones[i].Checked = i == sel;
            }
            finally { _sincronizando = false; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int i = SelectedIndex;
            if (i != _indiceAnterior)
            {
                _indiceAnterior = i;
                SelectedIndexChanged?.Invoke(this, e);
                Properties.RaiseSelectedIndexChanged(this, e);
            }
        }

        public override string Text { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; } set { } }

        protected override bool EnfocarInterno()
        {
            int i = SelectedIndex;
            if (i >= 0 && i < _botones.Count) return _botones[i].Focus();
            return _botones.Count > 0 && _botones[0].Focus();
        }

        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); foreach (RadioButton b in _botones) b.TabStop = TabStop; }
    }

    /// <summary>Imagen; EditValue es la imagen (o sus bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _imagen;

        public PictureEdit()
        {
            _imagen = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(_imagen);
            ReenviarEventos(_imagen);
        }

        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image { get { return _imagen.Image; } set { EditValue = value; } }

        protected override void ActualizarVista()
        {
            _imagen.SizeMode = Properties.SizeMode;
            object v = EditValue;
            if (v is Image) _imagen.Image = (Image)v;
            else if (v is byte[])
            {
                try { _imagen.Image = Image.FromStream(new System.IO.MemoryStream((byte[])v)); } catch (ArgumentException) { _imagen.Image = null; }
            }
            else _imagen.Image = null;
        }
    }
}
