/*
 * A ribbon form for capturing a document made of header fields and a grid of line items. The
 * header holds the date, credit days, due date, currency, exchange rate, quotation, client and,
 * when multiple warehouses are on, a warehouse. The constructor creates the empty lookup tables
 * and the DB object before the designer builds the controls. AsignaBotones sets button captions
 * and visibility and can lock the grid. AsignaDecimales sets number masks and adds footer totals.
 * CargaAuxiliares loads and binds the lookup tables. InitVars resets the header, then calls
 * CargaGrid and OrdenaColumnas, so the column order is applied last.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using JALRATO;
using QuasaRo;
using Dbase;

namespace DrariNex.Capturas
{
    public partial class Remisiones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Backing field for TipoMovimiento. It is compared with csEnums.csTipoMovimiento values,
        /// so Alta and Cambio drive both button setup and field reset.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        /// <summary>
        /// _idCotizacion through _idMovFacCxC are set to zero only by InitVars in Alta mode. In
        /// Cambio mode they keep whatever values they already hold.
        /// </summary>
        private int _idCotizacion;
        private int _idInventarios;
        private int _idFacCxC;
        private int _IdBancos;
        private int _idMovFacCxC;
        /// <summary>
        /// These two flags are read by AsignaBotones only when _botonesProg is true. Otherwise the
        /// movement type and permissions decide the buttons.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private bool _limpiando;
        private bool _forzar;
        private int _IdExistencia;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private txtBox txtFolio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gPartidas;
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
        private txtBox txtDiasCredito;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImportes;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SearchLookUpEdit luCotizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdCotizacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;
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
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CostoPromedio;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadMedida;
        private DevExpress.XtraEditors.ControlNavigator nvPartidas;
        private System.Windows.Forms.CheckBox chkContado;
        private System.Windows.Forms.GroupBox gbDescuentos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiaRemision;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraEditors.MemoEdit txtObservaciones;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Lote;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaLotes;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaPedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colL_IdExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Lote;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Existencia;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Existencia;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_ExentoIVA;
        /// <summary>
        /// Built in the constructor from csGlobal.connEmpresa. It exists from construction onward,
        /// before any control is created.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// An empty string means "keep the designer caption". AsignaBotones only replaces a caption
        /// when the value differs from string.Empty.
        /// </summary>
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private string _motivoCancelacion;
        private string _estado;
        /// <summary>
        /// Supplies the Altas and Bajas flags read by AsignaBotones. Until a caller assigns
        /// Permiso, it is the default csPermiso created in the constructor.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// Only IdFormato is read in this form. A value of zero or less hides the print button.
        /// </summary>
        private csFolio _fol;
        /// <summary>
        /// Lookup sources start as empty instances, so a binding made before loading never points
        /// at null. CargaAuxiliares replaces the currency, quotation, client, article and warehouse
        /// tables. dtLotes and dtPedimentos keep their empty instances as far as this form goes.
        /// </summary>
        private BindingList<csArticulo> lstArticulos;
        private DataTable dtCotizaciones;
        private DataTable dtClientes;
        private DataTable dtMonedas;
        private DataTable dtArticulos;
        private DataTable dtAlmacenes;
        private DataTable dtLotes;
        private DataTable dtPedimentos;

        /// <summary>
        /// Must be set before AsignaBotones and InitVars run, because both branch on it. Values
        /// other than Alta and Cambio match no switch case, so the buttons keep their designer
        /// settings.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// InitVars resets this to 0 when the movement is Alta.
        /// </summary>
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

        /// <summary>
        /// Only consulted when BotonesProg is true. False hides the Aceptar button, while true
        /// leaves its current visibility unchanged rather than forcing it visible.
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
        /// When true, AsignaBotones takes button visibility from BtnAltasVisible and
        /// BtnCancelarVisible and skips the permission and movement-type checks. Grid locking for
        /// Cambio is skipped in that case too.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// Carries the folio settings. AsignaBotones reads IdFormato from it to decide whether
        /// printing is offered.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        /// <summary>
        /// Every field object is created before InitializeComponent, so none of them is null while
        /// the designer code wires up the controls.
        /// </summary>
        public Remisiones()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _motivoCancelacion = string.Empty;
            _estado = string.Empty;
            permiso = new csPermiso();
            _fol = new csFolio();
            lstArticulos = new BindingList<csArticulo>();
            dtCotizaciones = new DataTable();
            dtClientes = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtAlmacenes = new DataTable();
            dtLotes = new DataTable();
            dtPedimentos = new DataTable();

            InitializeComponent();

            // UserLookAndFeel.Default is shared, so setting its skin restyles every DevExpress
            // control that follows the default look and feel, not only this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            base.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Applies the caller-supplied captions first, then decides visibility. The print check at
        /// the end runs in every branch, so a folio without a format hides printing even when
        /// BotonesProg is set.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // Programmatic mode. Buttons are only ever hidden here, never shown, and the grid
            // stays editable whatever TipoMovimiento is.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // Alta: without the Altas permission both Aceptar and Cancelar are hidden, and the
                // copy button is always shown. Cambio: Aceptar is always hidden, Cancelar is
                // hidden without Bajas, and the grid becomes read-only.
                switch (TipoMovimiento)
                {
                    case (int)csEnums.csTipoMovimiento.Alta:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnCopiaRemision.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        break;
                    case (int)csEnums.csTipoMovimiento.Cambio:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        // The navigator's remove button, the editable flag and the new-item row
                        // are all switched off. Together they block deleting, editing and adding
                        // line items in Cambio mode.
                        gPartidas.EmbeddedNavigator.Buttons.Remove.Visible = false;
                        gvPartidas.OptionsBehavior.Editable = false;
                        gvPartidas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        break;
                }
            }
            // Example: IdFormato 0 or -1 hides Imprimir, while IdFormato 5 leaves it as the
            // designer set it.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Builds format strings by appending a global decimal count to a .NET format letter. k1
        /// sets quantity decimals, k2 sets the decimals of the amount editors, and k3 sets the
        /// decimals of the footer totals. Example: k1 = 3 gives "n3", so a quantity of 1234.5 shows
        /// as 1,234.500.
        /// </summary>
        private void AsignaDecimales()
        {
            this.txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            this.txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            this.txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();
            // "c" is the currency format, so the symbol and separators come from the current
            // culture. With k2 = 2, a value of 1500 shows as a currency amount with two decimals.
            this.txtImportes.Mask.EditMask = "c" + csGlobal.k2.ToString();
            this.txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            this.txtImportes.EditFormat.FormatString = "c" + csGlobal.k2.ToString();
            // Each summary is a Sum over the named field, shown in that column's footer with the
            // given composite format.
            DevExpress.XtraGrid.GridColumnSummaryItem sumCantidad = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
            // Amount footers use k3 while the amount cells use k2. A cell can therefore show two
            // decimals while the footer total shows a different count.
            DevExpress.XtraGrid.GridColumnSummaryItem sumImporte = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumDescuento = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumIEPS = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumSubTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumRetISR = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetISR", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumRetIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetIVA", "{0:c" + csGlobal.k3 + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c" + csGlobal.k3 + "}");
            // Columns are looked up by field name, so these strings must match the grid's field
            // names. Summary.Add appends, so every call adds another set of totals.
            gvPartidas.Columns["Cantidad"].Summary.Add(sumCantidad);
            gvPartidas.Columns["Importe"].Summary.Add(sumImporte);
            gvPartidas.Columns["Descuento"].Summary.Add(sumDescuento);
            gvPartidas.Columns["IEPS"].Summary.Add(sumIEPS);
            gvPartidas.Columns["SubTotal"].Summary.Add(sumSubTotal);
            gvPartidas.Columns["IVA"].Summary.Add(sumIVA);
            gvPartidas.Columns["RetISR"].Summary.Add(sumRetISR);
            gvPartidas.Columns["RetIVA"].Summary.Add(sumRetIVA);
            gvPartidas.Columns["Total"].Summary.Add(sumTotal);
        }

        /// <summary>
        /// Exactly one of the four blocks runs, one for each combination of usaLotes and
        /// usaPedimentos. IdArticulo, Descripcion and UnidadMedida always take positions 0 to 2.
        /// Lote and Pedimento go right after UnidadMedida when their flag is on.
        /// </summary>
        private void OrdenaColumnas()
        {
            gvPartidas.Columns["IdArticulo"].VisibleIndex = 0;
            gvPartidas.Columns["Descripcion"].VisibleIndex = 1;
            gvPartidas.Columns["UnidadMedida"].VisibleIndex = 2;
            // Lots only: Lote sits at 3, the amount columns shift to 4 through 13, and Pedimento
            // moves behind Total at 14.
            if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == false)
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
            // Pedimentos only: Pedimento takes slot 3 and Lote gets no index here. Its visibility
            // was already set from csGlobal.usaLotes in InitVars.
            if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == true)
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
            // Both on: Lote at 3 and Pedimento at 4 push Cantidad to 5 and Total to 14, leaving
            // Observaciones last at 15.
            if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == true)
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
            // Neither on: Cantidad starts at 3 and Pedimento is placed after Total at 13, just
            // before Observaciones.
            if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == false)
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

        /// <summary>
        /// Clears error icons and control contents, then writes default header values. In Alta mode
        /// it also zeroes the ids. CargaGrid and OrdenaColumnas run only after the Lote column
        /// visibility is set.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);
            if (TipoMovimiento == (int)csEnums.csTipoMovimiento.Alta)
            {
                Id = 0;
                _idCotizacion = 0;
                _idInventarios = 0;
                _idFacCxC = 0;
                _IdBancos = 0;
                _idMovFacCxC = 0;
                // A new document has nothing saved to print yet, so Imprimir starts disabled in
                // Alta mode.
                rbtnImprimir.Enabled = false;
            }
            // With credit days at 0, the due date equals the document date, and both start at the
            // current time.
            dtFecha.Value = DateTime.Now;
            txtDiasCredito.Text = "0";
            dtVencimento.Value = DateTime.Now;
            // The value is the integer of csMonedaSistema.PesoMx. It must match an IdMoneda row
            // for the lookup to show a Codigo. The exchange rate of 1 that follows matches this
            // default currency.
            luMoneda.EditValue = (int)csEnums.csMonedaSistema.PesoMx;
            txtTipoCambio.EditValue = 1;
            // Muestra o esconde la columna de lotes
            gvPartidas.Columns["Lote"].Visible = csGlobal.usaLotes;
            // Activa usa múltiples almacenes
            if (csGlobal.multiAlmacenes)
            {
                lblAlmacen.Visible = true;
                luAlmacenes.Visible = true;
            }
            CargaGrid();
            OrdenaColumnas();
        }

        /// <summary>
        /// Each lookup gets a fresh table: ValueMember holds the row id that EditValue stores and
        /// DisplayMember holds the code shown to the user. The client table uses the key "Id",
        /// while the others use Id-prefixed names.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlSAT csqlsat = new csqlSAT();
            // Reads the currency catalog through csqlSAT and binds it to luMoneda by IdMoneda. The
            // default set in InitVars only displays after this binding exists.
            dtMonedas = csqlsat.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
            csqlCotizaciones csqlcotizaciones = new csqlCotizaciones();
            dtCotizaciones = csqlcotizaciones.LeeCotizacionLookup();
            luCotizacion.Properties.DataSource = dtCotizaciones;
            luCotizacion.Properties.ValueMember = "IdCotizacion";
            luCotizacion.Properties.DisplayMember = "FolioInterno";
            // Clientes
            csqlClientes csqlclientes = new csqlClientes();
            dtClientes = csqlclientes.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";
            // Artículos
            csqlArticulos csqlarticulos = new csqlArticulos();
            // luArticulos is a repository editor for grid cells, so it is configured directly
            // rather than through Properties. Each item cell stores IdArticulo and displays
            // Codigo.
            dtArticulos = csqlarticulos.LeeArticulosLookUpConImpuestos();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";
            // Almacenes
            if (csGlobal.multiAlmacenes)
            {
                csqlAlmacenes csqlalmacenes = new csqlAlmacenes();
                dtAlmacenes = csqlalmacenes.LeeAlmacenesLookUp();
                luAlmacenes.Properties.DataSource = dtAlmacenes;
                luAlmacenes.Properties.ValueMember = "IdAlmacen";
                luAlmacenes.Properties.DisplayMember = "Codigo";
            }
        }
    }
}
