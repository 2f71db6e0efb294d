/*
 * Builds a DevExpress ribbon form for capturing and viewing credit notes and returns, with a
 * partidas grid, customer, currency, warehouse and payment lookups, and extra navigation pages for
 * addenda and complement data. The constructor fills every string field with an empty string and
 * creates the permission, folio, article list and lookup tables before building the controls. A
 * caller sets TipoMovimiento, Permiso, Folio and the optional button properties before
 * AsignaBotones runs, because that method reads them to decide which ribbon buttons to show and
 * what they say. AsignaDecimales then formats the quantity and amount editors and adds sum footers
 * to the grid from the decimal counts in csGlobal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Ionic.Zip;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Movement mode that AsignaBotones switches on. Values 1 to 4 each get their own button
        /// setup, and any other value leaves the buttons as they are.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        private int _idDocumento;
        private int _idFacCxC;
        private int _idMovFacCxC;
        private int _idInventarios;
        /// <summary>
        /// Only read when BotonesProg is true. A false value hides the matching ribbon button, and
        /// true leaves it as it is.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;

        /// <summary>
        /// When true, AsignaBotones takes button visibility from BtnAltasVisible and
        /// BtnCancelarVisible and skips the permission check by TipoMovimiento.
        /// </summary>
        private bool _botonesProg;
        private bool _limpiando;
        private bool _forzar;

        private bool _usaAddenda;
        private byte[] Addenda;
        private csAddendaAmazon _addendaAmazon;
        private csAddendaProcter _addendaProcter;
        private csAddendaPepsico _addendaPepsico;
        private csAddendaModelo _addendaModelo;

        /// <summary>
        /// Form controls. The ribbon buttons rbtnAceptar, rbtnCancelar and rbtnImprimir and the
        /// grid editors txtCantidad and txtImportes are the ones configured by AsignaBotones and
        /// AsignaDecimales.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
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
        private JALRATO.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ControlNavigator nvPartidas;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_AfectaInventarios;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CodigoSat;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadSat;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CostoPromedio;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UnidadMedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Cantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descuento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_SubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Total;
        private System.Windows.Forms.Label label1;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtTipoCambio;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoExEdit txtObservaciones;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkUsaRetencion;
        private DevExpress.XtraEditors.RadioGroup rgTipoDoc;
        private DevExpress.XtraEditors.TextEdit txtFolioDoc;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_FPCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn col_FPDescripcion;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageAmazon;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgFactura;
        private DevExpress.XtraNavBar.NavBarItem nbiGeneral;
        private DevExpress.XtraNavBar.NavBarGroup nbgAddendas;
        private DevExpress.XtraNavBar.NavBarItem nbiAmazon;
        private DevExpress.XtraNavBar.NavBarItem nbiComExt;
        private DevExpress.XtraNavBar.NavBarItem nbiImpLocales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.TextEdit txtAmazon_TipoRelacion;
        private System.Windows.Forms.GroupBox gbAmazon_Atributo1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private JALRATO.txtBox txtAmazon_NombreAtributo1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtAmazon_Atributo1;
        private System.Windows.Forms.Label label14;
        private JALRATO.txtBox txtAmazon_ValorAtributo1;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Lote;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLote;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Pedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
        private DevExpress.XtraNavBar.NavBarGroup nbgComplementos;
        private DevExpress.XtraNavBar.NavBarItem nbiDallavo;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageDallavo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.GroupBox gbDallavoDelivery;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private JALRATO.txtBox txtDallavo_DelNoteNo;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private JALRATO.txtBox txtDallavo_DelOrderNo;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.DateTimePicker dtDallavo_DelNoteNo;
        private System.Windows.Forms.DateTimePicker dtDallavo_DelOrderDate;
        private System.Windows.Forms.GroupBox gbDallavoPedimentos;
        private DevExpress.XtraEditors.MemoEdit txtDallavo_Pedimentos;
        private System.Windows.Forms.GroupBox gbDallavoReference;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.GroupBox gbNovozymeCustomer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label label82;
        private JALRATO.txtBox txtDallavo_ShipTo;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.MemoEdit txtDallavo_Address;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PartidaDallavo;
        private DevExpress.XtraNavBar.NavBarItem nbiProcter;
        private DevExpress.XtraNavBar.NavBarItem nbiPepsico;
        private DevExpress.XtraNavBar.NavBarItem nbiModelo;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageProcter;
        private DevExpress.XtraBars.Navigation.NavigationPage navPagePepsico;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageModelo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtProcter_GR;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label102;
        private DevExpress.XtraEditors.TextEdit txtProcter_NoSAP;
        private DevExpress.XtraEditors.TextEdit txtProcter_Proveedor;
        private System.Windows.Forms.Label label99;
        private DevExpress.XtraEditors.TextEdit txtProcter_CentroCostos;
        private DevExpress.XtraEditors.RadioGroup rgProcter_SAPBox;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label97;
        private DevExpress.XtraEditors.TextEdit txtProcter_Cuenta;
        private System.Windows.Forms.Label label98;
        private JALRATO.txtBox txtProcter_Referencia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label105;
        private DevExpress.XtraEditors.TextEdit txtPepsico_Proveedor;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_MinOrder;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Carga;
        private DevExpress.XtraEditors.TextEdit txtPepsico_GR;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Subtotal;
        private System.Windows.Forms.Label label109;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_IVA;
        private System.Windows.Forms.Label label108;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_RetISR;
        private System.Windows.Forms.Label label110;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_RetIVA;
        private System.Windows.Forms.Label label111;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Total;
        private JALRATO.txtBox txtPepsico_Referencia;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private DevExpress.XtraEditors.TextEdit txtModelo_Proveedor;
        private System.Windows.Forms.Label label117;
        private JALRATO.txtBox txtModelo_DescripcionCompra;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label122;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Total;
        private DevExpress.XtraEditors.TextEdit txtModelo_GLN;
        private System.Windows.Forms.Label label124;
        private JALRATO.txtBox txtModelo_PosicionCompra;
        private JALRATO.txtBox txtModelo_ReferenciaSAP;
        private System.Windows.Forms.Label label125;
        private JALRATO.txtBox txtModelo_ReferenciaModelo;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label121;
        private DevExpress.XtraEditors.SpinEdit txtModelo_RetIVA;
        private DevExpress.XtraEditors.SpinEdit txtModelo_RetISR;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label119;
        private DevExpress.XtraEditors.SpinEdit txtModelo_IVA;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Subtotal;
        private System.Windows.Forms.Label label118;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Carga;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label115;
        private DevExpress.XtraEditors.SpinEdit txtModelo_MinOrder;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.DateTimePicker dtModelo_FechaEntrega;
        private System.Windows.Forms.DateTimePicker dtModelo_FechaReferencia;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private DevExpress.XtraEditors.SpinEdit txtModelo_TasaIVA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label label88;
        private JALRATO.txtBox txtDallavo_OurVATNo;
        private System.Windows.Forms.Label label89;
        private JALRATO.txtBox txtDallavo_Customer;
        private System.Windows.Forms.Label label86;
        private JALRATO.txtBox txtDallavo_RefNo;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.DateTimePicker dtDallavo_RefDate;
        private JALRATO.txtBox txtDallavo_Name;
        private System.Windows.Forms.Label label85;
        private JALRATO.txtBox txtDallavo_OurReference;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label130;
        private DevExpress.XtraEditors.TextEdit txtDallavo_NumSAP;

        /// <summary>
        /// Selects which case of the switch in AsignaBotones applies, so it has to be set before
        /// that method runs.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Identifier of the record the form works on, kept in _id.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Custom caption for the accept button. Its backing field starts as an empty string, and
        /// AsignaBotones only applies the caption when it is not empty.
        /// </summary>
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        /// <summary>
        /// Custom caption for the cancel button, applied by AsignaBotones only when it is not
        /// empty. In mode 4 without BotonesProg it is replaced by the fixed "Confirmar cancelación"
        /// text.
        /// </summary>
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        /// <summary>
        /// Visibility flag for the accept button. It has an effect only together with BotonesProg =
        /// true.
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
        /// Chooses between caller-driven visibility (true) and permission-driven visibility by
        /// TipoMovimiento (false) in AsignaBotones.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Permission object whose Altas, Bajas and Cambios flags AsignaBotones reads. The
        /// constructor creates a default one, so a caller may replace it before the buttons are set
        /// up.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// Folio settings. AsignaBotones reads IdFormato, so this must not be set to null before
        /// that method runs.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        //Constructor
        public NotasDevoluciones()
        {
            // Database helper opened on the company connection from csGlobal.connEmpresa.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            // Strings start empty rather than null, so the string.Empty comparisons in
            // AsignaBotones and other text checks do not meet a null value.
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _estado = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            _estadoCancelacion = string.Empty;
            _tipoRelacion = string.Empty;
            _UUIDRelacionado = string.Empty;
            _motivoCancelacion = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion = string.Empty;
            // Default permission and folio objects, so Permiso and Folio are never null unless a
            // caller assigns null.
            permiso = new csPermiso();
            _fol = new csFolio();
            // The article list and lookup tables start empty rather than null.
            lstArticulos = new BindingList<csArticulo>();
            dtFacturas = new DataTable();
            dtClientes = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtFormaPagoSat = new DataTable();
            dtAlmacenes = new DataTable();
            _codigoAddenda = string.Empty;
        // Runs after the fields above are initialized, so anything the controls read during setup
        // already exists. The skin is set next on the shared default look and feel, which affects
        // every DevExpress control that uses it, not just this form.
        InitializeComponent();

        //para el skinGlobal
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;

        // Form icon taken from xBasic.setIcon().
        this.Icon = xBasic.setIcon();
    }

        /// <summary>
        /// Fields declared after the constructor. They are still part of the class and are
        /// initialized in the constructor above.
        /// </summary>
        private Dbase.DefineBase DB;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private string _estado;
        private string _nombrePDF;
        private string _UUID;
        private string _estadoCancelacion;
        private string _tipoRelacion;
        private string _UUIDRelacionado;
        private string _motivoCancelacion;
        private string _motivoCancelacionSAT;
        private string _sustitucion;
        /// <summary>
        /// Backing field of Permiso. Its Altas, Bajas and Cambios flags decide button visibility
        /// when BotonesProg is false.
        /// </summary>
        private csPermiso permiso;
        private csFolio _fol;
        /// <summary>
        /// Articles kept in a BindingList, so changes to the list notify any control bound to it.
        /// </summary>
        private BindingList<csArticulo> lstArticulos;
        private DataTable dtFacturas;
        private DataTable dtClientes;
        private DataTable dtMonedas;
        private DataTable dtArticulos;
        private DataTable dtFormaPagoSat;
        private DataTable dtAlmacenes;
        /// <summary>
        /// Starts empty, like the other string fields.
        /// </summary>
        private string _codigoAddenda;

    //Funciones
        private void AsignaBotones()
        {
            // The caption overrides are applied first, so the fixed captions set later in the
            // switch (mode 2 "Timbrar", mode 4 "Confirmar cancelación") replace them.
            if (BtnAltasCaption != string.Empty) { rbtnAceptar.Caption = BtnAltasCaption; }

            // An empty BtnCancelarCaption keeps the caption the button already has.
            if (BtnCancelarCaption != string.Empty) { rbtnCancelar.Caption = BtnCancelarCaption; }

            // Both branches only hide buttons and never set them back to visible. Calling this
            // again after changing the flags cannot bring back a hidden button.
            if (BotonesProg)
            {
                // Example: BotonesProg = true and BtnAltasVisible = false hides Aceptar, whatever
                // the value of Permiso.Altas.
                if (!BtnAltasVisible) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }

                if (!BtnCancelarVisible) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            else
            {
                // Mode table: 1 shows both buttons if Altas is allowed, 2 offers only Aceptar as
                // "Timbrar", 3 offers only Cancelar if Bajas is allowed, and 4 offers only
                // Cancelar as "Confirmar cancelación" if Cambios is allowed.
                switch (TipoMovimiento)
                {
                    // Without the Altas permission, both buttons are hidden in this mode, not only
                    // Aceptar.
                    case 1:
                        if (!permiso.Altas) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        break;
                    // The cancel button is always hidden here, and Aceptar stays only when the
                    // user has Altas.
                    case 2:
                        if (!permiso.Altas) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        // Set after the caption override above, so BtnAltasCaption has no effect
                        // in this mode.
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    // Aceptar is always hidden. Cancelar stays only with the Bajas permission.
                    case 3:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        break;
                    // This mode is governed by the Cambios permission, not Bajas, even though it
                    // acts through the cancel button.
                    case 4:
                        if (!permiso.Cambios) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        // Replaces any BtnCancelarCaption set earlier in this method.
                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }

            // The print button is hidden when no print format id is assigned (zero or negative),
            // whatever the mode or BotonesProg value.
            if (Folio.IdFormato <= 0) { rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
        }

        /// <summary>
        /// Applies the decimal settings from csGlobal to the partidas grid. k1 is used for
        /// quantities, k2 for editing amounts, and k3 for the money sum footers. Each call adds a
        /// new set of summary items, so a second call leaves two sums under each column.
        /// </summary>
        private void AsignaDecimales()
        {
            // Example: k1 = 3 gives the format "n3", so 1234.5 shows as 1,234.500. Mask, display
            // and edit formats all use the same string, so typing and viewing round alike.
            txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();
            // "c" formats as currency using the current culture's symbol. With k2 = 2, 10.5 shows
            // as $10.50 under a culture that uses $.
            txtImportes.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtImportes.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            // Footer sums use composite format strings. With k1 = 2 the quantity footer is
            // "{0:n2}", and with k3 = 2 the money footers are "{0:c2}", so totals can show a
            // different precision than the cells.
            DevExpress.XtraGrid.GridColumnSummaryItem itemCantidad = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
            // Amount footers all use k3, not k2, so totals may round differently from the
            // individual cells.
            DevExpress.XtraGrid.GridColumnSummaryItem itemImporte = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemDescuento = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemIEPS = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemSubTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemRetISR = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetISR", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemRetIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetIVA", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c" + csGlobal.k3.ToString() + "}");

            // Columns are looked up by field name, so the grid needs columns bound to Cantidad,
            // Importe, Descuento, IEPS, SubTotal, IVA, RetISR, RetIVA and Total before this runs.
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
    }
}
