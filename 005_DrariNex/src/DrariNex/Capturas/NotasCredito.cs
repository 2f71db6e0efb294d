/*
 * A ribbon form for capturing and managing credit notes that are linked to customer invoices. The
 * constructor prepares the default state, and the caller-set properties (TipoMovimiento, Id,
 * Permiso, Folio and the button overrides) then drive the rest. AsignaBotones decides which ribbon
 * buttons show and what they say. InitVars clears the screen, applies defaults for TipoMovimiento
 * 1 and reloads the invoice grid. CargaAuxiliares fills the customer, SAT payment-form and
 * currency lookups. CargaFacturas and CargaCliente work from the customer held in _idCliente, so
 * that field must be set before either is called. CargaGrid rebuilds lstFacturas, the grid's data,
 * from the stored lines and taxes of the note identified by Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Dbase;

namespace DrariNex.Capturas
{
    public partial class NotasCredito : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Declarada publicas"
        /// <summary>
        /// Read by AsignaBotones to choose which ribbon buttons show when BotonesProg is false, and
        /// by InitVars, where the value 1 triggers the defaults for a fresh record. Values outside
        /// 1 to 4 leave the buttons as the designer built them.
        /// </summary>
        private int _tipoMovimiento;
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }
        
        /// <summary>
        /// The credit note whose lines and taxes CargaGrid loads. InitVars resets it to 0 when
        /// TipoMovimiento is 1, before it calls CargaGrid.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An empty value, the constructor default, keeps the designer caption. Any other text
        /// replaces the caption of rbtnAceptar in AsignaBotones. Under TipoMovimiento 2 that
        /// replacement is then overwritten with "Timbrar".
        /// </summary>
        private string _btnAltasCaption;
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        /// <summary>
        /// Same rule as BtnAltasCaption, applied to rbtnCancelar. Under TipoMovimiento 4 it is
        /// overwritten with "Confirmar cancelación".
        /// </summary>
        private string _btnCancelarCaption;
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        /// <summary>
        /// Consulted only when BotonesProg is true. Because a bool defaults to false, setting
        /// BotonesProg without also setting this hides the accept button.
        /// </summary>
        private bool _btnAltasVisible;
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        /// <summary>
        /// Consulted only when BotonesProg is true. Left at its default of false, it hides the
        /// cancel button.
        /// </summary>
        private bool _btnCancelarVisible;
        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// When true, AsignaBotones takes button visibility from BtnAltasVisible and
        /// BtnCancelarVisible and ignores both TipoMovimiento and the permission flags.
        /// </summary>
        private bool _botonesProg;
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }
        #endregion

        #region "Declaradas privadas"
        private DefineBase DB;
        private int _idCliente;
        private string _estado;
        private string _nombrePDF;
        private string _UUID;
        private string _motivoCancelacion;
        private string _motivoCancelacionSAT;
        private string _sustitucion;
        private string _estadoCancelacion;
        private bool _limpiando;
        private bool _forzar;
        /// <summary>
        /// The Altas, Bajas and Cambios flags of this object gate the accept and cancel buttons in
        /// AsignaBotones. The constructor creates a default instance so reads never meet null
        /// before a caller assigns its own.
        /// </summary>
        private csPermiso permiso;
        public csPermiso Permiso { get { return permiso; } set { permiso = value;} }
        /// <summary>
        /// IdFormato at 0 or below hides the print button. Automatico locks the folio box in
        /// InitVars.
        /// </summary>
        private csFolio folio;
        public csFolio Folio { get { return folio; } set { folio = value;} }
        /// <summary>
        /// Filled by CargaAuxiliares as the customer lookup source. CargaCliente declares a local
        /// table with the same name, so its using block disposes only that local table and leaves
        /// this field alone.
        /// </summary>
        private DataTable dtCliente;
        private DataTable dtFormasPagoSAT;
        private DataTable dtMonedas;
        private DataTable dtFacturas;
        /// <summary>
        /// Created once in the constructor and only cleared and refilled by CargaGrid. The grid
        /// therefore stays bound to the same list instance across reloads.
        /// </summary>
        private BindingList<csFacturasNotaCredito> lstFacturas;
        private bool _usaAddenda;
        private byte[] Addenda;
        private csAddendaAmazon _addendaAmazon;
        private string _codigoAddenda;
        #endregion

        #region "Controles"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgFactura;
        private DevExpress.XtraNavBar.NavBarItem nbiGeneral;
        private DevExpress.XtraNavBar.NavBarItem nbiComExt;
        private DevExpress.XtraNavBar.NavBarItem nbiImpLocales;
        private DevExpress.XtraNavBar.NavBarGroup nbgAddendas;
        private DevExpress.XtraNavBar.NavBarItem nbiAmazon;
        private JALRATO.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label1;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_IdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_Celular;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_Correo;
        private DevExpress.XtraGrid.Columns.GridColumn colCli_RFC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormasPagoSAT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colFPSAT_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFPSAT_Descripcion;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPartNotaCredito;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit lu_Facturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colF_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colF_FormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_TipoCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Descuento;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colF_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colF_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Saldo;
        private DevExpress.XtraGrid.Columns.GridColumn colF_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn col_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_MonedaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_TipoCambioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_ImporteFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn col_DescuentoFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_IEPSFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_SubtotalFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_IVAFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_RetISRFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_RetIVAFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_SaldoFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalPartida;
        private System.Windows.Forms.GroupBox gbConcepto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtCodigoSAT;
        private System.Windows.Forms.Label label7;
        private JALRATO.txtBox txtUnidadSAT;
        private DevExpress.XtraEditors.MemoEdit txtDescripcion;
        private JALRATO.txtBox txtRFC;
        private DevExpress.XtraEditors.ControlNavigator navFacturas;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private JALRATO.txtBox txtObservacion;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageAmazon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.TextEdit txtAmazon_TipoRelacion;
        private System.Windows.Forms.GroupBox gbAmazon_Atributo2;
        private System.Windows.Forms.GroupBox gbAmazon_Atributo1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private JALRATO.txtBox txtAmazon_NombreAtributo2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private JALRATO.txtBox txtAmazon_Atributo2;
        private System.Windows.Forms.Label label17;
        private JALRATO.txtBox txtAmazon_ValorAtributo2;
        private JALRATO.txtBox txtAmazon_NombreAtributo1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private JALRATO.txtBox txtAmazon_Atributo1;
        private System.Windows.Forms.Label label14;
        private JALRATO.txtBox txtAmazon_ValorAtributo1;
        private System.Windows.Forms.GroupBox gbAmazon_TipoNota;
        private DevExpress.XtraEditors.RadioGroup rgAmazon_TipoNota;
        private System.Windows.Forms.ComboBox cmbTipoRelacion;
        private System.Windows.Forms.Label label18;
        #endregion

        /// <summary>
        /// Every string field starts as string.Empty rather than null. AsignaBotones compares
        /// captions against string.Empty, and a null would pass that test and be written into the
        /// button caption.
        /// </summary>
        public NotasCredito()
        {
            #region "Inicadoras"
            // The connection object is built before InitializeComponent, so it already exists
            // while the designer code runs.
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _estado = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            _motivoCancelacion = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion = string.Empty;
            _estadoCancelacion = string.Empty;
            permiso = new csPermiso();
            folio = new csFolio();
            lstFacturas = new BindingList<csFacturasNotaCredito>();
            _codigoAddenda = string.Empty;
            #endregion

            InitializeComponent();
            // This sets the default look-and-feel skin for the whole application, not just this
            // form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Applies captions first, then visibility, then captions again for some cases, so the
        /// later steps win. For example, with BotonesProg false and TipoMovimiento 2, a custom
        /// BtnAltasCaption is replaced by "Timbrar". The print button is hidden last, independently
        /// of every other rule.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }

            // Caller-controlled mode: only the two explicit visibility flags matter, and
            // permissions are not checked at all.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!BtnCancelarVisible)
                {
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // Without Altas permission, both buttons are hidden in this case.
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // The accept button needs Altas permission and is relabelled. The cancel
                    // button is hidden regardless of permission.
                    case 2:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    // The accept button is always hidden here. The cancel button stays only with
                    // Bajas permission.
                    case 3:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // The cancel button, relabelled, needs Cambios permission. The accept button
                    // is always hidden.
                    case 4:
                        if (!permiso.Cambios)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;

                }
            }

            if (Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Adds a sum summary under the TotalPartida column. The format string is the standard
        /// currency specifier "c" with csGlobal.k3 appended as its precision. Each call adds
        /// another summary item, so calling it twice shows the total twice.
        /// </summary>
        private void AsignaDecimales()
        {
            DevExpress.XtraGrid.GridColumnSummaryItem itemTP = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPartida", "{0:c" + csGlobal.k3.ToString() + "}");

            gvPartidas.Columns["TotalPartida"].Summary.Add(itemTP);
        }

        /// <summary>
        /// Resets the form for a new session. It checks whether the form may start, clears all
        /// controls and error marks, applies the folio and new-record defaults, resets the addendas
        /// and currency, selects the general page and reloads the grid. The grid reload comes last
        /// so that, for TipoMovimiento 1, it runs with Id already set to 0.
        /// </summary>
        private void InitVars()
        {
            string msg = string.Empty;
            // When this check fails, its message is shown and the form is closed.
            if (!xBasic.validaArranqueFormas(out msg))
            {
                MessageBox.Show(msg, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }

            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // With automatic folios the folio cannot be typed, so the box is locked and focus
            // moves straight to the customer lookup.
            if (folio.Automatico)
            {
                this.txtFolio.Bloquea();
                this.luCliente.Focus();
            }

            if (TipoMovimiento == 1)
            {
                this.Id = 0;
                dtFecha.Value = System.DateTime.Now;
                // Fixed SAT product and unit codes prefilled for a new record. Printing stays
                // disabled because nothing has been saved yet.
                this.txtCodigoSAT.Text = "84111506";
                this.txtUnidadSAT.Text = "ACT";
                this.rbtnImprimir.Enabled = false;
            }

            InitAddendas();
            // Set as an IdMoneda value, since that is the ValueMember CargaAuxiliares gives
            // luMoneda. It shows a currency code only once that data source is bound.
            luMoneda.EditValue = 1;

            navFrame.SelectedPage = navPageGeneral;

            CargaGrid();
        }

        /// <summary>
        /// Binds the three header lookups, each with its own key and display column. Customers use
        /// Id and show Codigo. SAT payment forms use their Codigo as the value and show
        /// Descripcion. Currencies use IdMoneda and show Codigo.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlClientes qClientes = new csqlClientes();
            dtCliente = qClientes.LeeClientesLookUpSinMostrador();
            luCliente.Properties.DataSource = dtCliente;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            csqlSAT qSAT = new csqlSAT();
            dtFormasPagoSAT = qSAT.LeeSATFormasPago();
            luFormasPagoSAT.Properties.DataSource = dtFormasPagoSAT;
            luFormasPagoSAT.Properties.ValueMember = "Codigo";
            luFormasPagoSAT.Properties.DisplayMember = "Descripcion";

            csqlSAT qSAT2 = new csqlSAT();
            dtMonedas = qSAT2.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Loads only the invoices returned for the current _idCliente into the grid's in-cell
        /// lookup. A customer change must therefore be followed by this call for the list to match.
        /// Rows are keyed by IdFactura and shown by FolioInterno.
        /// </summary>
        private void CargaFacturas()
        {
            csqlFacturas qFacturas = new csqlFacturas();
            dtFacturas = qFacturas.LeeFacturasParaNotasxIdCliente(_idCliente);
            lu_Facturas.DataSource = dtFacturas;
            lu_Facturas.ValueMember = "IdFactura";
            lu_Facturas.DisplayMember = "FolioInterno";
        }

        /// <summary>
        /// Rebuilds lstFacturas in two passes. The first turns each stored line of note Id into a
        /// csFacturasNotaCredito. The second attaches the tax rows to the line whose
        /// IdPartNotaCredito matches. Every tax row is scanned for every line, so 3 lines and 10
        /// tax rows make 30 comparisons. Any failure is reported in a message box instead of
        /// propagating.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                // Clearing first keeps repeated loads from stacking duplicate lines in the bound
                // list.
                lstFacturas.Clear();
                csqlPartNotasCredito qPartNotas = new csqlPartNotasCredito();
                using (DataTable dtPartNotas = qPartNotas.LeePartidasXId(Id))
                {
                    foreach (DataRow drPartNotas in dtPartNotas.Rows)
                    {
                        csFacturasNotaCredito oPartNotas = new csFacturasNotaCredito();
                        // Each column goes through xBasic.AsignaCampo and then a Convert call. The
                        // invoice snapshot fields (Factura) and this note's own amounts (Partida)
                        // are kept side by side on the same object.
                        oPartNotas.IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(drPartNotas, "IdFacCxC"));
                        oPartNotas.IdMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(drPartNotas, "IdMovFacCxC"));
                        oPartNotas.IdPartNotaCredito = Convert.ToInt32(xBasic.AsignaCampo(drPartNotas, "IdPartNotaCredito"));
                        oPartNotas.IdFactura = Convert.ToInt32(xBasic.AsignaCampo(drPartNotas, "IdFactura"));
                        oPartNotas.UUID = xBasic.AsignaCampo(drPartNotas, "UUID");
                        oPartNotas.FechaFactura = Convert.ToDateTime(xBasic.AsignaCampo(drPartNotas, "FechaFactura"));
                        oPartNotas.MonedaFactura = xBasic.AsignaCampo(drPartNotas, "MonedaFactura");
                        oPartNotas.TipoCambioFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TipoCambioFactura"));
                        oPartNotas.ImporteFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "ImporteFactura"));
                        oPartNotas.DescuentoFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "DescuentoFactura"));
                        oPartNotas.IEPSFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "IEPSFactura"));
                        oPartNotas.SubTotalFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "SubTotalFactura"));
                        oPartNotas.IVAFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "IVAFactura"));
                        oPartNotas.RetISRFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "RetISRFactura"));
                        oPartNotas.RetIVAFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "RetIVAFactura"));
                        oPartNotas.TotalFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalFactura"));
                        oPartNotas.SaldoFactura = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "SaldoFactura"));
                        oPartNotas.ImportePartida = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "ImportePartida"));
                        oPartNotas.DescuentoPartida = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "DescuentoPartida"));
                        oPartNotas.SubTotalPartida = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "SubTotalPartida"));
                        oPartNotas.TotalPartida = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalPartida"));
                        oPartNotas.DescripcionPartida = xBasic.AsignaCampo(drPartNotas, "DescripcionPartida");
                        lstFacturas.Add(oPartNotas);
                    }
                }

                using (DataTable dtPartImpuestos = qPartNotas.LeePartidasImpuestosXId(Id))
                {
                    foreach (csFacturasNotaCredito of in lstFacturas)
                    {
                        foreach (DataRow drPartNotas in dtPartImpuestos.Rows)
                        {
                            if (of.IdPartNotaCredito == Convert.ToInt32(xBasic.AsignaCampo(drPartNotas, "IdPartNotaCredito")))
                            {
                                // Only these six tax names are recognised; a row with any other
                                // Impuesto value is skipped. IEPS rows also read UsaIEPS, and the
                                // two retention rows also read UsaRetencion. The other four leave
                                // those flags at their defaults.
                                switch (xBasic.AsignaCampo(drPartNotas, "Impuesto"))
                                {
                                    case "IEPS":
                                        csImpuestosFacturasNotaCredito IF = new csImpuestosFacturasNotaCredito();
                                        IF.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(drPartNotas, "UsaIEPS"));
                                        IF.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        IF.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        IF.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        IF.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(IF);
                                        break;
                                    case "EXENTO IVA":
                                        csImpuestosFacturasNotaCredito IE = new csImpuestosFacturasNotaCredito();
                                        IE.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        IE.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        IE.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        IE.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(IE);
                                        break;
                                    case "IVA":
                                        csImpuestosFacturasNotaCredito IV = new csImpuestosFacturasNotaCredito();
                                        IV.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        IV.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        IV.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        IV.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(IV);
                                        break;
                                    case "IVA TASA CERO":
                                        csImpuestosFacturasNotaCredito IZ = new csImpuestosFacturasNotaCredito();
                                        IZ.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        IZ.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        IZ.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        IZ.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(IZ);
                                        break;
                                    case "RET ISR":
                                        csImpuestosFacturasNotaCredito RS = new csImpuestosFacturasNotaCredito();
                                        RS.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(drPartNotas, "UsaRetencion"));
                                        RS.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        RS.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        RS.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        RS.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(RS);
                                        break;
                                    case "RET IVA":
                                        csImpuestosFacturasNotaCredito RV = new csImpuestosFacturasNotaCredito();
                                        RV.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(drPartNotas, "UsaRetencion"));
                                        RV.Impuesto = xBasic.AsignaCampo(drPartNotas, "Impuesto");
                                        RV.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TasaImpuesto"));
                                        RV.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "TotalImpuesto"));
                                        RV.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(drPartNotas, "BaseImpuesto"));
                                        of.LstImpuestos.Add(RV);
                                        break;
                                }
                            }
                        }
                    }
                }

                // The data source is assigned only after both passes succeed. When an exception is
                // caught, this binding and ForceInitialize are skipped, but lines already added
                // stay in lstFacturas.
                gPartidas.DataSource = lstFacturas;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las facturas asociadas a la nota de crédito: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the customer held in _idCliente, shows its RFC, and then lets ConfiguraAddenda
        /// react to the selected customer.
        /// </summary>
        private void CargaCliente()
        {
            try
            {
                csqlClientes qClientes = new csqlClientes();
                using (DataTable dtCliente = qClientes.LeeClientexID(_idCliente))
                {
                    // Only the first returned row is used. An empty result makes this index throw,
                    // which ends up in the catch below.
                    DataRow drCliente = dtCliente.Rows[0];
                    this.txtRFC.Text = xBasic.AsignaCampo(drCliente, "RFC");
                    ConfiguraAddenda();
                }
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception carrying only the original message, not
                // the original exception type.
                throw new Exception(ex.Message);
            }
        }
    }
}
