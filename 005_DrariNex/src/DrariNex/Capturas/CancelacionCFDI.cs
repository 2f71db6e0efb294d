/*
 * Collects the data needed to cancel a CFDI: a SAT cancellation reason, an optional replacement
 * document UUID and a free-text reason. The caller fills IdCliente, TipoDoc and UUIDACancelar, and
 * these must be set before the user picks reason 01, because CargaSustituciones reads them at that
 * moment. Picking the first reason enables the replacement lookup and loads candidates for the
 * document type. Aceptar runs every Validating handler through ValidateChildren. Only when all of
 * them pass does it set Validado, copy the entered values into the public properties and close the
 * form.
 */
namespace DrariNex.Capturas
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using System.Data.SqlClient;
    using DevExpress.XtraGrid;
    using DevExpress.LookAndFeel;
    using Dbase;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars.Ribbon;

    public class CancelacionCFDI : RibbonForm
    {
        #region VARIABLES
        /// <summary>
        /// Passed to the replacement queries for NCR, DEV, TRA and BAN; the FAC query does not take
        /// it.
        /// </summary>
        private int _idCliente;
        /// <summary>
        /// Document type code that picks which query fills the replacement lookup; any other value
        /// leaves the lookup's previous data source untouched.
        /// </summary>
        private string _tipoDoc = String.Empty;
        private string _UUIDACancelar = String.Empty;
        private string _motivoCancelacionSAT = String.Empty;
        private string _sustitucion = String.Empty;
        private string _motivoCancelacion = String.Empty;
        /// <summary>
        /// Becomes true only after Aceptar passes validation, so closing through Salir leaves it
        /// false.
        /// </summary>
        private bool _validado;
        /// <summary>
        /// While true, the Validating handlers and EditValueChanged return without checking
        /// anything.
        /// </summary>
        private bool _limpiando = false;
        /// <summary>
        /// True only for the duration of the ValidateChildren call in Aceptar, so
        /// luSustitucion_Validating enforces its rule even while the reason combo has focus.
        /// </summary>
        private bool _aceptando = false;
        /// <summary>
        /// Replaced on every load and bound directly as the lookup's data source.
        /// </summary>
        private DataTable dtSustitucion = new DataTable();
        /// <summary>
        /// One-shot flag: EditValueChanged sets it just before ShowPopup, and QueryPopUp consumes
        /// it to cancel that single popup.
        /// </summary>
        private bool _forzar;
        DefineBase DB = new DefineBase(String.Empty, 3, "");
        public int IdCliente
        {
            get { return _idCliente; }
            set { _idCliente = value; }
        }
        public string TipoDoc
        {
            get { return _tipoDoc; }
            set { _tipoDoc = value; }
        }

        public string UUIDACancelar
        {
            get { return _UUIDACancelar; }
            set { _UUIDACancelar = value; }
        }

        public string MotivoCancelacionSAT
        {
            get { return _motivoCancelacionSAT; }
            set { _motivoCancelacionSAT = value; }
        }

        public string Sustitucion
        {
            get { return _sustitucion; }
            set { _sustitucion = value; }
        }

        public string MotivoCancelacion
        {
            get { return _motivoCancelacion; }
            set { _motivoCancelacion = value; }
        }

        public bool Validado
        {
            get { return _validado; }
            set { _validado = value; }
        }
        #endregion

        #region CONTROLES
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMotivoCancelacionSAT;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SearchLookUpEdit luSustitucion;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn col_UUID;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.MemoEdit txtMotivoCancelacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_Folio;
        #endregion

        #region NEW
        public CancelacionCFDI()
        {
            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        #endregion

        #region PROCEDIMIENTOS AUXILIARES
        /// <summary>
        /// Resets every control and clears the error markers through xBasic; called once from Load.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
        }

        /// <summary>
        /// All branches bind IdDocumento as the value and UUID as the displayed text, which is what
        /// Aceptar later reads through luSustitucion.Text. The branches differ only in which query
        /// object runs and whether IdCliente is passed along.
        /// </summary>
        private void CargaSustituciones()
        {
            if(TipoDoc == "FAC")
            {
                csqlFacturas qFacturas = new csqlFacturas();
                dtSustitucion = qFacturas.GetUUIDSustitucionFacturas(UUIDACancelar);
                luSustitucion.Properties.DataSource = dtSustitucion;
                luSustitucion.Properties.ValueMember = "IdDocumento";
                luSustitucion.Properties.DisplayMember = "UUID";
            }
            else if(TipoDoc == "NCR")
            {
                csqlNotasCredito qNotasCred = new csqlNotasCredito();
                dtSustitucion = qNotasCred.GetUUIDSustitucionNotas(IdCliente, UUIDACancelar);
                luSustitucion.Properties.DataSource = dtSustitucion;
                luSustitucion.Properties.ValueMember = "IdDocumento";
                luSustitucion.Properties.DisplayMember = "UUID";
            }
            else if (TipoDoc == "DEV")
            {
                csqlNotasDevolucion qNotasDev = new csqlNotasDevolucion();
                dtSustitucion = qNotasDev.GetUUIDSustitucionNotas(IdCliente, UUIDACancelar);
                luSustitucion.Properties.DataSource = dtSustitucion;
                luSustitucion.Properties.ValueMember = "IdDocumento";
                luSustitucion.Properties.DisplayMember = "UUID";
            }
            else if (TipoDoc == "TRA")
            {
                csqlTraslados qTraslados = new csqlTraslados();
                dtSustitucion = qTraslados.GetUUIDSustitucionNotas(IdCliente, UUIDACancelar);
                luSustitucion.Properties.DataSource = dtSustitucion;
                luSustitucion.Properties.ValueMember = "IdDocumento";
                luSustitucion.Properties.DisplayMember = "UUID";
            }
            else if (TipoDoc == "BAN")
            {
                csqlBancos qBancos = new csqlBancos();
                dtSustitucion = qBancos.GetUUIDSustitucionPagos(IdCliente, UUIDACancelar);
                luSustitucion.Properties.DataSource = dtSustitucion;
                luSustitucion.Properties.ValueMember = "IdDocumento";
                luSustitucion.Properties.DisplayMember = "UUID";
            }
        }
        #endregion

        #region EVENTOS
        private void CancelacionCFDI_Load(object sender, EventArgs e)
        {
            InitVars();
            cmbMotivoCancelacionSAT.Focus();
        }

        /// <summary>
        /// Index 0 is the "01 ... con relación" item, the only reason that needs a replacement, and
        /// candidates are reloaded each time it is chosen. Any other reason clears both the data
        /// source and the value and disables the lookup, so an earlier pick cannot leak into
        /// Sustitucion.
        /// </summary>
        private void cmbMotivoCancelacionSAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbMotivoCancelacionSAT.SelectedIndex == 0)
            {
                luSustitucion.Enabled = true;
                CargaSustituciones();
            }
            else
            {
                luSustitucion.Properties.DataSource = null;
                luSustitucion.EditValue = null;
                luSustitucion.Enabled = false;
            }
        }
        /// <summary>
        /// Any value change, including one made by selecting from the popup, raises _forzar and
        /// requests a popup that QueryPopUp will then cancel.
        /// </summary>
        private void luSustitucion_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luSustitucion.ShowPopup();
        }

        /// <summary>
        /// Cancels only the popup requested right after a value change and resets the flag, so the
        /// next popup the user opens shows normally.
        /// </summary>
        private void luSustitucion_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar )
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons are disabled during validation to block a second click or an exit midway,
        /// and they are re-enabled only when validation fails.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            Validado = false;
            _aceptando = true;
            bool valido = this.ValidateChildren();
            _aceptando = false;
            if (!valido)
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            Validado = true;
            // Takes the reason code from the item text, e.g. "01 Comprobante emitido..." gives
            // "01". The combo validator guarantees an item is selected, so the text has at least
            // two characters.
            MotivoCancelacionSAT = cmbMotivoCancelacionSAT.Text.Substring(0, 2);
            // Sustitucion is assigned only for reason 01; for any other reason it keeps its
            // previous value, which starts out as an empty string.
            if (MotivoCancelacionSAT == "01")
                Sustitucion = luSustitucion.Text;
            MotivoCancelacion = txtMotivoCancelacion.Text;
            this.Close();
        }
        #endregion

        #region VALIDACIONES
        /// <summary>
        /// The old error is cleared first so that a corrected field loses its marker. Setting
        /// e.Cancel makes ValidateChildren report failure and keeps focus on the combo.
        /// </summary>
        private void cmbMotivoCancelacionSAT_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbMotivoCancelacionSAT, string.Empty);

            if (_limpiando)
            {
                return;
            }

            // A negative index means no reason has been chosen.
            if (cmbMotivoCancelacionSAT.SelectedIndex < 0)
            {
                errorProv.SetError(cmbMotivoCancelacionSAT, "Favor de indicar el motivo de cancelación para el SAT");
                e.Cancel = true;
                return;
            }
        }

        private void luSustitucion_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luSustitucion, string.Empty);

            // The substitution is required only when reason "01" is selected. Outside Aceptar the
            // check is skipped while the reason combo has focus, so moving focus off the lookup back
            // to the combo does not trap the user on an empty lookup.
            if (_limpiando || cmbMotivoCancelacionSAT.SelectedIndex != 0 || (cmbMotivoCancelacionSAT.Focused && !_aceptando))
                return;

            // Both a null value and a value whose text is empty count as no replacement chosen.
            if( luSustitucion.EditValue == null || luSustitucion.EditValue.ToString() == String.Empty )
            {
                errorProv.SetError(luSustitucion, "Favor de indicar el UUID que sustituye el comprobante a cancelar");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The empty check, its error marker and the cancel decision are delegated to
        /// xBasic.EsCampoVacio.
        /// </summary>
        private void txtMotivoCancelacion_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtMotivoCancelacion, string.Empty);

            if (_limpiando) return;

            xBasic.EsCampoVacio(errorProv, txtMotivoCancelacion, e,
                "Favor de indicar el motivo de cancelación para el sistema");
        }
        #endregion

        #region DISEÑO
        /// <summary>
        /// Disposes the components container, which owns the ErrorProvider, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the reason items matters, because SelectedIndex 0 and the first two
        /// characters of the text drive the logic above. The lookup grid shows UUID first and Folio
        /// second, while IdDocumento is never made visible. The lookup's NullText of "" makes an
        /// empty value display as blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CancelacionCFDI));
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMotivoCancelacionSAT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.luSustitucion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Folio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMotivoCancelacion = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotivoCancelacionSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSustitucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoCancelacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(560, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Cancelación CFDI";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 291);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(560, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.66264F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.39479F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.942568F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbMotivoCancelacionSAT, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.luSustitucion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtMotivoCancelacion, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 133);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Motivo cancelación SAT";
            // 
            // cmbMotivoCancelacionSAT
            // 
            this.cmbMotivoCancelacionSAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMotivoCancelacionSAT.Location = new System.Drawing.Point(146, 3);
            this.cmbMotivoCancelacionSAT.MenuManager = this.RibbonCtrl;
            this.cmbMotivoCancelacionSAT.Name = "cmbMotivoCancelacionSAT";
            this.cmbMotivoCancelacionSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMotivoCancelacionSAT.Properties.Items.AddRange(new object[] {
            "01 Comprobante emitido con errores con relación",
            "02 Comprobante emitido con errores sin relación",
            "03 No se llevó a cabo la operación",
            "04 Operación nominativa relacionada en una factura global"});
            this.cmbMotivoCancelacionSAT.Size = new System.Drawing.Size(393, 20);
            this.cmbMotivoCancelacionSAT.TabIndex = 1;
            this.cmbMotivoCancelacionSAT.SelectedIndexChanged += new System.EventHandler(this.cmbMotivoCancelacionSAT_SelectedIndexChanged);
            this.cmbMotivoCancelacionSAT.Validating += new System.ComponentModel.CancelEventHandler(this.cmbMotivoCancelacionSAT_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Sustitución";
            // 
            // luSustitucion
            // 
            this.luSustitucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luSustitucion.Location = new System.Drawing.Point(146, 29);
            this.luSustitucion.MenuManager = this.RibbonCtrl;
            this.luSustitucion.Name = "luSustitucion";
            this.luSustitucion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luSustitucion.Properties.NullText = "";
            this.luSustitucion.Properties.PopupView = this.searchLookUpEdit1View;
            this.luSustitucion.Size = new System.Drawing.Size(393, 20);
            this.luSustitucion.TabIndex = 3;
            this.luSustitucion.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luSustitucion_QueryPopUp);
            this.luSustitucion.EditValueChanged += new System.EventHandler(this.luSustitucion_EditValueChanged);
            this.luSustitucion.Validating += new System.ComponentModel.CancelEventHandler(this.luSustitucion_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdDocumento,
            this.col_Folio,
            this.col_UUID});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdDocumento
            // 
            this.col_IdDocumento.Caption = "IdDocumento";
            this.col_IdDocumento.FieldName = "IdDocumento";
            this.col_IdDocumento.Name = "col_IdDocumento";
            // 
            // col_Folio
            // 
            this.col_Folio.Caption = "Folio";
            this.col_Folio.FieldName = "Folio";
            this.col_Folio.Name = "col_Folio";
            this.col_Folio.Visible = true;
            this.col_Folio.VisibleIndex = 1;
            // 
            // col_UUID
            // 
            this.col_UUID.Caption = "UUID";
            this.col_UUID.FieldName = "UUID";
            this.col_UUID.Name = "col_UUID";
            this.col_UUID.Visible = true;
            this.col_UUID.VisibleIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Motivo de cancelación";
            // 
            // txtMotivoCancelacion
            // 
            this.txtMotivoCancelacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoCancelacion.Location = new System.Drawing.Point(146, 55);
            this.txtMotivoCancelacion.MenuManager = this.RibbonCtrl;
            this.txtMotivoCancelacion.Name = "txtMotivoCancelacion";
            this.txtMotivoCancelacion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotivoCancelacion.Size = new System.Drawing.Size(393, 75);
            this.txtMotivoCancelacion.TabIndex = 5;
            this.txtMotivoCancelacion.Validating += new System.ComponentModel.CancelEventHandler(this.txtMotivoCancelacion_Validating);
            // 
            // CancelacionCFDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 315);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CancelacionCFDI";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Cancelación de comprobante CFDI";
            this.Load += new System.EventHandler(this.CancelacionCFDI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMotivoCancelacionSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSustitucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoCancelacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
