/*
 * Sets up a ribbon form for capturing a transfer note with carta porte data and shows or hides its
 * ribbon buttons. The constructor prepares the database object, empty state strings and empty
 * DataTables, then builds the designer controls. CargaAuxiliares fills the tables from the query
 * classes and binds them to the search lookups. InitVars resets the form and creates a new
 * csCartaPorte, whose lists then feed the locations, trailers, operators and goods grids through
 * CargaGridsCartaPorte. AsignaBotones reads the public properties (mode, permissions, folio and
 * caller button flags), so those must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DrariNex;

namespace DrariNex.Capturas
{
    public partial class NotasTraslado : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Built once in the constructor from the company connection string, before
        /// InitializeComponent runs.
        /// </summary>
        private DefineBase DB;
        /// <summary>
        /// An empty caption means keep the designer caption, because AsignaBotones copies a caption
        /// only when it differs from string.Empty. The other strings all start empty in the
        /// constructor, and InitVars clears _estado again for a new record.
        /// </summary>
        private string _btnAltasCaption,
                       _btnCancelarCaption,
                       _motivoCancelacion,
                       _motivoCancelacionSAT,
                       _sustitucion,
                       _estadoCancelacion,
                       _estado,
                       _nombrePDF,
                       _UUID;
 
        /// <summary>
        /// Starts as a new csPermiso in the constructor. AsignaBotones reads its Altas, Bajas and
        /// Cambios flags to hide buttons the user may not use.
        /// </summary>
        private csPermiso     permiso;
        /// <summary>
        /// Starts as a new csFolio. AsignaBotones hides the print button whenever its IdFormato is
        /// zero or negative.
        /// </summary>
        private csFolio       _fol;

        /// <summary>
        /// Each lookup source starts as an empty table in the constructor and is swapped for a
        /// query result in CargaAuxiliares, so nothing is null before loading.
        /// </summary>
        private DataTable dtClientes;
        private DataTable dtArticulos;

        private DataTable dtAutoTransporte;
        private DataTable dtTipoPermisoSCT;
        private DataTable dtConfigVehicular;
        private DataTable dtSeguros;
        private DataTable dtTipoRemolque;

        /// <summary>
        /// SAT catalogs behind the lookups in the goods grid: goods codes, units, hazardous
        /// materials and packaging types.
        /// </summary>
        private DataTable dtArticulosCP;
        private DataTable dtUnidadesCP;
        private DataTable dtPeligrosoCP;
        private DataTable dtEmbalajesCP;

        /// <summary>
        /// These two flags only matter when BotonesProg is true, and then false hides the matching
        /// button.
        /// </summary>
        private bool _btnAltasVisible    = false;
        private bool _btnCancelarVisible = false;
        /// <summary>
        /// When true, AsignaBotones skips the mode and permission rules and uses only
        /// BtnAltasVisible and BtnCancelarVisible.
        /// </summary>
        private bool _botonesProg        = false;
        private bool _editandoCartaPorte = false;
         
        /// <summary>
        /// Compared with Forma members cast to int. If it matches none of the four handled cases,
        /// AsignaBotones changes no visibility from the switch.
        /// </summary>
        private int _tipoMovimiento = 0;
        /// <summary>
        /// Reset to 0 by InitVars when the mode is Forma.Nuevo. Other modes keep whatever the
        /// caller set.
        /// </summary>
        private int _id             = 0; 
         
        private bool _limpiando = false;
        private bool _forzar = false;
        private bool _copiando = false;

        /// <summary>
        /// Cleared by InitVars for a new record.
        /// </summary>
        private bool _remolqueAmbos = false;

        /// <summary>
        /// Replaced by a new instance on every InitVars call. The grids are bound straight to its
        /// lists, so after a reset they show the new, separate lists.
        /// </summary>
        csCartaPorte cartaPorte;

        #region controles
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;
        private ErrorProvider errorProv;
        private RibbonControl RibbonCtrl;
        private RibbonPage rPageInicio;
        private RibbonPageGroup rpgAcciones;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarFactura;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private OpenFileDialog ofdArchivos;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// InitVars moves this pane back to the general page on every reset.
        /// </summary>
        private JALRATO.NavigationPane navPaneCartaPorte;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Ubicaciones;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Operador;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_AutoTransporte;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Mercancias;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_General;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private JALRATO.txtBox txtFolio;
        private Label label2;
        private DateTimePicker dtFecha;
        private CheckBox chkCanceladoSAT;
        private Label label4;
        private SearchLookUpEdit luCliente;
        private GridView gridView2;
        private GridColumn colIdCliente;
        private GridColumn colCodigo;
        private GridColumn colNombre;
        private Label label5;
        private MemoEdit txtObservaciones;
        private Label lblCancelado;
        private TableLayoutPanel tableLayoutPanel25;
        private ControlNavigator cnCP_Ubicaciones;
        private DevExpress.XtraGrid.GridControl gCP_Ubicaciones;
        private BandedGridView gvCP_Ubicaciones;
        private GridBand gridBand1;
        private BandedGridColumn colCPU_FechaSalida;
        private RepositoryItemDateEdit dtCPU_fechas;
        private BandedGridColumn colCPU_FechaLlegada;
        private BandedGridColumn colCPU_Distancia;
        private RepositoryItemTextEdit txtCPU_Distancia;
        private GridBand gridBand2;
        private BandedGridColumn colCPU_FolioOrigen;
        private BandedGridColumn colCPU_RFC_Origen;
        private BandedGridColumn colCPU_Nombre_Origen;
        private BandedGridColumn colCPU_Estado_Origen;
        private GridBand gridBand3;
        private BandedGridColumn colCPU_FolioDestino;
        private BandedGridColumn colCPU_RFC_Destino;
        private BandedGridColumn colCPU_Nombre_Destino;
        private BandedGridColumn colCPU_Estado_Destino;
        private TableLayoutPanel tableLayoutPanel27;
        private ControlNavigator cnCP_Operadores;
        private DevExpress.XtraGrid.GridControl gCP_Operadores;
        private GridView gvCP_Operadores;
        private GridColumn colO_RFC_Operador;
        private GridColumn colO_Nombre_Operador;
        private GridColumn colO_Licencia_Operador;
        private TableLayoutPanel tableLayoutPanel33;
        private ControlNavigator cnMercanciasCP;
        private DevExpress.XtraGrid.GridControl gMercanciasCP;
        private GridView gvCantidadTransporta;
        private GridColumn colCT_FolioOrigen;
        private RepositoryItemSearchLookUpEdit lu_Ubicaciones;
        private GridView gridView14;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn colCT_FolioDestino;
        private GridColumn colCT_Cantidad;
        private GridView gvMercanciasCP;
        private GridColumn colMCP_IdMercancia;
        private GridColumn colMCP_CodigoSAT;
        private RepositoryItemSearchLookUpEdit luMCP_CodigosSAT;
        private GridView gridView31;
        private GridColumn colMCPArt_Clave;
        private GridColumn colMCPArt_Descripcion;
        private GridColumn colMCPArt_PalabrasSimilares;
        private GridColumn colMCPArt_MaterialPeligroso;
        private GridColumn colMCP_Descripcion;
        private RepositoryItemMemoExEdit txtMCP_Texto1000;
        private GridColumn colMCP_UnidadMedida;
        private RepositoryItemTextEdit txtMCP_Texto20;
        private GridColumn colMCP_UnidadSAT;
        private RepositoryItemSearchLookUpEdit luMCP_UnidadSAT;
        private GridView gridView32;
        private GridColumn colMCPUnidad_Clave;
        private GridColumn colMCPUnidad_Nombre;
        private GridColumn colMCPUnidad_Descripcion;
        private GridColumn colMCP_Cantidad;
        private RepositoryItemSpinEdit txtMCP_Cantidad;
        private GridColumn colMCP_ValorMercancia;
        private RepositoryItemSpinEdit txtMCP_Valor;
        private GridColumn colMCP_PesoKG;
        private RepositoryItemSpinEdit txtMCP_Peso;
        private GridColumn colMCP_MaterialPeligroso;
        private RepositoryItemCheckEdit chkMCP_Peligroso;
        private GridColumn colMCP_ClaveMaterialPeligroso;
        private RepositoryItemSearchLookUpEdit luMCP_MaterialPeligroso;
        private GridView gridView33;
        private GridColumn gridColumn48;
        private GridColumn gridColumn53;
        private GridColumn colMCP_Embalaje;
        private RepositoryItemSearchLookUpEdit luMCP_Embalajes;
        private GridView gridView34;
        private GridColumn colMCPEmb_Clave;
        private GridColumn colMCPEmb_Descripcion;
        private GridColumn colMCP_DescripcionEmbalaje;
        private RepositoryItemMemoExEdit txtMCP_Texto100;
        private GridColumn colMCP_IdArticulo;
        private RepositoryItemSearchLookUpEdit luMCP_Articulos;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn colA_IdArticulo;
        private GridColumn colA_Codigo;
        private GridColumn colA_Descripcion;
        private GridColumn colA_CódigoSAT;
        private GridColumn colA_UnidadSAT;
        private GridColumn colA_UnidadMedida;
        private JALRATO.TabControl PControlAutoTransporte;
        private DevExpress.XtraTab.XtraTabPage tabPageVehiculo;
        private TableLayoutPanel tableLayoutPanel31;
        private Label label155;
        private JALRATO.txtBox txtCP_PermisoSCT;
        private Label label176;
        private SearchLookUpEdit luCP_TipoPermiso;
        private GridView gridView26;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private SearchLookUpEdit luCP_Autotransportes;
        private GridView gridView28;
        private GridColumn colAT_IdAutotransporte;
        private GridColumn colAT_Codigo;
        private GridColumn colAT_Descripcion;
        private Label label173;
        private SearchLookUpEdit luCP_ConfigVehicular;
        private GridView gridView25;
        private GridColumn col_Clave;
        private GridColumn col_Descripcion;
        private GridColumn col_Remolque;
        private Label label174;
        private JALRATO.txtBox txtCP_Placas;
        private Label label175;
        private TextEdit txtCP_Anio;
        private Label label170;
        private DevExpress.XtraTab.XtraTabPage tabPageSeguros;
        private TableLayoutPanel tableLayoutPanel28;
        private GroupBox gbCarga;
        private TableLayoutPanel tableLayoutPanel36;
        private Label label137;
        private JALRATO.txtBox txtSeguroCarga;
        private Label label139;
        private SpinEdit txtPrimaSeguroCarga;
        private Label label138;
        private JALRATO.txtBox txtPolizaCarga;
        private GroupBox gbRespCivil;
        private TableLayoutPanel tableLayoutPanel32;
        private Label label133;
        private JALRATO.txtBox txtSeguroRespCivil;
        private Label label134;
        private JALRATO.txtBox txtPolizaRespCivil;
        private GroupBox gbMedioAmb;
        private TableLayoutPanel tableLayoutPanel35;
        private Label label135;
        private JALRATO.txtBox txtSeguroMedioAmb;
        private Label label136;
        private JALRATO.txtBox txtPolizaMedioAmb;
        private CheckedListBoxControl chkSeguros;
        private DevExpress.XtraTab.XtraTabPage tabPageRemolques;
        private TableLayoutPanel tableLayoutPanel26;
        private ControlNavigator cnCP_Remolques;
        private DevExpress.XtraGrid.GridControl gCP_Remolques;
        private GridView gvCP_Remolques;
        private GridColumn colCPR_TipoRemolque;
        private RepositoryItemSearchLookUpEdit luCPR_TiposRemolque;
        private GridView gridView3;
        private GridColumn colCPR_Clave;
        private GridColumn colCPRF_Remolque;
        private GridColumn colCPR_PlacasRemolque;
        private CheckBox chkLogisticaInversa;
        private Label label187;
        private SpinEdit txtPesoBrutoVehicular;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit btnCofepris;
        #endregion

        #region propiedades
         
        /// <summary>
        /// Set back to false by InitVars when starting a new record.
        /// </summary>
        public bool EditandoCartaPorte
        {
            get { return _editandoCartaPorte; }
            set { _editandoCartaPorte = value; }
        }

        /// <summary>
        /// Selects the branch of the switch in AsignaBotones and whether InitVars clears the record
        /// state.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }
         
        /// <summary>
        /// Kept across InitVars in every mode except Forma.Nuevo, where it becomes 0.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// Caption overrides. Assign them before AsignaBotones runs, because it reads them only
        /// once. The Modificacion and Consulta modes then overwrite them with fixed text.
        /// </summary>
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
         
        /// <summary>
        /// Read only when BotonesProg is true.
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
        /// Switches AsignaBotones between caller-set flags and the mode and permission rules.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

 
        /// <summary>
        /// Assigning null here would make the permission checks in AsignaBotones throw.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }
        /// <summary>
        /// Its IdFormato decides whether the print button stays visible.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }
        #endregion

        #region constructores
        /// <summary>
        /// Fields are filled before InitializeComponent, so designer-wired events that fire during
        /// setup already see non-null tables and strings. The skin is set on the default look and
        /// feel, which affects every control that uses the default, not only this form.
        /// </summary>
        public NotasTraslado()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption    = string.Empty;
            _btnCancelarCaption = string.Empty;

            _motivoCancelacion    = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion          = string.Empty;
            _estadoCancelacion    = string.Empty;
            _estado               = string.Empty;
            _nombrePDF            = string.Empty;
            _UUID                 = string.Empty;
            permiso               = new csPermiso(); 
            _fol                  = new csFolio();
            
            dtClientes   = new DataTable();
            dtArticulos  = new DataTable();

            dtAutoTransporte     = new DataTable();
            dtTipoPermisoSCT     = new DataTable();
            dtConfigVehicular    = new DataTable();
            dtSeguros            = new DataTable();
            dtTipoRemolque       = new DataTable();

            dtArticulosCP  = new DataTable();
            dtUnidadesCP   = new DataTable();
            dtPeligrosoCP  = new DataTable();
            dtEmbalajesCP  = new DataTable();

            InitializeComponent();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }
        #endregion

        #region métodos
        /// <summary>
        /// Applies captions first and visibility second. The code only ever hides buttons, except
        /// the copy button, which the Nuevo case makes visible. So a button hidden in the designer
        /// cannot be brought back here.
        /// </summary>
        private void AsignaBotones()
        {

            // An empty caption leaves the designer text unchanged.
            if (_btnAltasCaption != string.Empty) rbtnAceptar.Caption = _btnAltasCaption;
            if (_btnCancelarCaption != string.Empty) rbtnCancelar.Caption = _btnCancelarCaption;


            // With caller-set flags, the copy button keeps its designer visibility, since this
            // branch never touches it.
            if (BotonesProg)
            {
                if (!BtnAltasVisible) this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                if (!BtnCancelarVisible) this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
            }
            else
            {
                // Example: in Modificacion with permiso.Altas false, accept is hidden, cancel and
                // copy are hidden, and the accept caption becomes "Timbrar", which replaces any
                // custom BtnAltasCaption.
                switch (TipoMovimiento)
                {
                    // Without the Altas right, a new record shows neither accept nor cancel, but
                    // the copy button is still forced visible.
                    case (int)Forma.Nuevo:     //altas
                        if (!this.permiso.Altas)
                        {
                            this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                        }
                        rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; 
                        break;

                    // The fixed "Timbrar" caption is set after the custom caption step, so it
                    // always wins in this mode.
                    case (int)Forma.Modificacion:     //correccion
                        if (!this.permiso.Altas)
                        {
                            this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                        }
                        rbtnAceptar.Caption = "Timbrar";
                        this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                        break;

                    // Accept is always hidden here. Cancel depends on the Bajas right instead of
                    // Altas.
                    case (int)Forma.Baja:     //cancelacion
                        this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!this.permiso.Bajas)
                        {
                            this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                        break;

                    // This mode checks the Cambios right for the cancel button and relabels it,
                    // replacing any custom BtnCancelarCaption.
                    case (int)Forma.Consulta:     //cancelacion
                        if (!this.permiso.Cambios)
                        {
                            this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        this.rbtnCancelar.Caption = "Confirmar cancelación";
                        this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; 
                        break;
                }
            }

            // Checked after every branch, so the print button is hidden in any mode when the folio
            // has no format.
            if (Folio.IdFormato <= 0) this.rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        }

        /// <summary>
        /// Resets the form for a new capture and must run before CargaGridsCartaPorte, because that
        /// method reads the cartaPorte created here.
        /// </summary>
        private void InitVars()
        {
            string msgValidacion;
            // On a failed startup check, the message is shown and Close is requested.
            if (!xBasic.validaArranqueFormas(out msgValidacion))
            {
                MessageBox.Show(msgValidacion, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            // Clears the error marks first, then the control values, so stale error icons do not
            // stay on the emptied fields.
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            // Only a new record loses its id and state. Other modes keep the id the caller gave so
            // the existing record can be loaded.
            if (TipoMovimiento == (int)Forma.Nuevo)
            {
                Id         = 0;
                _estado    = string.Empty; 
                _remolqueAmbos = false;
                EditandoCartaPorte = false;
            }

            navPaneCartaPorte.SelectedPage = navPageCP_General;
            cartaPorte = new csCartaPorte();
            // Default Guid text is 36 characters. The first three are replaced by "CCC", so the
            // length stays 36. For example, "1a2b3c4d-…" becomes "CCCb3c4d-…".
            string id = System.Guid.NewGuid().ToString();
            id = id.Remove(0, 3).Insert(0, "CCC");
            cartaPorte.IDCCP = id;
            // Rebinds every grid to the lists of the new cartaPorte, so rows from a previous
            // capture disappear.
            CargaGridsCartaPorte();
        }

        /// <summary>
        /// Each query result replaces the empty table from the constructor and becomes the data
        /// source of one lookup. ValueMember is the key saved in the record, and DisplayMember is
        /// what the user sees.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlClientes qryClientes = new csqlClientes();
            dtClientes = qryClientes.LeeClientesLookUp();
            // Stores the client Id and shows its Codigo.
            this.luCliente.Properties.DataSource = dtClientes;
            this.luCliente.Properties.ValueMember = "Id";
            this.luCliente.Properties.DisplayMember = "Codigo";
             

            csqlArticulos qryArticulos = new csqlArticulos();
            dtArticulos = qryArticulos.LeeArticulosLookUpConImpuestos();

            // The goods grid stores IdArticulo and shows the article Codigo.
            luMCP_Articulos.DataSource = dtArticulos;
            luMCP_Articulos.ValueMember = "IdArticulo";
            luMCP_Articulos.DisplayMember = "Codigo";


            // One csqlSAT instance serves every SAT catalog below. The permit and vehicle
            // configuration lookups store Clave but show Descripcion.
            csqlSAT qrySAT = new csqlSAT();
            dtTipoPermisoSCT = qrySAT.LeeSATTipoPermisoSCT(); 
            luCP_TipoPermiso.Properties.DataSource = dtTipoPermisoSCT; 
            luCP_TipoPermiso.Properties.ValueMember = "Clave"; 
            luCP_TipoPermiso.Properties.DisplayMember = "Descripcion"; 
           
            dtConfigVehicular = qrySAT.LeeSATConfigAutotransporte(); 
            luCP_ConfigVehicular.Properties.DataSource = dtConfigVehicular; 
            luCP_ConfigVehicular.Properties.ValueMember = "Clave";  
            luCP_ConfigVehicular.Properties.DisplayMember = "Descripcion"; 


            // For these SAT goods catalogs, both the stored value and the shown text are Clave.
            dtArticulosCP = qrySAT.LeeSATArticulosCP();
            luMCP_CodigosSAT.DataSource   = dtArticulosCP; 
            luMCP_CodigosSAT.ValueMember  = "Clave"; 
            luMCP_CodigosSAT.DisplayMember = "Clave";


            dtUnidadesCP = qrySAT.LeeSATUnidades();
            luMCP_UnidadSAT.DataSource = dtUnidadesCP;
            luMCP_UnidadSAT.ValueMember = "Clave";
            luMCP_UnidadSAT.DisplayMember = "Clave";

            dtPeligrosoCP = qrySAT.LeeSATMaterialPeligroso();
            luMCP_MaterialPeligroso.DataSource = dtPeligrosoCP;
            luMCP_MaterialPeligroso.ValueMember = "Clave";
            luMCP_MaterialPeligroso.DisplayMember = "Clave";


            dtEmbalajesCP = qrySAT.LeeSATTipoEmbalaje();
            luMCP_Embalajes.DataSource = dtEmbalajesCP;
            luMCP_Embalajes.ValueMember = "Clave";
            luMCP_Embalajes.DisplayMember = "Clave";


            // Trailer types store Clave but show the Remolque column.
            dtTipoRemolque = qrySAT.LeeSATTipoRemolque();
            luCPR_TiposRemolque.DataSource = dtTipoRemolque;
            luCPR_TiposRemolque.ValueMember = "Clave";
            luCPR_TiposRemolque.DisplayMember = "Remolque";

            // Transport units store IdAutotransporte and show Descripcion.
            csqlAutotransportes qryAutotransporte = new csqlAutotransportes();
            dtAutoTransporte = qryAutotransporte.LeeAutotransportesLookUp();
            this.luCP_Autotransportes.Properties.DataSource = dtAutoTransporte;
            this.luCP_Autotransportes.Properties.ValueMember = "IdAutotransporte";
            this.luCP_Autotransportes.Properties.DisplayMember = "Descripcion";

            // Loaded into dtSeguros. This method binds it to no control.
            csqlSeguros qrySeguros = new csqlSeguros();
            dtSeguros = qrySeguros.LeeSeguros(); 
        }

        /// <summary>
        /// Rebinds one grid to the current cartaPorte list. BeginUpdate and EndUpdate hold
        /// repainting until the end. Clearing the source first drops the old binding, even if the
        /// same list object is assigned again. ForceInitialize makes the view build its data right
        /// away instead of waiting for the first paint.
        /// </summary>
        public void CargaGridUbicaciones()
        {
            gCP_Ubicaciones.BeginUpdate();
            gCP_Ubicaciones.DataSource = null;
            gCP_Ubicaciones.DataSource = cartaPorte.LstUbicaciones;
            gCP_Ubicaciones.ForceInitialize();
            gCP_Ubicaciones.EndUpdate();
        }
        /// <summary>
        /// Same rebind steps as the locations grid, using the trailer list.
        /// </summary>
        public void CargaGridRemolques()
        {
            gCP_Remolques.BeginUpdate();
            gCP_Remolques.DataSource = null;
            gCP_Remolques.DataSource = cartaPorte.LstRemolques;
            gCP_Remolques.ForceInitialize();
            gCP_Remolques.EndUpdate();
        }
        /// <summary>
        /// Same rebind steps, using the operator list. Public, like the other two, so a single grid
        /// can be refreshed without touching the rest.
        /// </summary>
        public void CargaGridOperadores()
        {
            gCP_Operadores.BeginUpdate();
            gCP_Operadores.DataSource = null;
            gCP_Operadores.DataSource = cartaPorte.LstOperadores;
            gCP_Operadores.ForceInitialize();
            gCP_Operadores.EndUpdate();
        }
 

        /// <summary>
        /// Needs a non-null cartaPorte, so it only works after InitVars has created one.
        /// </summary>
        private void CargaGridsCartaPorte()
        { 
            CargaGridUbicaciones();
            CargaGridRemolques();
            CargaGridOperadores();

            // The goods grid uses the same rebind steps inline, because it has no separate loader
            // method.
            gMercanciasCP.BeginUpdate();
            gMercanciasCP.DataSource  = null;
            gMercanciasCP.DataSource  = cartaPorte.LstMercancias;
            gMercanciasCP.ForceInitialize();
            gMercanciasCP.EndUpdate();
        }


        #endregion
    }
}
