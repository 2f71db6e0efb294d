/*
 * A DevExpress ribbon form for capturing a sale document made from a remission, with a header
 * (client, currency, exchange rate, dates, credit days, payment method and form, CFDI use,
 * warehouse) and a grid of line items (partidas) with quantity, price, discount, IEPS, IVA and
 * withholding columns. The constructor opens a MySQL handle on the company connection and creates
 * empty lookup tables and the article list before the designer controls exist. InitVars clears the
 * form, applies defaults for the current TipoMovimiento, shows optional lot and warehouse inputs,
 * loads the grid and then orders its columns. AsignaBotones sets the ribbon buttons from caller
 * overrides or from the user's permissions, and AsignaDecimales sets grid masks and footer sums
 * from the global decimal settings.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ExcelDataReader;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Web.Services.Description;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DrariNex.Capturas
{
    public partial class RemisionAFactura : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables y Objetos
        /// <summary>
        /// Created in the constructor against csGlobal.connEmpresa as a MySQL base; it is
        /// protected, so derived forms share this same handle.
        /// </summary>
        protected Dbase.DefineBase DB;
        private csPermiso permiso;
        /// <summary>
        /// Backing field for Folio; AsignaBotones hides the print button when its IdFormato is zero
        /// or negative.
        /// </summary>
        private csFolio _fol;
        /// <summary>
        /// Compared with csEnumTipoMovimiento values; it selects the defaults in InitVars and the
        /// button layout in AsignaBotones.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Backing field for Id; both it and _idRemision are reset to 0 when a new capture
        /// (tmAltas) starts.
        /// </summary>
        private int _id;
        protected int _idRemision;

        /// <summary>
        /// Caller-supplied caption; AsignaBotones applies it only when it is not empty.
        /// </summary>
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// Read only when _botonesProg is true, and then it can only hide its button, never show
        /// it.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, AsignaBotones uses the two visibility flags above instead of the permission
        /// rules.
        /// </summary>
        private bool _botonesProg;

        /// <summary>
        /// Article list the form binds to; it is created empty in the constructor, so it is never
        /// null when the form opens.
        /// </summary>
        protected BindingList<csArticulo> lstArticulos;

        /// <summary>
        /// These four strings start as empty, never null, so comparisons against string.Empty need
        /// no null check.
        /// </summary>
        private string _motivoCancelacion;
        private string _estadoCancelacion;
        private string _estado;
        private string _nombrePDF;

        private bool _limpiando;
        /// <summary>
        /// Lookup tables for clients, currencies, articles, SAT payment forms, CFDI uses,
        /// warehouses, lots and customs entries; each is created empty in the constructor.
        /// </summary>
        private DataTable dtClientes;
        private DataTable dtMonedas;
        private DataTable dtArticulos;
        private bool _forzar;
        private DataTable dtFormaPagoSat;
        private DataTable dtUsoCFDI;
        private DataTable dtAlmacenes;
        private DataTable dtLotes;
        private DataTable dtPedimentos;

        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gPartidas;
        /// <summary>
        /// Line-item view; AsignaDecimales, OrdenaColumnas and InitVars find its columns by field
        /// name ("Cantidad", "Lote", "Pedimento" and so on).
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PrecioUnitario;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtTipoCambio;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_SubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Importe;
        /// <summary>
        /// Quantity editor; its mask and formats use csGlobal.k1 decimals.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        /// <summary>
        /// Money editor for grid cells; it uses csGlobal.k2 decimals, while the footer sums use k3.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImportes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTasasImpuestos;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_AfectaInventarios;
        private System.Windows.Forms.CheckBox chkUsaRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descuento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadMedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Observaciones;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoExEdit txtObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CostoPromedio;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadMedida;
        private DevExpress.XtraEditors.ControlNavigator nvPartidas;
        private DevExpress.XtraEditors.SpinEdit txtDiasCredito;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// InitVars selects index 1 for every new capture.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbMetodoPago;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_FPCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn col_FPDescripcion;
        private DevExpress.XtraEditors.TextEdit txtCondicionPago;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CodigoSat;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadSat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCodigoSAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadSAT;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit luArt_txtCodigoSAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit luArt_txtUnidadSAT;
        private System.Windows.Forms.CheckBox chkContado;
        private System.Windows.Forms.GroupBox gbDescuentos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private JALRATO.txtBox txtRemision;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        /// <summary>
        /// Hidden by AsignaBotones when the folio has no print format, and disabled by InitVars for
        /// a new capture.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        /// <summary>
        /// Hidden unless csGlobal.multiAlmacenes is set; InitVars only ever shows it together with
        /// luAlmacenes.
        /// </summary>
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Lote;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_ExentoIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_ObjetoImp;
        #endregion

        #region Propiedades
        /// <summary>
        /// Must be set before InitVars and AsignaBotones run, since both branch on it; a value that
        /// matches no case leaves the buttons as the designer set them.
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
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }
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
        /// Chooses how AsignaBotones decides visibility: true uses BtnAltasVisible and
        /// BtnCancelarVisible, false uses Permiso and TipoMovimiento.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }
        /// <summary>
        /// Replaces the permission object built in the constructor; AsignaBotones reads its Altas,
        /// Bajas and Cambios flags when BotonesProg is false.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }
        /// <summary>
        /// AsignaBotones reads Folio.IdFormato without a null check, so a caller that assigns null
        /// here makes it throw.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        #endregion Propiedades

        /// <summary>
        /// Sets up data objects first and designer controls second; after that it applies the
        /// global skin and the shared icon.
        /// </summary>
        public RemisionAFactura()
        {
            // The handle is created before InitializeComponent, so designer-triggered events can
            // already use DB.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, (int)Dbase.BaseDeDatos.btMySQL, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _motivoCancelacion = string.Empty;
            _estadoCancelacion = string.Empty;
            _estado = string.Empty;
            _nombrePDF = string.Empty;

            // Every field the form reads later is given an empty instance here rather than left
            // null.
            permiso = new csPermiso();
            _fol = new csFolio();
            lstArticulos = new BindingList<csArticulo>();
            dtClientes = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtFormaPagoSat = new DataTable();
            dtUsoCFDI = new DataTable();
            dtAlmacenes = new DataTable();
            dtLotes = new DataTable();
            dtPedimentos = new DataTable();

            InitializeComponent();
            // This sets the skin on UserLookAndFeel.Default, which is shared, so every DevExpress
            // form in the process picks up csGlobal.skin, not just this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Resets the form for a new pass: it checks startup conditions, clears controls and
        /// errors, applies header defaults, sets lot and warehouse visibility, loads the grid and
        /// orders its columns.
        /// </summary>
        private void InitVars()
        {
            string msg;
            // When the startup check fails, its message is shown and the containing form is
            // closed.
            if (!xBasic.validaArranqueFormas(out msg))
            {
                MessageBox.Show(msg, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                FindForm().Close();
            }

            // Errors and control contents are cleared before the defaults below are set, so the
            // clearing cannot wipe those defaults.
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            // Only a new capture zeroes both ids and turns off printing; other movement types keep
            // the Id and _idRemision that the caller set.
            if (TipoMovimiento == (int)csEnumTipoMovimiento.tmAltas)
            {
                Id = 0;
                _idRemision = 0;
                cmbMetodoPago.SelectedIndex = 1;
                rbtnImprimir.Enabled = false;
            }

            // Header defaults: date and due date are today with 0 credit days, so the due date
            // equals the document date; currency 1 gets exchange rate 1.
            dtFecha.Value = DateTime.Now;
            txtDiasCredito.Text = "0";
            dtVencimento.Value = DateTime.Now;
            luMoneda.EditValue = 1;
            txtTipoCambio.EditValue = 1;

            //asigna al grid las propiedades tomadas del campo
            gvPartidas.Columns["Lote"].Visible = csGlobal.usaLotes;

            // This branch only shows the warehouse picker; when multiAlmacenes is false its
            // visibility is left as the designer set it.
            if (csGlobal.multiAlmacenes)
            {
                lblAlmacen.Visible = true;
                luAlmacenes.Visible = true;
            }

            // CargaGrid runs first because OrdenaColumnas looks up columns by field name and sets
            // their visible indexes.
            CargaGrid();
            OrdenaColumnas();
        }

        #region Ribbon
        /// <summary>
        /// Applies caption overrides first and visibility rules second. The switch then sets fixed
        /// captions for tmCambios ("Timbrar") and tmCancelar ("Confirmar cancelación"), and these
        /// overwrite any caller caption for those two modes.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // Programmatic mode skips every permission check; each flag can only hide its button.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // New capture: a user without Altas permission loses both Aceptar and
                    // Cancelar.
                    case (int)csEnumTipoMovimiento.tmAltas:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        break;

                    // Edit mode turns Aceptar into the stamping ("Timbrar") action, gated by the
                    // Altas permission, and always hides Cancelar. Example: permiso.Altas true
                    // gives a single visible "Timbrar" button.
                    case (int)csEnumTipoMovimiento.tmCambios:
                        if (!permiso.Altas)
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;

                    // Delete mode never shows Aceptar; Cancelar stays visible only with the Bajas
                    // permission.
                    case (int)csEnumTipoMovimiento.tmBajas:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        break;

                    // Cancel mode gates its confirm button on the Cambios permission, not Bajas,
                    // and always hides Aceptar.
                    case (int)csEnumTipoMovimiento.tmCancelar:
                        if (!permiso.Cambios)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }

            // This check runs after both branches, so a folio without a print format hides
            // printing even in programmatic mode.
            if (Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        #endregion
        #region Grid
        /// <summary>
        /// Builds format strings from the global decimal counts: k1 for quantities, k2 for money
        /// entered in cells, k3 for money footers. Example: k1 = 2 gives "n2", so 1234.5 shows as
        /// 1,234.50; "c" formats add the current culture's currency symbol.
        /// </summary>
        private void AsignaDecimales()
        {
            txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            txtImportes.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtImportes.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            // Each summary names its column by field name and sums all rows. Cantidad uses k1;
            // every money column uses k3.
            GridColumnSummaryItem itemCantidad = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
            GridColumnSummaryItem itemImporte = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemDescuento = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemIEPS = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemSubTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemIVA = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemRetISR = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetISR", "{0:c" + csGlobal.k3.ToString() + "}");
            GridColumnSummaryItem itemRetIVA = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetIVA", "{0:c" + csGlobal.k3.ToString() + "}");

            GridColumnSummaryItem itemTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c" + csGlobal.k3.ToString() + "}");
            // Summary.Add appends items, so each call to this method adds another footer item per
            // column rather than replacing the old one.
            gvPartidas.Columns["Cantidad"].Summary.Add(itemCantidad);
            gvPartidas.Columns["Importe"].Summary.Add(itemImporte);
            gvPartidas.Columns["Descuento"].Summary.Add(itemDescuento);
            gvPartidas.Columns["IEPS"].Summary.Add(itemIEPS);
            gvPartidas.Columns["SubTotal"].Summary.Add(itemSubTotal);
            gvPartidas.Columns["IVA"].Summary.Add(itemIVA);
            gvPartidas.Columns["RetISR"].Summary.Add(itemRetISR);
            gvPartidas.Columns["RetIVA"].Summary.Add(itemRetIVA);
            gvPartidas.Columns["Total"].Summary.Add(itemTotal);
        }
        /// <summary>
        /// The first three columns are fixed, and the usaLotes and usaPedimentos flags pick exactly
        /// one of the four layouts below. Lot and customs-entry columns go right after the unit
        /// when they are in use; otherwise Pedimento moves near the end and Lote is left alone.
        /// </summary>
        private void OrdenaColumnas()
        {
            gvPartidas.Columns["IdArticulo"].VisibleIndex = 0;
            gvPartidas.Columns["Descripcion"].VisibleIndex = 1;
            gvPartidas.Columns["UnidadMedida"].VisibleIndex = 2;

            // Lots only: Lote is at 3, and Pedimento still gets index 14 after Total, before
            // Observaciones at 15.
            if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Lote"].VisibleIndex = 3;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                gvPartidas.Columns["Importe"].VisibleIndex = 6;
                gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                gvPartidas.Columns["IVA"].VisibleIndex = 10;
                gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                gvPartidas.Columns["Total"].VisibleIndex = 13;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 14;
                gvPartidas.Columns["Observaciones"].VisibleIndex = 15;
            }

            // Customs entries only: Pedimento is at 3 and Lote is not given an index, so it stays
            // hidden as InitVars left it because usaLotes is false.
            if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Pedimento"].VisibleIndex = 3;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                gvPartidas.Columns["Importe"].VisibleIndex = 6;
                gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                gvPartidas.Columns["IVA"].VisibleIndex = 10;
                gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                gvPartidas.Columns["Total"].VisibleIndex = 13;
                gvPartidas.Columns["Observaciones"].VisibleIndex = 14;
                
            }

            // Both flags on: Lote at 3 and Pedimento at 4 push every later column one place right,
            // so Total lands at 14 and Observaciones at 15.
            if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Lote"].VisibleIndex = 3;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 4;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 5;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 6;
                gvPartidas.Columns["Importe"].VisibleIndex = 7;
                gvPartidas.Columns["Descuento"].VisibleIndex = 8;
                gvPartidas.Columns["IEPS"].VisibleIndex = 9;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 10;
                gvPartidas.Columns["IVA"].VisibleIndex = 11;
                gvPartidas.Columns["RetISR"].VisibleIndex = 12;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 13;
                gvPartidas.Columns["Total"].VisibleIndex = 14;
                gvPartidas.Columns["Observaciones"].VisibleIndex = 15;
            }

            // Neither flag: Cantidad moves up to 3, Pedimento sits at 13 after Total, and Lote,
            // not indexed here, stays hidden from InitVars.
            if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Cantidad"].VisibleIndex = 3;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 4;
                gvPartidas.Columns["Importe"].VisibleIndex = 5;
                gvPartidas.Columns["Descuento"].VisibleIndex = 6;
                gvPartidas.Columns["IEPS"].VisibleIndex = 7;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 8;
                gvPartidas.Columns["IVA"].VisibleIndex = 9;
                gvPartidas.Columns["RetISR"].VisibleIndex = 10;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 11;
                gvPartidas.Columns["Total"].VisibleIndex = 12;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 13;
                gvPartidas.Columns["Observaciones"].VisibleIndex = 14;
            }
        }
        #endregion
    }
}
