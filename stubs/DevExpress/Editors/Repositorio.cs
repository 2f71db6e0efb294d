// Reemplazo de DevExpress (DevExpress.XtraEditors.Repository) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Comparación y conversión de valores de los editores.</summary>
    public static class Valores
    {
        public static bool EsNulo(object v) { return v == null || v == DBNull.Value; }

        public static bool EsNumero(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        /// <summary>Igualdad floja: números por valor, lo demás por texto.</summary>
        public static bool Iguales(object a, object b)
        {
            if (EsNulo(a) && EsNulo(b)) return true;
            if (EsNulo(a) || EsNulo(b)) return false;
            if (a.Equals(b)) return true;
            if (EsNumero(a) && EsNumero(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            if (EsNumero(a) || EsNumero(b))
            {
                decimal da, db;
                if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                    && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db))
                    return da == db;
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }

    /// <summary>Lectura de una fuente de datos (DataTable, DataView, listas).</summary>
    public static class FuenteDatos
    {
        public static IList Lista(object fuente, string miembro = "")
        {
            if (fuente == null) return null;
            try
            {
                object l = ListBindingHelper.GetList(fuente, miembro ?? "");
                IList lista = l as IList;
                if (lista != null) return lista;
                IEnumerable en = l as IEnumerable;
                if (en != null) { ArrayList a = new ArrayList(); foreach (object o in en) a.Add(o); return a; }
            }
            catch (Exception) { }
            return null;
        }

        public static PropertyDescriptorCollection Propiedades(IList lista)
        {
            if (lista == null) return PropertyDescriptorCollection.Empty;
            ITypedList tl = lista as ITypedList;
            if (tl != null) return tl.GetItemProperties(null);
            return ListBindingHelper.GetListItemProperties(lista);
        }

        public static object Valor(object renglon, string campo)
        {
            if (renglon == null || string.IsNullOrEmpty(campo)) return null;
            DataRowView drv = renglon as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(campo) ? drv[campo] : null;
            DataRow dr = renglon as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(campo) ? dr[campo] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(renglon).Find(campo, true);
            return pd != null ? pd.GetValue(renglon) : null;
        }

        public static int IndicePorValor(IList lista, string campo, object valor)
        {
            if (lista == null || string.IsNullOrEmpty(campo)) return -1;
            for (int i = 0; i < lista.Count; i++)
                if (Valores.Iguales(Valor(lista[i], campo), valor)) return i;
            return -1;
        }
    }

    /// <summary>Propiedades comunes de un editor; se comparten entre controles y celdas.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private int _init;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Se dispara cuando cambia una propiedad que el editor muestra.</summary>
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event EventHandler Leave;
        public event EventHandler Enter;

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        /// <summary>
        /// The name is made by dropping "RepositoryItem" from the class name, so
        /// RepositoryItemComboBox gives "ComboBox". In DevExpress, the name is the registered
        /// editor name, so the same item reports "ComboBoxEdit".
        /// </summary>
        public string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
        public bool IsLoading { get { return _init > 0; } }

        /// <summary>El control dueño (si estas propiedades son las de un control).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual void BeginInit() { _init++; }
        public virtual void EndInit() { if (_init > 0) _init--; if (_init == 0) OnPropertiesChanged(); }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        protected internal void OnPropertiesChanged()
        {
            if (_init > 0) return;
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Texto a mostrar de un valor (usado también por las celdas de las rejillas).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string texto = FormatoBase(editValue);
            return AplicarCustomDisplayText(editValue, texto);
        }

        public string GetDisplayText(FormatInfo formato, object editValue)
        {
            string texto = (formato != null && !formato.IsEmpty) ? formato.GetDisplayText(editValue) : FormatoBase(editValue);
            return AplicarCustomDisplayText(editValue, texto);
        }

        protected virtual string FormatoBase(object editValue)
        {
            if (Valores.EsNulo(editValue)) return "";
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        protected internal string AplicarCustomDisplayText(object valor, string texto)
        {
            if (CustomDisplayText == null) return texto;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(valor, texto);
            CustomDisplayText(OwnerEdit != null ? (object)OwnerEdit : this, e);
            return e.DisplayText;
        }

        /// <summary>Crea un control que edita con estas propiedades (las celdas de las rejillas lo usan).</summary>
        public virtual BaseEdit CreateEditor()
        {
            // Any subclass that does not override this method gets a TextEdit. That covers
            // RepositoryItemPictureEdit and RepositoryItemHypertextLabel. Likewise,
            // RepositoryItemToggleSwitch inherits a CheckEdit and RepositoryItemImageComboBox
            // inherits a ComboBoxEdit. In DevExpress, each item creates the editor of its own
            // kind, such as ToggleSwitch or ImageComboBoxEdit.
            TextEdit t = new TextEdit();
            t.Properties.Assign(this);
            return t;
        }

        public virtual RepositoryItem Clone()
        {
            RepositoryItem r = (RepositoryItem)Activator.CreateInstance(GetType());
            r.Assign(this);
            return r;
        }

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginInit();
            Name = item.Name; Tag = item.Tag; _readOnly = item._readOnly; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused;
            UseReadOnlyAppearance = item.UseReadOnlyAppearance; BorderStyle = item.BorderStyle;
            Appearance.Assign(item.Appearance); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            AppearanceFocused.Assign(item.AppearanceFocused); AppearanceDisabled.Assign(item.AppearanceDisabled);
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText;
            Click = item.Click; DoubleClick = item.DoubleClick; KeyDown = item.KeyDown; KeyPress = item.KeyPress;
            Validating = item.Validating; Leave = item.Leave; Enter = item.Enter;
            EndInit();
        }

        // Los controles dueños (y las celdas de rejilla) disparan estos eventos de las propiedades.
        public void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        public void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        public void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        public void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        public void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        public void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        public void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        public void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        public void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
    }

    /// <summary>Colección de propiedades de editores de un control (rejilla, cinta...).</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { if (items == null) return; foreach (RepositoryItem i in items) if (!Contains(i)) Add(i); }
        public RepositoryItem this[string nombre] { get { foreach (RepositoryItem i in this) if (i.Name == nombre) return i; return null; } }
        /// <summary>
        /// The name is appended to "DevExpress.XtraEditors.Repository.RepositoryItem" and looked up
        /// by reflection. A name such as "ComboBoxEdit" finds no class, and any unknown name
        /// quietly adds a RepositoryItemTextEdit.
        /// </summary>
        public RepositoryItem Add(string editorName)
        {
            Type t = Type.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName);
            RepositoryItem r = t != null ? (RepositoryItem)Activator.CreateInstance(t) : new RepositoryItemTextEdit();
            Add(r);
            return r;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private CharacterCasing _casing = CharacterCasing.Normal;
        private string _nullText = "";
        private char _passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Mask.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return _casing; } set { _casing = value; OnPropertiesChanged(); } }
        public string NullText { get { return _nullText; } set { _nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public bool AllowNullInput { get; set; } = true;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }

        /// <summary>Si el valor es numérico (por la máscara o por el formato).</summary>
        public virtual bool EsNumerico
        {
            get { return Mask.EsNumerica; }
        }

        protected override string FormatoBase(object editValue)
        {
            if (Valores.EsNulo(editValue)) return NullText ?? "";
            if (!DisplayFormat.IsEmpty && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(editValue);
            if (Mask.UseMaskAsDisplayFormat || Mask.EsNumerica)
            {
                string m = Mask.EditMask;
                if (!string.IsNullOrEmpty(m) && (Mask.EsNumerica || Mask.MaskType == MaskType.DateTime))
                {
                    FormatInfo f = new FormatInfo { FormatType = Mask.EsNumerica ? FormatType.Numeric : FormatType.DateTime, FormatString = m };
                    return f.GetDisplayText(editValue);
                }
            }
            return base.FormatoBase(editValue);
        }

        /// <summary>Texto para editar (con el formato de edición).</summary>
        public virtual string GetEditText(object editValue)
        {
            if (Valores.EsNulo(editValue)) return "";
            if (!EditFormat.IsEmpty && !string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.GetDisplayText(editValue);
            return FormatoBase(editValue);
        }

        /// <summary>Convierte el texto capturado al valor del editor.</summary>
        public virtual object ParseEditText(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return null;
            if (EsNumerico)
            {
                decimal d;
                string limpio = texto.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim();
                if (decimal.TryParse(limpio, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return Mask.EsPorcentaje ? d / 100m : d;
                return null;
            }
            return texto;
        }

        public override BaseEdit CreateEditor() { TextEdit t = new TextEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t == null) return;
            BeginInit();
            Mask.Assign(t.Mask); DisplayFormat.Assign(t.DisplayFormat); EditFormat.Assign(t.EditFormat);
            _maxLength = t._maxLength; _casing = t._casing; _nullText = t._nullText; _passwordChar = t._passwordChar;
            UseSystemPasswordChar = t.UseSystemPasswordChar; AllowNullInput = t.AllowNullInput; NullValuePrompt = t.NullValuePrompt;
            EditValueChangedFiringMode = t.EditValueChangedFiringMode;
            EndInit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _style = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Cambio += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Botón que muestra el editor cuando Buttons está vacía (null: ninguno).</summary>
        protected internal virtual ButtonPredefines? BotonPorOmision { get { return ButtonPredefines.Ellipsis; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return _style; } set { _style = value; OnPropertiesChanged(); } }
        public bool AllowMouseWheel { get; set; } = true;

        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }

        public override BaseEdit CreateEditor() { ButtonEdit t = new ButtonEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit b = item as RepositoryItemButtonEdit;
            if (b == null) return;
            BeginInit();
            Buttons.Assign(b.Buttons); _style = b._style; AllowMouseWheel = b.AllowMouseWheel;
            ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed;
            EndInit();
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        protected internal override ButtonPredefines? BotonPorOmision { get { return null; } }
        public event OpenLinkEventHandler OpenLink;
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }
        public override BaseEdit CreateEditor() { HyperLinkEdit t = new HyperLinkEdit(); t.Properties.Assign(this); return t; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected internal override ButtonPredefines? BotonPorOmision { get { return ButtonPredefines.Combo; } }
        public bool ShowDropDown { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public int PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event EventHandler Closed;
        public void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        public void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
        public void RaiseClosed(object sender, EventArgs e) { Closed?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupBase p = item as RepositoryItemPopupBase;
            if (p == null) return;
            ShowDropDown = p.ShowDropDown; PopupSizeable = p.PopupSizeable; QueryPopUp = p.QueryPopUp; Popup = p.Popup; Closed = p.Closed;
        }
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Cambio += (s, e) => OnPropertiesChanged();
        }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }

        public override BaseEdit CreateEditor() { ComboBoxEdit t = new ComboBoxEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c == null) return;
            BeginInit();
            Items.Clear(); foreach (object o in c.Items) Items.Add(o);
            DropDownRows = c.DropDownRows; SelectedIndexChanged = c.SelectedIndexChanged; SelectedValueChanged = c.SelectedValueChanged;
            EndInit();
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox { }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        protected internal override ButtonPredefines? BotonPorOmision { get { return null; } }
        public bool UseCtrlIncrement { get; set; }
    }

    /// <summary>Ajustes de máscara en forma de pares nombre/valor.</summary>
    public class MaskSettingsSet
    {
        private readonly Dictionary<string, string> _valores = new Dictionary<string, string>();
        private readonly RepositoryItemTextEdit _dueno;
        public MaskSettingsSet(RepositoryItemTextEdit dueno) { _dueno = dueno; }

        public void Set(string nombre, string valor)
        {
            _valores[nombre ?? ""] = valor;
            if (_dueno == null) return;
            if (string.Equals(nombre, "MaskManagerType", StringComparison.OrdinalIgnoreCase) && valor != null && valor.IndexOf("Numeric", StringComparison.OrdinalIgnoreCase) >= 0)
                _dueno.Mask.MaskType = MaskType.Numeric;
            if (string.Equals(nombre, "mask", StringComparison.OrdinalIgnoreCase))
                _dueno.Mask.EditMask = valor;
        }

        public string Get(string nombre) { string v; return _valores.TryGetValue(nombre ?? "", out v) ? v : null; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit()
        {
            MaskSettings = new MaskSettingsSet(this);
            Mask.MaskType = MaskType.Numeric;
        }

        public MaskSettingsSet MaskSettings { get; private set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public override bool EsNumerico { get { return true; } }

        protected override string FormatoBase(object editValue)
        {
            if (Valores.EsNulo(editValue)) return NullText ?? "";
            if (!DisplayFormat.IsEmpty && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(editValue);
            string m = Mask.EditMask;
            if (string.IsNullOrEmpty(m) || !MaskProperties.EsFormatoNumerico(m)) m = IsFloatValue ? "" : "n0";
            FormatInfo f = new FormatInfo { FormatType = FormatType.Numeric, FormatString = m };
            return f.GetDisplayText(AValor(editValue));
        }

        /// <summary>Convierte un valor (decimal, int, double, texto) a decimal dentro de los límites.</summary>
        public decimal AValor(object v)
        {
            decimal d = 0m;
            if (Valores.EsNulo(v)) d = 0m;
            else if (Valores.EsNumero(v)) d = Convert.ToDecimal(v);
            else if (!decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) d = 0m;
            if (!IsFloatValue) d = Math.Round(d, 0);
            return Limitar(d);
        }

        public decimal Limitar(decimal d)
        {
            if (MaxValue != 0m || MinValue != 0m)
            {
                if (MaxValue > MinValue) { if (d > MaxValue) d = MaxValue; if (d < MinValue) d = MinValue; }
            }
            return d;
        }

        public override object ParseEditText(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return 0m;
            decimal d;
            if (decimal.TryParse(texto.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
            {
                if (Mask.EsPorcentaje) d = d / 100m;
                return Limitar(IsFloatValue ? d : Math.Round(d, 0));
            }
            return null;
        }

        public override BaseEdit CreateEditor() { SpinEdit t = new SpinEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemSpinEdit s = item as RepositoryItemSpinEdit;
            if (s == null) return;
            IsFloatValue = s.IsFloatValue; MaxValue = s.MaxValue; MinValue = s.MinValue; Increment = s.Increment;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public override BaseEdit CreateEditor() { TimeEdit t = new TimeEdit(); t.Properties.Assign(this); return t; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public new DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;

        protected override string FormatoBase(object editValue)
        {
            if (Valores.EsNulo(editValue)) return NullText ?? "";
            object v = AFecha(editValue);
            if (v == null) return "";
            string fmt = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : (!string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d");
            FormatInfo f = new FormatInfo { FormatType = FormatType.DateTime, FormatString = fmt };
            return f.GetDisplayText(v);
        }

        public override string GetEditText(object editValue)
        {
            if (Valores.EsNulo(editValue)) return "";
            object v = AFecha(editValue);
            if (v == null) return "";
            string fmt = !string.IsNullOrEmpty(EditFormat.FormatString) ? EditFormat.FormatString : (!string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d");
            try { return ((DateTime)v).ToString(fmt, CultureInfo.CurrentCulture); } catch (FormatException) { return ((DateTime)v).ToString("d"); }
        }

        public static object AFecha(object v)
        {
            if (Valores.EsNulo(v)) return null;
            if (v is DateTime) return v;
            DateTime f;
            if (DateTime.TryParse(Convert.ToString(v), CultureInfo.CurrentCulture, DateTimeStyles.None, out f)) return f;
            return null;
        }

        public override object ParseEditText(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) return null;
            DateTime f;
            string fmt = !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d";
            if (DateTime.TryParseExact(texto, fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out f)) return f;
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out f)) return f;
            return null;
        }

        public override BaseEdit CreateEditor() { DateEdit t = new DateEdit(); t.Properties.Assign(this); return t; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public int Precision { get; set; } = 6;
        public override bool EsNumerico { get { return true; } }
        public override BaseEdit CreateEditor() { CalcEdit t = new CalcEdit(); t.Properties.Assign(this); return t; }
    }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {

        public bool ShowOkButton { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool WordWrap { get; set; } = true;
        public override BaseEdit CreateEditor() { MemoExEdit t = new MemoExEdit(); t.Properties.Assign(this); return t; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
        public override BaseEdit CreateEditor() { MemoEdit t = new MemoEdit(); t.Properties.Assign(this); return t; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnPropertiesChanged(); } }
        /// <summary>
        /// Here ValueGrayed is a flag, and the value stored for the grayed state is kept in
        /// ValueGrayedValue. In DevExpress, ValueGrayed is itself that stored object.
        /// </summary>
        public bool ValueGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayedValue { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }

        /// <summary>Estado de la casilla para un valor.</summary>
        public CheckState EstadoDe(object valor)
        {
            if (Valores.Iguales(valor, ValueChecked)) return CheckState.Checked;
            if (Valores.Iguales(valor, ValueUnchecked)) return CheckState.Unchecked;
            if (valor is bool) return (bool)valor ? CheckState.Checked : CheckState.Unchecked;
            if (Valores.EsNumero(valor)) return Convert.ToDecimal(valor) != 0 ? CheckState.Checked : CheckState.Unchecked;
            string s = Convert.ToString(valor);
            if (s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "S", StringComparison.OrdinalIgnoreCase)) return CheckState.Checked;
            return Valores.EsNulo(valor) && AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object ValorDe(CheckState estado)
        {
            if (estado == CheckState.Checked) return ValueChecked;
            if (estado == CheckState.Indeterminate) return ValueGrayedValue;
            return ValueUnchecked;
        }

        /// <summary>
        /// The text is a fixed "Sí" or "No", and a grayed state also shows "No". In DevExpress, the
        /// text comes from the localizer and has a separate string for the indeterminate state.
        /// </summary>
        protected override string FormatoBase(object editValue) { return EstadoDe(editValue) == CheckState.Checked ? "Sí" : "No"; }

        public override BaseEdit CreateEditor() { CheckEdit t = new CheckEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit c = item as RepositoryItemCheckEdit;
            if (c == null) return;
            _caption = c._caption; ValueGrayed = c.ValueGrayed; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked;
            AllowGrayed = c.AllowGrayed; CheckedChanged = c.CheckedChanged;
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemHypertextLabel : RepositoryItem
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureBoxSizeMode SizeMode { get; set; } = PictureBoxSizeMode.Zoom;
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Cambio += (s, e) => OnPropertiesChanged();
        }
        public RadioGroupItemCollection Items { get; private set; }
        private int _columns;
        public int Columns { get { return _columns; } set { _columns = value; OnPropertiesChanged(); } }
        public int ColumnIndent { get; set; }
        public DevExpress.XtraEditors.RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        public void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }

        protected override string FormatoBase(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.FormatoBase(editValue);
        }

        public override BaseEdit CreateEditor() { RadioGroup t = new RadioGroup(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemRadioGroup r = item as RepositoryItemRadioGroup;
            if (r == null) return;
            BeginInit();
            Items.Clear(); foreach (RadioGroupItem i in r.Items) Items.Add(new RadioGroupItem(i.Value, i.Description, i.Enabled));
            _columns = r._columns; SelectedIndexChanged = r.SelectedIndexChanged;
            EndInit();
        }
    }

    /// <summary>Base de los editores que buscan en una lista por llave.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object _dataSource;
        private string _valueMember = "";
        private string _displayMember = "";

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnPropertiesChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnPropertiesChanged(); } }
        public int PopupWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public TextEditStyles TextEditStyleLookup { get { return TextEditStyle; } set { TextEditStyle = value; } }
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }

        /// <summary>Renglones de la fuente (DataRowView para tablas, el objeto para listas).</summary>
        public IList Renglones { get { return FuenteDatos.Lista(_dataSource); } }

        public string CampoValor { get { return !string.IsNullOrEmpty(_valueMember) ? _valueMember : _displayMember; } }
        public string CampoTexto { get { return !string.IsNullOrEmpty(_displayMember) ? _displayMember : _valueMember; } }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            IList l = Renglones;
            int i = FuenteDatos.IndicePorValor(l, CampoValor, keyValue);
            return i >= 0 ? l[i] : null;
        }

        public int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            return FuenteDatos.IndicePorValor(Renglones, CampoValor, keyValue);
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object r = GetDataSourceRowByKeyValue(keyValue);
            return r == null ? null : FuenteDatos.Valor(r, CampoTexto);
        }

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            IList l = Renglones;
            int i = FuenteDatos.IndicePorValor(l, CampoTexto, displayValue);
            return i >= 0 ? FuenteDatos.Valor(l[i], CampoValor) : null;
        }

        public object GetKeyValueByDisplayText(string texto) { return GetKeyValueByDisplayValue(texto); }

        protected override string FormatoBase(object editValue)
        {
            if (Valores.EsNulo(editValue)) return NullText ?? "";
            object r = GetDataSourceRowByKeyValue(editValue);
            if (r == null) return Convert.ToString(editValue, CultureInfo.CurrentCulture);
            object d = FuenteDatos.Valor(r, CampoTexto);
            if (!DisplayFormat.IsEmpty && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(d);
            return Convert.ToString(d, CultureInfo.CurrentCulture);
        }

        public override string GetEditText(object editValue) { return GetDisplayText(editValue); }

        public override object ParseEditText(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return null;
            return GetKeyValueByDisplayValue(texto);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEditBase l = item as RepositoryItemLookUpEditBase;
            if (l == null) return;
            _dataSource = l._dataSource; _valueMember = l._valueMember; _displayMember = l._displayMember;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public override BaseEdit CreateEditor() { LookUpEdit t = new LookUpEdit(); t.Properties.Assign(this); return t; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemLookUpEdit l = item as RepositoryItemLookUpEdit;
            if (l == null) return;
            Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c);
        }
    }

    public enum SearchMode { AutoFilter, AutoComplete, OnlyInPopup, AutoSearch }

    /// <summary>Base de los editores cuya lista es una vista de rejilla.</summary>
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public RepositoryItemGridLookUpEditBase() { RepositoryItems = new RepositoryItemCollection(); }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>El renglón (DataRowView o el objeto de la lista) cuya llave es el valor dado.</summary>
        public object GetRowByKeyValue(object keyValue) { return GetDataSourceRowByKeyValue(keyValue); }

        public int GetIndexByKeyValue(object keyValue) { return GetDataSourceRowIndexByKeyValue(keyValue); }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() { GridLookUpEdit t = new GridLookUpEdit(); t.Properties.Assign(this); return t; }
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public bool ShowClearButton { get; set; } = true;
        public bool ShowAddNewButton { get; set; }
        public override BaseEdit CreateEditor() { SearchLookUpEdit t = new SearchLookUpEdit(); t.Properties.Assign(this); return t; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
}
