// Reemplazo de DevExpress (DevExpress.XtraSplashScreen, DevExpress.XtraLayout y espacios de nombres que el código solo importa) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Panel con un letrero de espera.</summary>
    public class ProgressPanel : Control
    {
        public ProgressPanel() { Size = new Size(246, 66); }
        public string Caption { get; set; } = "Espere por favor";
        public string Description { get; set; } = "Cargando ...";
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font negrita = new Font(Font, FontStyle.Bold))
            {
                if (ShowCaption) TextRenderer.DrawText(e.Graphics, Caption, negrita, new Rectangle(8, 8, Width - 16, 22), ForeColor, TextFormatFlags.Left);
                if (ShowDescription) TextRenderer.DrawText(e.Graphics, Description, Font, new Rectangle(8, 32, Width - 16, 22), ForeColor, TextFormatFlags.Left);
            }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>Ventana de espera.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        protected readonly ProgressPanel panel;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(260, 70);
            panel = new ProgressPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
        }

        public virtual void SetCaption(string caption) { panel.Caption = caption; panel.Invalidate(); }
        public virtual void SetDescription(string description) { panel.Description = description; panel.Invalidate(); }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>Muestra y cierra la ventana de espera (en el hilo de la interfaz).</summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
        private static SplashScreenManager _default;
        private Form _forma;
        private readonly Form _padre;
        private readonly Type _tipo;

        public SplashScreenManager() { }
        /// <summary>
        /// The useFadeIn and useFadeOut flags are dropped, so the form appears and disappears
        /// abruptly, whereas DevExpress uses them to fade the form in and out.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { _padre = parentForm; _tipo = splashFormType; }
        public SplashScreenManager(System.ComponentModel.IContainer container) { if (container != null) container.Add(this); }

        public static SplashScreenManager Default { get { return _default; } }
        public bool IsSplashFormVisible { get { return _forma != null && !_forma.IsDisposed && _forma.Visible; } }
        public Type ActiveSplashFormTypeInfo { get { return _tipo; } }
        /// <summary>
        /// Nothing in this stub reads ClosingDelay, whereas DevExpress waits that many milliseconds
        /// before closing the form.
        /// </summary>
        public object ClosingDelay { get; set; }

        public static void ShowForm(Type type) { ShowForm(null, type, false, false, false); }
        public static void ShowForm(Form parentForm, Type type) { ShowForm(parentForm, type, false, false, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_default != null && _default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("La ventana de espera ya está abierta.");
                return;
            }
            _default = new SplashScreenManager(parentForm, type ?? typeof(WaitForm), useFadeIn, useFadeOut);
            _default.ShowWaitForm();
        }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { if (_default != null) _default.CloseWaitForm(); else if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("La ventana de espera no está abierta."); }
        /// <summary>
        /// closingDelay and parentForm are ignored and the form closes at once, whereas DevExpress
        /// waits closingDelay milliseconds before closing.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) { CloseForm(throwExceptionIfAlreadyClosed); }

        /// <summary>
        /// The form is created and shown on the calling thread, and Refresh paints it only once, so
        /// it does not repaint until the caller returns to its message loop, whereas DevExpress
        /// runs wait forms on a separate thread that keeps them animated while the caller is busy.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            Type t = _tipo ?? typeof(WaitForm);
            _forma = (Form)Activator.CreateInstance(t);
            if (_padre != null && !_padre.IsDisposed) { _forma.StartPosition = FormStartPosition.CenterParent; _forma.Show(_padre); }
            else _forma.Show();
            _forma.Refresh();
            if (_default == null) _default = this;
        }

        public void CloseWaitForm()
        {
            if (_forma != null && !_forma.IsDisposed) _forma.Close();
            _forma = null;
            if (_default == this) _default = null;
        }

        public void SetWaitFormCaption(string caption) { WaitForm w = _forma as WaitForm; if (w != null) w.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { WaitForm w = _forma as WaitForm; if (w != null) w.SetDescription(description); }
        public void SendCommand(Enum cmd, object arg) { WaitForm w = _forma as WaitForm; if (w != null) w.ProcessCommand(cmd, arg); }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Contenedor de diseño (los controles se acomodan donde el diseñador los puso).</summary>
    public class LayoutControl : Panel, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Root and its items never place or size any control, and BeginInit and EndInit do
        /// nothing, whereas in DevExpress the layout items position and size the controls they
        /// hold.
        /// </summary>
        public LayoutControl() { Root = new LayoutControlGroup(); }
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
    }

    public class BaseLayoutItem : System.ComponentModel.Component
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
        public Size Size { get; set; }
        public Point Location { get; set; }
        public bool TextVisible { get; set; } = true;
    }

    public class LayoutControlItem : BaseLayoutItem { public Control Control { get; set; } }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public System.Collections.Generic.List<BaseLayoutItem> Items { get; } = new System.Collections.Generic.List<BaseLayoutItem>();
        public bool EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

// Espacios de nombres que el código solo importa: cada uno necesita un tipo para existir en el ensamblado.
namespace DevExpress.UserSkins { internal static class EspacioReservado { } }
namespace DevExpress.Utils.Gesture { internal static class EspacioReservado { } }
namespace DevExpress.Utils.MVVM { internal static class EspacioReservado { } }
namespace DevExpress.Utils.Menu { internal static class EspacioReservado { } }
namespace DevExpress.XtraAlerts { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.Alerter { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.Docking { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.Helpers { internal static class EspacioReservado { } }
namespace DevExpress.XtraBars.ToastNotifications { internal static class EspacioReservado { } }
namespace DevExpress.XtraEditors.Drawing { internal static class EspacioReservado { } }
namespace DevExpress.XtraEditors.Filtering { internal static class EspacioReservado { } }
namespace DevExpress.XtraEditors.Popup { internal static class EspacioReservado { } }
namespace DevExpress.XtraEditors.Tooltips { internal static class EspacioReservado { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class EspacioReservado { } }
namespace DevExpress.XtraExport { internal static class EspacioReservado { } }
namespace DevExpress.XtraExport.Implementation { internal static class EspacioReservado { } }
namespace DevExpress.XtraExport.Xls { internal static class EspacioReservado { } }
namespace DevExpress.XtraTabbedMdi { internal static class EspacioReservado { } }
