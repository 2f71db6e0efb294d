/*
 * Fills a ribbon settings form from company parameters. Each loader asks csqlParametros for one
 * named group of rows and switches on the "Campo" column to push the "Dato" column into the
 * matching spin edit, checkbox, checked-list position, radio group or text box. CargaDatos runs
 * the loaders in a fixed order with _cargando raised for the whole run, and runs the invoicing and
 * MQ loaders only when csGlobal.usuarioProg is 1. AsignaBotones sets the caption and visibility of
 * the ribbon Accept and Cancel buttons from the public properties, the permission object and the
 * same usuarioProg flag. On/off settings are stored as integers, where 0 means off and any other
 * number means on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DrariNex.Capturas
{
    public partial class Parametros : RibbonForm
    {
        /// <summary>
        /// Backing field for TipoMovimiento. AsignaBotones acts on 1 and 2 only; any other value
        /// matches no case there, so the permission checks hide nothing.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        /// <summary>
        /// Read by AsignaBotones only when BotonesProg is true; false hides the Accept button and
        /// true leaves it as designed.
        /// </summary>
        private bool _btnAltasVisible;
        /// <summary>
        /// Same rule as _btnAltasVisible, but for the Cancel button.
        /// </summary>
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, the two visibility flags above decide the buttons and the Permiso rights are
        /// not consulted.
        /// </summary>
        private bool _botonesProg;
        private bool _borraListasPrecios;
        /// <summary>
        /// Raised by CargaDatos before the first loader and cleared in its finally block, so it is
        /// false again after a failed load as well as after a successful one.
        /// </summary>
        private bool _cargando;
        /// <summary>
        /// Mirrors the USALOTES value read in CargaGeneral. It holds what was loaded even if the
        /// user later toggles position 3 of chkLstInventarios.
        /// </summary>
        private bool _usaLotes;
        /// <summary>
        /// Mirrors USAPEDIMENTOS as loaded, in step with position 4 of chkLstInventarios.
        /// </summary>
        private bool _usaPedimentos;
        /// <summary>
        /// Mirrors COSTOPROMEDIO as loaded, in step with position 5 of chkLstInventarios.
        /// </summary>
        private bool _usaCostoPromedio;

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraBars.Navigation.NavigationPage PagGeneral;
        private System.Windows.Forms.GroupBox gbOtrosParam;
        private System.Windows.Forms.GroupBox gbDecimales;
        private DevExpress.XtraBars.Navigation.NavigationPage PagCorreo;
        /// <summary>
        /// Shows the mail password already decrypted by CargaCorreo, not the stored value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCorreoPassword;
        private DevExpress.XtraEditors.TextEdit txtCorreoPuerto;
        private DevExpress.XtraEditors.TextEdit txtCorreoHost;
        private DevExpress.XtraEditors.TextEdit txtCorreoDisplay;
        private DevExpress.XtraEditors.TextEdit txtCorreoCuenta;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Hosts the settings pages. InitVars makes PagGeneral the selected page.
        /// </summary>
        private JALRATO.NavigationPane navControl;
        private System.Windows.Forms.CheckBox chkNotifica;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SpinEdit seTotales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit seUnidades;
        private DevExpress.XtraEditors.SpinEdit sePrecioUnitario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkFacturaPruebas;
        private DevExpress.XtraBars.Navigation.NavigationPage PagComplementos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox gvActividades;
        /// <summary>
        /// Items are rebuilt by CargaActividades. The loaded ACTIVIDAD value is applied as a
        /// position in this list, not as an IdActividad.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgActividades;
        private System.Windows.Forms.GroupBox gbDonatarias;
        private System.Windows.Forms.DateTimePicker dtFechaDonatarias;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtAutorizacion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbEscuelas;
        /// <summary>
        /// Each cmbNivelEducativoN is paired with txtRVOEN and is filled from the NIVELEDUCAN and
        /// RVOEN rows of the COMPLEMENTOS group.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNivelEducativo1;
        private System.Windows.Forms.Label label8;
        private JALRATO.txtBox txtRVOE5;
        private System.Windows.Forms.ComboBox cmbNivelEducativo5;
        private JALRATO.txtBox txtRVOE4;
        private System.Windows.Forms.ComboBox cmbNivelEducativo4;
        private JALRATO.txtBox txtRVOE3;
        private System.Windows.Forms.ComboBox cmbNivelEducativo3;
        private JALRATO.txtBox txtRVOE2;
        private System.Windows.Forms.ComboBox cmbNivelEducativo2;
        private JALRATO.txtBox txtRVOE1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Positions 0 to 7 are filled by CargaGeneral in this order: CANCELARDOCSTIMBRADOS,
        /// USAADDENDAS, VENDERABAJOCOSTO, CUENTAINGRESOENPUE, CAMBIOFORMAPAGONOTAS,
        /// VALIDALIMITECREDITO, COSTOCONIMPUESTO, VENTASMQ. Reordering the designer items changes
        /// which setting each box shows.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkOtrosParametros;
        private System.Windows.Forms.GroupBox gbListaPrecios;
        private System.Windows.Forms.GroupBox gbInventarios;
        private System.Windows.Forms.GroupBox gbAvisos;
        private DevExpress.XtraEditors.SpinEdit txtDiasFacturasVencidas;
        private System.Windows.Forms.CheckBox chkAvisoFacturasVencidas;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its SelectedIndex is taken directly from TIPOLISTAPRECIOS, so the stored number is the
        /// zero-based position of the item.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgListasPrecios;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// A value of 0 enables gbTradicional and disables gbGmail; 1 does the reverse. CargaCorreo
        /// applies this when it loads TIPOCORREO.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgTipoMail;
        private DevExpress.XtraEditors.TextEdit txtAppName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbTradicional;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gbGmail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Filled from the TOKENGMAIL row of the CORREO group.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtToken;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        /// <summary>
        /// Hidden by AsignaBotones unless csGlobal.usuarioProg is 1, the same condition under which
        /// CargaDatos loads its value.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPage PagFacturasGlobales;
        private DevExpress.XtraEditors.RadioGroup rgFacturasGlobales;
        /// <summary>
        /// Shown by CargaGeneral only when VENTASMQ is nonzero and csGlobal.usuarioProg is 1. A
        /// zero value does not hide it again.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPage PagVentasMQ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.RadioGroup rgTipoMQ;
        private DevExpress.XtraEditors.TextEdit txtMQHost;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtMQUsuario;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Shows the MQ password already decrypted by CargaServicioMQ.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMQPassword;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Positions 0 to 5 are filled by CargaGeneral from AFECTAINVENTARIOS, MULTIALMACENES,
        /// ARTICULOSINVENTARIABLES, USALOTES, USAPEDIMENTOS and COSTOPROMEDIO, in that order.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chkLstInventarios;
        private DevExpress.XtraEditors.CheckedListBoxControl chkLstComplementos;
        private DevExpress.XtraEditors.TextEdit txtMQCatalogos;
        private DevExpress.XtraEditors.TextEdit txtMQRemisiones;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnJson;
        #endregion

        #region Variables publicas
        /// <summary>
        /// Consulted only by AsignaBotones, and only when BotonesProg is false.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }
        /// <summary>
        /// The constructor starts this as an empty string, which AsignaBotones treats as "keep the
        /// designer caption".
        /// </summary>
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }
        /// <summary>
        /// Empty means the Cancel button keeps its designer caption.
        /// </summary>
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }
        /// <summary>
        /// Ignored unless BotonesProg is true.
        /// </summary>
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }
        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// Chooses between the explicit visibility flags (true) and the TipoMovimiento permission
        /// rules (false).
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// The constructor installs a fresh csPermiso, so AsignaBotones has an object to read
        /// unless a caller assigns null. It reads Altas, Cambios and Bajas.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

       
        #endregion
        #region Variables internas
        private Dbase.DefineBase DB;
        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private csPermiso permiso;
        #endregion

        public Parametros()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            // Empty strings rather than null, so the != string.Empty tests in AsignaBotones mean
            // "not set".
            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();
            // Fields are set before the designer controls are built; the skin and icon are applied
            // after the controls exist.
            InitializeComponent();
            // Sets the skin on the DevExpress default look-and-feel, which affects every
            // DevExpress control that follows the default, not only this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        /// <summary>
        /// Only ever hides buttons or the invoicing page and never sets them back to visible, so
        /// calling it again after rights change cannot reveal a button. Example: BotonesProg false,
        /// TipoMovimiento 2, Cambios true, Bajas false leaves Accept visible and hides Cancel.
        /// </summary>
        private void AsignaBotones()
        {
            // A non-empty caption replaces the designer text. Captions are applied in both
            // branches below.
            if (BtnAltasCaption != string.Empty)
            {
                this.rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                this.rbtnCancelar.Caption = BtnCancelarCaption;
            }
            // In the explicit mode each flag controls only its own button.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                {
                    this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!BtnCancelarVisible)
                {
                    this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                // In permission mode, hiding depends on the movement type.
                switch (TipoMovimiento)
                {
                    case 1: //Altas
                        // In add mode both buttons depend on Altas alone, so without that right
                        // neither button shows.
                        if (!permiso.Altas)
                        {
                            this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2: //Cambios
                        // In change mode Accept needs Cambios and Cancel separately needs Bajas.
                        if (!permiso.Cambios)
                        {
                            this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        if (!permiso.Bajas)
                        {
                            this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                }
            }
            // Runs whichever branch was taken. Any usuarioProg other than 1 hides the
            // global-invoice page, and CargaDatos does not fill it in that case.
            if (csGlobal.usuarioProg != 1)
            {
                this.PagFacturasGlobales.PageVisible = false;
            }
        }
        /// <summary>
        /// Resets this form's controls and errorProv through xBasic, then makes the general page
        /// the visible one.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            //Carga valores default.
            this.navControl.SelectedPage = PagGeneral;
        }
        /// <summary>
        /// Clears the radio items first, so repeated calls do not duplicate entries, then adds one
        /// item per catalog row. Because it ends by selecting position 7, running it after
        /// CargaComplementos would replace the loaded ACTIVIDAD selection.
        /// </summary>
        private void CargaActividades()
        {
            rgActividades.Properties.Items.Clear();
            csqlActividades S = new csqlActividades();
            // The using block disposes the table once the items are built; the items keep only the
            // converted values.
            using (DataTable dtActividades = S.LeeActividades())
            {
                foreach (DataRow r in dtActividades.Rows)
                {
                    RadioGroupItem rgiTemp = new RadioGroupItem();
                    // Value is the integer IdActividad and Description is the Descripcion text.
                    // Text that is not numeric makes Convert.ToInt32 throw.
                    rgiTemp.Value = Convert.ToInt32(xBasic.AsignaCampo(r, "IdActividad", null));
                    rgiTemp.Description = xBasic.AsignaCampo(r, "Descripcion", null);
                    rgActividades.Properties.Items.Add(rgiTemp);
                }
            }
            // Selects by position, not by IdActividad, so the default depends on the order in
            // which LeeActividades returns rows.
            rgActividades.SelectedIndex = 7; //Actividad por default
        }
        /// <summary>
        /// Reads the GENERAL group and maps each known Campo to one control. Rows with an unknown
        /// Campo are ignored, a missing row leaves its control as it was, and if a Campo repeats
        /// the last row wins.
        /// </summary>
        private void CargaGeneral()
        {
            try
            {
                csqlParametros S = new csqlParametros();
                using (DataTable dtParams = S.LeeParametrosxGrupo("GENERAL"))
                {
                    foreach (DataRow r in dtParams.Rows)
                    {
                        // Exact, case-sensitive string match on the Campo text.
                        switch (xBasic.AsignaCampo(r, "Campo", null))
                        {
                            //Genral Unidades
                            case "DECIMALESUNIDADES":
                                // Example: Dato "2" sets the units spinner to 2. Text that is not
                                // numeric throws, and the error ends up in the catch below.
                                seUnidades.Value = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;
                            //Precios Unitarios
                            case "DECIMALESPRECIOUNI":
                                sePrecioUnitario.Value = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;

                            //Otros
                            case "DECIMALESTOTALES":
                                seTotales.Value = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;

                            //Cuentas x Cobrar
                            case "FACTURASVENCIDAS":
                                // Example: Dato "0" clears the box, while "1" or "5" both check
                                // it.
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkAvisoFacturasVencidas.Checked = false;
                                }
                                else
                                {
                                    chkAvisoFacturasVencidas.Checked = true;
                                }
                                break;
                            case "DIASFACTURASVENCIDAS":
                                // Number of days shown next to the overdue-invoice alert checkbox.
                                txtDiasFacturasVencidas.Value = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;
                            case "FACTURARENPRUEBAS":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkFacturaPruebas.Checked = false;
                                }
                                else
                                {
                                    chkFacturaPruebas.Checked = true;
                                }
                                break;

                            //INVENTARIOS
                            case "AFECTAINVENTARIOS":
                                // Position 0 of chkLstInventarios; the positions below follow the
                                // order listed on that field.
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(0, false);
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(0, true);
                                }
                                break;
                            case "MULTIALMACENES":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(1, false);
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(1, true);
                                }
                                break;
                            case "ARTICULOSINVENTARIABLES":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(2, false);
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(2, true);
                                }
                                break;
                            // Both the list position and _usaLotes are updated so the two always
                            // agree right after loading.
                            case "USALOTES":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(3, false);
                                    _usaLotes = false;
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(3, true);
                                    _usaLotes = true;
                                }
                                break;
                            case "USAPEDIMENTOS":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(4, false);
                                    _usaPedimentos = false;
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(4, true);
                                    _usaPedimentos = true;
                                }
                                break;
                            case "COSTOPROMEDIO":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstInventarios.SetItemChecked(5, false);
                                    _usaCostoPromedio = false;
                                }
                                else
                                {
                                    chkLstInventarios.SetItemChecked(5, true);
                                    _usaCostoPromedio = true;
                                }
                                break;
                            
                            //VENTAS
                            case "TIPOLISTAPRECIOS":
                                // Example: Dato "1" selects the second item. The number is applied
                                // as a position, not matched against item values.
                                rgListasPrecios.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;

                            case "CANCELARDOCSTIMBRADOS":
                                // Position 0 of chkOtrosParametros; the positions that follow
                                // match the order listed on that field.
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(0, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(0, true);
                                }
                                break;
                            case "USAADDENDAS":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(1, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(1, true);
                                }
                                break;
                            case "VENDERABAJOCOSTO":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(2, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(2, true);
                                }
                                break;
                            case "CUENTAINGRESOENPUE":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(3, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(3, true);
                                }
                                break;
                            case "CAMBIOFORMAPAGONOTAS":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(4, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(4, true);
                                }
                                break;
                            case "VALIDALIMITECREDITO":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(5, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(5, true);
                                }
                                break;
                            case "COSTOCONIMPUESTO":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(6, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(6, true);
                                }
                                break;
                            // Besides checking position 7, a nonzero value reveals the MQ page,
                            // but only for usuarioProg 1.
                            case "VENTASMQ":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkOtrosParametros.SetItemChecked(7, false);
                                }
                                else
                                {
                                    chkOtrosParametros.SetItemChecked(7, true);
                                    if(csGlobal.usuarioProg == 1)
                                    {
                                        this.PagVentasMQ.PageVisible = true;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rewraps the error as a plain Exception that carries only the original message,
                // so callers see the text but not the original exception type.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reads the CORREO group. Besides filling the editors, it enables either the traditional
        /// or the Gmail group box to match the stored mail type.
        /// </summary>
        private void CargaCorreo()
        {
            try
            {
                csqlParametros S = new csqlParametros();
                using (DataTable dtParams = S.LeeParametrosxGrupo("CORREO"))
                {
                    foreach (DataRow r in dtParams.Rows)
                    {
                        switch (xBasic.AsignaCampo(r, "Campo", null))
                        {
                            /*--CORREO----------------------------------------------------*/
                            case "ENVIANOTIFICACIONES":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkNotifica.Checked = false;
                                }
                                else
                                {
                                    chkNotifica.Checked = true;
                                }
                                break;

                            case "TIPOCORREO":
                                // The value is written to rgTipoMail and then read back, so the
                                // group toggling below follows whatever the radio group accepted.
                                // Values other than 0 and 1 leave both group boxes as they were.
                                rgTipoMail.EditValue = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", rgTipoMail));

                                switch (Convert.ToInt32(rgTipoMail.EditValue))
                                {
                                    case 0:
                                        this.gbTradicional.Enabled = true;
                                        this.gbGmail.Enabled = false;
                                        break;
                                    case 1:
                                        this.gbTradicional.Enabled = false;
                                        this.gbGmail.Enabled = true;
                                        break;
                                }
                                break;
                            case "CUENTA":
                                txtCorreoCuenta.Text = xBasic.AsignaCampo(r, "Dato", txtCorreoCuenta);
                                break;
                            case "DISPLAY":
                                txtCorreoDisplay.Text = xBasic.AsignaCampo(r, "Dato", txtCorreoDisplay);
                                break;
                            case "PASSWORD":
                                // An empty stored password skips decryption and leaves the box
                                // unchanged. Otherwise the stored text is decrypted with
                                // xBasic.Decrypt using the key literal shown here.
                                if (xBasic.AsignaCampo(r, "Dato", txtCorreoPassword) != string.Empty)
                                {
                                    txtCorreoPassword.Text = xBasic.Decrypt(xBasic.AsignaCampo(r, "Dato", txtCorreoPassword), "<CLAVE_CIFRADO>");
                                }
                                break;
                            case "HOST":
                                txtCorreoHost.Text = xBasic.AsignaCampo(r, "Dato", txtCorreoHost);
                                break;
                            case "PUERTO":
                                txtCorreoPuerto.Text = xBasic.AsignaCampo(r, "Dato", txtCorreoPuerto);
                                break;
                            case "SSL":
                                // Same 0 versus nonzero rule as the other checkboxes.
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkSSL.Checked = false;
                                }
                                else
                                {
                                    chkSSL.Checked = true;
                                }
                                break;
                            case "APPNAME":
                                txtAppName.Text = xBasic.AsignaCampo(r, "Dato", txtAppName);
                                break;
                            case "TOKENGMAIL":
                                txtToken.Text = xBasic.AsignaCampo(r, "Dato", txtAppName);
                                break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Looks only for TIPOFACTURAGLOBAL in the FACTURACION group and ignores every other row.
        /// </summary>
        private void CargaFacturasGlobales()
        {
            try
            {
                csqlParametros S = new csqlParametros();
                using (DataTable dtParams = S.LeeParametrosxGrupo("FACTURACION"))
                {
                    foreach (DataRow r in dtParams.Rows)
                    {
                        if (xBasic.AsignaCampo(r, "Campo", null) == "TIPOFACTURAGLOBAL")
                        {
                            // EditValue receives the text exactly as read, without the
                            // Convert.ToInt32 applied to rgTipoMail.
                            rgFacturasGlobales.EditValue = xBasic.AsignaCampo(r, "Dato", null);                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reads the MQ group. HOST and PASSWORD also exist in CORREO; they do not clash because
        /// each loader asks for its own group.
        /// </summary>
        private void CargaServicioMQ()
        {
            try
            {
                csqlParametros S = new csqlParametros();
                using (DataTable dtParams = S.LeeParametrosxGrupo("MQ"))
                {
                    foreach (DataRow r in dtParams.Rows)
                    {
                        switch (xBasic.AsignaCampo(r, "Campo", null))
                        {
                            case "TIPOMQ":
                                // Every MQ value is assigned as raw text through EditValue.
                                rgTipoMQ.EditValue = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "HOST":
                                txtMQHost.EditValue = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "USUARIO":
                                txtMQUsuario.EditValue = xBasic.AsignaCampo(r, "Dato", null);                                
                                break;
                            case "PASSWORD":
                                // An empty password leaves the box untouched. Otherwise it is
                                // decrypted with the same helper and key as the mail password.
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    txtMQPassword.EditValue = xBasic.Decrypt(xBasic.AsignaCampo(r, "Dato", null), "<CLAVE_CIFRADO>");
                                }
                                break;
                            case "MQCATALOGOS":
                                txtMQCatalogos.EditValue = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "MQREMISIONES":
                                txtMQRemisiones.EditValue = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reads the COMPLEMENTOS group: the activity selection, donee data, the three complement
        /// flags, and up to five education levels with their RVOE numbers.
        /// </summary>
        private void CargaComplementos()
        {
            try
            {
                csqlParametros S = new csqlParametros();
                using (DataTable dtParams = S.LeeParametrosxGrupo("COMPLEMENTOS"))
                {
                    foreach (DataRow r in dtParams.Rows)
                    {
                        switch (xBasic.AsignaCampo(r, "Campo", null))
                        {
                            //CFDI extra
                            case "ACTIVIDAD":
                                // Treated as a position in the list built by CargaActividades, so
                                // the catalog order must stay stable for the stored number to keep
                                // pointing at the same activity.
                                rgActividades.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null));
                                break;
                            case "AUTORIZACIONDONA":
                                // Authorization number for the donee section.
                                txtAutorizacion.Text = xBasic.AsignaCampo(r, "Dato", txtAutorizacion);
                                break;
                            case "COMERCIOEXTERIOR":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    // Positions 0 to 2 in chkLstComplementos map to
                                    // COMERCIOEXTERIOR, DALLAVO and CARTAPORTE.
                                    chkLstComplementos.SetItemChecked(0, false);
                                }
                                else
                                {
                                    chkLstComplementos.SetItemChecked(0, true);
                                }
                                break;
                            case "DALLAVO":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstComplementos.SetItemChecked(1, false);
                                }
                                else
                                {
                                    chkLstComplementos.SetItemChecked(1, true);
                                }
                                break;
                            case "CARTAPORTE":
                                if (Convert.ToInt32(xBasic.AsignaCampo(r, "Dato", null)) == 0)
                                {
                                    chkLstComplementos.SetItemChecked(2, false);
                                }
                                else
                                {
                                    chkLstComplementos.SetItemChecked(2, true);
                                }
                                break;
                            case "FECHADONA":
                                // An empty date leaves the picker unchanged. Non-empty text is
                                // parsed by Convert.ToDateTime using the current culture, so the
                                // stored format must match that culture or it throws.
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    dtFechaDonatarias.Value = Convert.ToDateTime(xBasic.AsignaCampo(r, "Dato", null));
                                }
                                break;
                            case "NIVELEDUCA1":
                                // An empty level keeps the combo's current text, unlike the RVOE
                                // fields below.
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    cmbNivelEducativo1.Text = xBasic.AsignaCampo(r, "Dato", null);
                                }
                                break;
                            case "NIVELEDUCA2":
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    cmbNivelEducativo2.Text = xBasic.AsignaCampo(r, "Dato", null);
                                }
                                break;
                            case "NIVELEDUCA3":
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    cmbNivelEducativo3.Text = xBasic.AsignaCampo(r, "Dato", null);
                                }
                                break;
                            case "NIVELEDUCA4":
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    cmbNivelEducativo4.Text = xBasic.AsignaCampo(r, "Dato", null);
                                }
                                break;
                            case "NIVELEDUCA5":
                                if (xBasic.AsignaCampo(r, "Dato", null) != string.Empty)
                                {
                                    cmbNivelEducativo5.Text = xBasic.AsignaCampo(r, "Dato", null);
                                }
                                break;
                            case "RVOE1":
                                // Assigned directly, so an empty stored RVOE clears the box.
                                txtRVOE1.Text = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "RVOE2":
                                txtRVOE2.Text = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "RVOE3":
                                txtRVOE3.Text = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "RVOE4":
                                txtRVOE4.Text = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                            case "RVOE5":
                                txtRVOE5.Text = xBasic.AsignaCampo(r, "Dato", null);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Runs GENERAL, CORREO and COMPLEMENTOS for every user, then FACTURACION and MQ only for
        /// usuarioProg 1. The first loader that throws stops the rest, so later pages keep whatever
        /// they held before.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                // Raised before any control is touched, so every change made by the loaders
                // happens while the flag is set.
                _cargando=true;
                CargaGeneral();
                CargaCorreo();
                CargaComplementos();
                // Same gate that AsignaBotones uses to hide the global-invoice page, so that page
                // is only filled when it can be shown.
                if (csGlobal.usuarioProg == 1)
                {
                    CargaFacturasGlobales();
                    CargaServicioMQ();
                }
            }
            catch (Exception ex)
            {
                // Wraps the loader's error again; only its message text reaches the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Cleared whether loading succeeded or failed, so later user edits are not treated
                // as part of the load.
                _cargando=false;
            }
        }
    }
}
