// Reemplazo de DevExpress (DevExpress.Utils: FlyoutPanel, botones de panel, WorkspaceManager; DevExpress.XtraEditors.ButtonPanel) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    /// <summary>
    /// Button, flyout, workspace, tooltip and transition types imitate DevExpress with plain
    /// WinForms parts. FlyoutPanel becomes a child control of its owner's container and is shown
    /// and hidden at once. Its buttons are rebuilt as ordinary Buttons whenever the button options
    /// or any added button change. Workspaces, transitions and hint calls only keep their settings.
    /// </summary>
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        bool Enabled { get; set; }
        bool Visible { get; set; }
        string Caption { get; set; }
        object Tag { get; set; }
        bool Checked { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
        object Tag { get; }
    }

    /// <summary>Botón de un panel de botones.</summary>
    public class BaseButton : IBaseButton, IButtonProperties
    {
        private bool _enabled = true;
        private bool _visible = true;
        private string _caption = "";
        internal event EventHandler Cambio;

        public BaseButton() { ImageOptions = new ButtonImageOptions(); }
        public BaseButton(string caption) : this() { _caption = caption ?? ""; }

        public IButtonProperties Properties { get { return this; } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Avisar(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Avisar(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Avisar(); } }
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public bool UseCaption { get; set; } = true;
        public bool IsLeft { get; set; }
        public int Width { get; set; } = -1;
        public ButtonImageOptions ImageOptions { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        private void Avisar() { Cambio?.Invoke(this, EventArgs.Empty); }
    }

    public class BaseButtonCollection : Collection<IBaseButton>
    {
        internal event EventHandler Cambio;
        public void AddRange(IBaseButton[] botones) { if (botones == null) return; foreach (IBaseButton b in botones) Add(b); }
        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            BaseButton b = item as BaseButton;
            if (b != null) b.Cambio += (s, e) => Cambio?.Invoke(this, EventArgs.Empty);
            Cambio?.Invoke(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Cambio?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Utils
{
    public class PeekFormButton : BaseButton
    {
        public PeekFormButton() { }
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style,
            string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex, bool isLeft)
            : base(caption)
        {
            UseCaption = useCaption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip; Width = width;
            Enabled = enabled; SuperTip = superTip; Visible = visible; Checked = isChecked; Tag = tag; IsLeft = isLeft;
        }
    }

    public enum FlyoutPanelButtonPanelLocation { Default, Top, Bottom }

    public class FlyoutPanelButtonOptions
    {
        internal event EventHandler Cambio;
        private bool _show;
        public FlyoutPanelButtonOptions() { Buttons = new BaseButtonCollection(); Buttons.Cambio += (s, e) => Cambio?.Invoke(this, EventArgs.Empty); }
        public BaseButtonCollection Buttons { get; private set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; } = FlyoutPanelButtonPanelLocation.Bottom;
        public ContentAlignment ButtonPanelContentAlignment { get; set; } = ContentAlignment.MiddleRight;
        public int ButtonPanelHeight { get; set; } = 30;
        public bool ShowButtonPanel { get { return _show; } set { _show = value; Cambio?.Invoke(this, EventArgs.Empty); } }
    }

    public enum PopupToolWindowAnchor { Default, Top, Bottom, Left, Right, Center, TopLeft, TopRight, Manual }

    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; } = PopupToolWindowAnchor.Top;
        public Point Location { get; set; }
        /// <summary>
        /// This value is only stored. Nothing in this stub closes the panel on an outside click, as
        /// DevExpress does when this is set.
        /// </summary>
        public bool CloseOnOuterClick { get; set; }
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
    }

    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

    public class FlyoutPanelEventArgs : EventArgs { }

    public class FlyoutPanelButtonEventArgsBase : EventArgs
    {
        public FlyoutPanelButtonEventArgsBase(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; private set; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class FlyoutPanelButtonClickEventArgs : FlyoutPanelButtonEventArgsBase
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button) : base(button) { }
    }

    /// <summary>Panel que aparece sobre su OwnerControl con ShowPopup y se esconde con HidePopup.</summary>
    public class FlyoutPanel : UserControl, ISupportInitialize
    {
        private readonly FlowLayoutPanel _botones;
        private int _init;

        public FlyoutPanel()
        {
            OptionsButtonPanel = new FlyoutPanelButtonOptions();
            OptionsButtonPanel.Cambio += (s, e) => ConstruirBotones();
            Options = new FlyoutPanelOptions();
            Appearance = new AppearanceObject();
            _botones = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Visible = false, Padding = new Padding(2) };
            Controls.Add(_botones);
            Visible = false;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public event FlyoutPanelEventHandler Shown;
        public event FlyoutPanelEventHandler Hidden;
        public event FlyoutPanelEventHandler Showing;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public FlyoutPanelButtonOptions OptionsButtonPanel { get; private set; }
        public FlyoutPanelOptions Options { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Control OwnerControl { get; set; }
        public Size AnimationRate { get; set; }
        public bool IsPopupOpen { get { return Visible; } }

        /// <summary>Muestra el panel encima del control dueño.</summary>
        public void ShowPopup()
        {
            Showing?.Invoke(this, new FlyoutPanelEventArgs());
            Control dueno = OwnerControl;
            if (dueno != null)
            {
                Control host = dueno.Parent ?? dueno;
                // El panel real abre en una ventana propia: un contenedor deshabilitado del dueño no lo deshabilita.
                if (!host.Enabled && dueno.FindForm() != null) host = dueno.FindForm();
                if (Parent != host) host.Controls.Add(this);
                Rectangle r = host == dueno ? dueno.ClientRectangle : host.RectangleToClient(dueno.RectangleToScreen(dueno.ClientRectangle));
                int alto = Math.Min(Height, Math.Max(r.Height, 1));
                switch (Options.AnchorType)
                {
                    case PopupToolWindowAnchor.Bottom: Bounds = new Rectangle(r.Left, r.Bottom - alto, r.Width, alto); break;
                    case PopupToolWindowAnchor.Center: Bounds = new Rectangle(r.Left + Math.Max(0, (r.Width - Width) / 2), r.Top + Math.Max(0, (r.Height - alto) / 2), Math.Min(Width, r.Width), alto); break;
                    case PopupToolWindowAnchor.Manual: Location = new Point(r.Left + Options.Location.X, r.Top + Options.Location.Y); break;
                    // Como ventana propia, un dueño más angosto no angosta el panel: conserva su ancho sin salirse del contenedor.
                    default: int ancho = Math.Min(Math.Max(r.Width, Width), host.ClientSize.Width); Bounds = new Rectangle(Math.Max(0, Math.Min(r.Left, host.ClientSize.Width - ancho)), r.Top, ancho, alto); break;
                }
            }
            ConstruirBotones();
            Visible = true;
            BringToFront();
            Shown?.Invoke(this, new FlyoutPanelEventArgs());
        }

        public void HidePopup() { HidePopup(false); }

        /// <summary>
        /// The immediate argument is ignored and AnimationRate is never read, so showing and hiding
        /// happen without the animation DevExpress plays.
        /// </summary>
        public void HidePopup(bool immediate)
        {
            if (!Visible) return;
            Visible = false;
            Hidden?.Invoke(this, new FlyoutPanelEventArgs());
        }

        /// <summary>Pulsa un botón del panel de botones.</summary>
        public void PerformButtonClick(IBaseButton boton)
        {
            if (boton == null || !boton.Properties.Enabled) return;
            ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(boton));
        }

        private void ConstruirBotones()
        {
            if (_botones == null || _init > 0) return;
            _botones.SuspendLayout();
            foreach (Control c in _botones.Controls) c.Dispose();
            _botones.Controls.Clear();
            for (int i = OptionsButtonPanel.Buttons.Count - 1; i >= 0; i--)
            {
                IBaseButton b = OptionsButtonPanel.Buttons[i];
                if (!b.Properties.Visible) continue;
                IBaseButton boton = b;
                Button w = new Button { Text = b.Properties.Caption, AutoSize = true, Enabled = b.Properties.Enabled, Tag = b, Height = 24 };
                w.Click += (s, e) => PerformButtonClick(boton);
                _botones.Controls.Add(w);
            }
            _botones.ResumeLayout();
            _botones.Visible = OptionsButtonPanel.ShowButtonPanel;
            Acomodar();
        }

        private void Acomodar()
        {
            if (_botones == null) return;
            int alto = OptionsButtonPanel.ButtonPanelHeight > 0 ? OptionsButtonPanel.ButtonPanelHeight : 30;
            _botones.Bounds = OptionsButtonPanel.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top
                ? new Rectangle(0, 0, ClientSize.Width, alto)
                : new Rectangle(0, Math.Max(0, ClientSize.Height - alto), ClientSize.Width, alto);
            _botones.BringToFront();
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Acomodar(); }

        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; ConstruirBotones(); }
    }

    /// <summary>Contenido de un FlyoutPanel.</summary>
    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    /// <summary>Espacios de trabajo de una forma (solo se guardan los ajustes).</summary>
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { if (container != null) container.Add(this); }
        public object TargetControl { get; set; }
        public object TransitionType { get; set; }
        public bool SaveTargetControlSettings { get; set; }
        /// <summary>
        /// Both workspace calls are empty in this stub, so nothing is captured or restored.
        /// DevExpress saves and reapplies the target control's layout under the given name.
        /// </summary>
        public void CaptureWorkspace(string nombre) { }
        public void ApplyWorkspace(string nombre) { }
    }

    /// <summary>Proveedor de globos de ayuda.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _ayuda = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { if (container != null) container.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get { return _ayuda.InitialDelay; } set { _ayuda.InitialDelay = value; } }
        public int AutoPopDelay { get { return _ayuda.AutoPopDelay; } set { _ayuda.AutoPopDelay = value; } }
        public void SetToolTip(Control c, string texto) { _ayuda.SetToolTip(c, texto); }
        /// <summary>
        /// ShowHint and HideHint do nothing in this stub, whereas DevExpress shows and hides a hint
        /// at the given point. AllowHtmlText is likewise only stored.
        /// </summary>
        public void ShowHint(string texto, Point p) { }
        public void HideHint() { }
    }
}

namespace DevExpress.Utils.Animation
{
    public class BaseTransition { public int Duration { get; set; } }
    public class PushTransition : BaseTransition { }
    public class FadeTransition : BaseTransition { }
    public class SlideFadeTransition : BaseTransition { }
}
