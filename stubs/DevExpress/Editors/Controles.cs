// Reemplazo de DevExpress (DevExpress.XtraEditors.Controls, DevExpress.XtraEditors.Mask) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Mask settings, editor buttons, list, combo, radio and lookup item collections, event
    /// argument types and enums for DevExpress editors are kept here as plain classes. Each
    /// collection raises its own change event after every insert, remove, set or clear, and buttons
    /// and checked items forward their property changes through it. ComboBoxItemCollection holds
    /// that event back while a BeginUpdate or AddRange count is open and raises it once at the end.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    /// <summary>Máscara de captura de un editor de texto.</summary>
    public class MaskProperties
    {
        private string _editMask = "";
        private MaskType _maskType = MaskType.None;
        public event EventHandler Changed;

        public string EditMask { get { return _editMask; } set { _editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get { return _maskType; } set { _maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool AutoComplete { get; set; }

        /// <summary>Si la máscara es numérica (tipo Numeric, o una máscara como "n2", "c", "f0").</summary>
        public bool EsNumerica
        {
            get
            {
                if (_maskType == MaskType.Numeric) return true;
                if (_maskType != MaskType.None) return false;
                return EsFormatoNumerico(_editMask);
            }
        }

        public static bool EsFormatoNumerico(string m)
        {
            if (string.IsNullOrEmpty(m)) return false;
            char c = char.ToLowerInvariant(m[0]);
            if ((c == 'n' || c == 'c' || c == 'f' || c == 'p' || c == 'g' || c == 'e') && (m.Length == 1 || char.IsDigit(m[1]))) return true;
            foreach (char ch in m) if (ch != '#' && ch != '0' && ch != ',' && ch != '.' && ch != ';' && ch != '-') return false;
            return true;
        }

        /// <summary>Si la máscara es de porcentaje ("p", "P2"...): el valor es la fracción (16 % = 0.16).</summary>
        public bool EsPorcentaje { get { return EsNumerica && _editMask.Length > 0 && char.ToLowerInvariant(_editMask[0]) == 'p'; } }

        /// <summary>
        /// Only the mask text, the mask type, UseMaskAsDisplayFormat and IgnoreMaskBlank are copied
        /// here, so PlaceHolder, SaveLiteral, BeepOnError, ShowPlaceHolders and AutoComplete keep
        /// the target's own values. The DevExpress Assign copies all of the mask settings.
        /// </summary>
        public void Assign(MaskProperties otro)
        {
            if (otro == null) return;
            _editMask = otro._editMask; _maskType = otro._maskType; UseMaskAsDisplayFormat = otro.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = otro.IgnoreMaskBlank;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Ellipsis, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, Close, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, Delete, Search, Clear, Separator, DropDown }

    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>Permite cambiar el texto que se muestra de un valor.</summary>
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>Cambio de marca de un renglón de una lista con casillas.</summary>
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>Botón de un editor con botones.</summary>
    public class EditorButton
    {
        private bool _visible = true;
        private bool _enabled = true;
        private string _caption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; ImageOptions = new EditorButtonImageOptions(); Appearance = new SerializableAppearanceObject(); Shortcut = KeyShortcut.Empty; }

        /// <summary>
        /// The hovered, pressed and disabled appearances and the tooltip anchor are accepted but
        /// dropped, unlike DevExpress, which stores them on the button. This means a button copied
        /// through EditorButtonCollection.Assign never carries those settings.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            _caption = caption ?? ""; Width = width; _enabled = enabled; _visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut ?? KeyShortcut.Empty;
            Appearance = appearance ?? new SerializableAppearanceObject(); ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }

        public event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Width { get; set; } = -1;
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public KeyShortcut Shortcut { get; set; }
        public SerializableAppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }

        /// <summary>Texto que muestra el botón.</summary>
        public string TextoMostrado
        {
            get
            {
                if (!string.IsNullOrEmpty(_caption)) return _caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.SpinUp: case ButtonPredefines.Up: return "▴";
                    case ButtonPredefines.SpinDown: return "▾";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.OK: return "OK";
                    default: return "…";
                }
            }
        }
    }

    /// <summary>Botones de un editor.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Cambio;

        public void AddRange(EditorButton[] botones)
        {
            if (botones == null) return;
            foreach (EditorButton b in botones) Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += (s, e) => AlCambiar();
            Reindexar();
        }

        protected override void RemoveItem(int index) { base.RemoveItem(index); Reindexar(); }
        protected override void ClearItems() { base.ClearItems(); Reindexar(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Reindexar(); }

        private void Reindexar()
        {
            for (int i = 0; i < Count; i++) this[i].Index = i;
            AlCambiar();
        }

        private void AlCambiar() { Cambio?.Invoke(this, EventArgs.Empty); }

        public void Assign(EditorButtonCollection otra)
        {
            Clear();
            if (otra == null) return;
            foreach (EditorButton b in otra)
            {
                EditorButton n = new EditorButton(b.Kind, b.Caption, b.Width, b.Enabled, b.Visible, b.IsLeft, b.ImageOptions, b.Shortcut, b.Appearance, null, null, null, b.ToolTip, b.Tag, b.SuperTip, ToolTipAnchor.Default);
                Add(n);
            }
        }
    }

    /// <summary>Renglón de una lista: valor y descripción.</summary>
    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public ListBoxItem(object value, object tag) { Value = value; Tag = tag; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    /// <summary>Renglón con casilla.</summary>
    public class CheckedListBoxItem : ListBoxItem
    {
        private CheckState _checkState;
        private bool _enabled = true;
        internal event EventHandler Cambio;

        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; _checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; _checkState = checkState; }
        public CheckedListBoxItem(object value, string description, object tag) { Value = value; Description = description; Tag = tag; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) { Value = value; Description = description; _checkState = checkState; _enabled = enabled; }

        public string Description { get; set; }
        public CheckState CheckState { get { return _checkState; } set { _checkState = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Cambio?.Invoke(this, EventArgs.Empty); } }

        public override string ToString() { return !string.IsNullOrEmpty(Description) ? Description : base.ToString(); }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public event EventHandler Cambio;

        public void AddRange(CheckedListBoxItem[] items) { if (items == null) return; foreach (CheckedListBoxItem i in items) base.Add(i); }
        public CheckedListBoxItem Add(object value) { CheckedListBoxItem i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { CheckedListBoxItem i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { CheckedListBoxItem i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }

        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); item.Cambio += (s, e) => AlCambiar(); AlCambiar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); AlCambiar(); }
        protected override void ClearItems() { base.ClearItems(); AlCambiar(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { base.SetItem(index, item); AlCambiar(); }
        private void AlCambiar() { Cambio?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Renglones de un ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Cambio;
        private int _bloqueo;

        public void AddRange(object[] items) { if (items == null) return; _bloqueo++; foreach (object o in items) Add(o); _bloqueo--; AlCambiar(); }
        public void AddRange(ICollection items) { if (items == null) return; _bloqueo++; foreach (object o in items) Add(o); _bloqueo--; AlCambiar(); }
        public void BeginUpdate() { _bloqueo++; }
        public void EndUpdate() { _bloqueo--; AlCambiar(); }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); AlCambiar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); AlCambiar(); }
        protected override void ClearItems() { base.ClearItems(); AlCambiar(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); AlCambiar(); }
        private void AlCambiar() { if (_bloqueo == 0) Cambio?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Opción de un RadioGroup: valor y descripción.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Cambio;
        public void AddRange(RadioGroupItem[] items) { if (items == null) return; foreach (RadioGroupItem i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Cambio?.Invoke(this, EventArgs.Empty); }

        public int GetItemIndexByValue(object valor)
        {
            for (int i = 0; i < Count; i++) if (DevExpress.XtraEditors.Repository.Valores.Iguales(this[i].Value, valor)) return i;
            return -1;
        }
    }

    /// <summary>Columna que muestra la lista de un LookUpEdit.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this() { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columnas) { if (columnas == null) return; foreach (LookUpColumnInfo c in columnas) Add(c); }
        public LookUpColumnInfo this[string campo]
        {
            get { foreach (LookUpColumnInfo c in this) if (string.Equals(c.FieldName, campo, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);

    /// <summary>Renglón borrado de una vista.</summary>
    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Criterio de filtro en texto.</summary>
    public class CriteriaOperator
    {
        public CriteriaOperator(string texto) { Texto = texto; }
        public string Texto { get; private set; }
        /// <summary>
        /// The text is stored as given and is neither parsed nor checked, and the parameters are
        /// ignored. DevExpress parses the text into an operator tree, throws on bad syntax and puts
        /// the parameters in place of the ? marks. A criterion such as "[Id] = ?" with the
        /// parameter 5 therefore keeps the ? in its ToString here.
        /// </summary>
        public static CriteriaOperator Parse(string texto, params object[] parametros) { return new CriteriaOperator(texto); }
        public override string ToString() { return Texto; }
    }
}
