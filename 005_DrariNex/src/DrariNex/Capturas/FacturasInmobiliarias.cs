/*
 * Runs a ribbon form that captures a single-concept invoice and saves it through prVentas as
 * document type "FAC". AsignaBotones sets the ribbon buttons from either the caller's flags or the
 * movement type and permissions. AsignaDecimales sets the currency masks, InitVars resets the
 * controls to defaults, and CargaAuxiliares fills every lookup from its catalog table.
 * GuardarDatos reads the controls and the private link ids (quote, remission, CxC, bank) into a
 * prVentas object, sends the one article held in art, calls GuardaDatos and stores the resulting
 * invoice id back in Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Dbase;

namespace DrariNex.Capturas
{
    public partial class FacturasInmobiliarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database handle passed to prVentas as DBVentas in GuardarDatos, so the save runs against
        /// the csGlobal.connEmpresa connection built here.
        /// </summary>
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
        #region variables y propiedades

        /// <summary>
        /// Movement type used both by AsignaBotones to choose the button layout and by GuardarDatos
        /// to choose the state code ("A" only for 1).
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Invoice id: reset to 0 for a new movement, sent as IdFactura and overwritten with the id
        /// prVentas returns after saving.
        /// </summary>
        private int _id;
        /// <summary>
        /// An empty caption means the designer caption is kept; AsignaBotones only replaces
        /// captions that are not empty.
        /// </summary>
        private string _btnAltasCaption = string.Empty;
        private string _btnCancelarCaption = string.Empty;
        /// <summary>
        /// The two visibility flags are read only when BotonesProg is true.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, the caller's visibility flags replace the whole permission and movement-type
        /// switch in AsignaBotones.
        /// </summary>
        private bool _botonesProg;
        /// <summary>
        /// Link ids sent unchanged to prVentas; all five are zeroed for a new movement, and a
        /// positive _idRemision marks the save as a conversion.
        /// </summary>
        private int _idCotizacion;
        private int _idRemision;
        private int _idFacCxC;
        private int _IdBancos;
        private int _idMovFacCxC;
        /// <summary>
        /// Cancellation values passed through on save; the reason is uppercased there, the SAT
        /// reason and substitution go as stored.
        /// </summary>
        private string _motivoCancelacion = string.Empty;
        private string _motivoCancelacionSAT = string.Empty;
        private string _sustitucion = string.Empty;
        private string _estadoCancelacion = string.Empty;
        private bool _limpiando;
        private bool _forzar;
        private bool _cargando;
        private string _estado = string.Empty;
        private string _nombrePDF = string.Empty;
        private string _UUID = string.Empty;

        /// <summary>
        /// Permissions read in AsignaBotones: Altas for new and modify, Bajas for delete, Cambios
        /// for cancel; the Permiso property can replace it.
        /// </summary>
        csPermiso permiso = new csPermiso();
        /// <summary>
        /// Folio whose IdFolio is saved with the invoice and whose IdFormato decides whether
        /// printing is offered.
        /// </summary>
        csFolio _fol = new csFolio();
        /// <summary>
        /// The only article saved with the invoice; InitVars replaces it with an empty csArticulo
        /// for a new movement.
        /// </summary>
        csArticulo art = new csArticulo();
        /// <summary>
        /// Cleared and refilled with just art on every save, so each saved invoice carries exactly
        /// one article line.
        /// </summary>
        private BindingList<csArticulo> lstArticulos = new BindingList<csArticulo>();
        /// <summary>
        /// Lookup sources filled by CargaAuxiliares and bound as DataSource of the matching
        /// SearchLookUpEdit.
        /// </summary>
        System.Data.DataTable dtCotizaciones = new System.Data.DataTable();
        System.Data.DataTable dtClientes = new System.Data.DataTable();
        System.Data.DataTable dtMonedas = new System.Data.DataTable();
        System.Data.DataTable dtArticulos = new System.Data.DataTable();
        System.Data.DataTable dtFormaPagoSat = new System.Data.DataTable();
        System.Data.DataTable dtUsoCFDI = new System.Data.DataTable();
        System.Data.DataTable dtRelacionados = new System.Data.DataTable();
        System.Data.DataTable dtPredios = new System.Data.DataTable();
        System.Data.DataTable dtUUIDRelacionados = new System.Data.DataTable();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgFactura;
        private DevExpress.XtraNavBar.NavBarItem nbiGeneral;
        private DevExpress.XtraNavBar.NavBarItem nbiCFDI;
        private JALRATO.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCFDI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbDescuentos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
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
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoExEdit txtObservaciones;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit txtDiasCredito;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private DevExpress.XtraEditors.TextEdit txtCondicionPago;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SearchLookUpEdit luCotizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdCotizacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;
        private System.Windows.Forms.CheckBox chkContado;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbMetodoPago;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private System.Windows.Forms.CheckBox chkRelacionado;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private System.Windows.Forms.GroupBox gbConcepto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.MemoEdit txtDescripcion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.GroupBox gbInmueble;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label16;
        private JALRATO.txtBox txtPredial;
        private DevExpress.XtraEditors.MemoEdit txtInmueble;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SearchLookUpEdit luPredios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdPredio;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Descripcion;
        private System.Windows.Forms.GroupBox gbImportes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkUsaRetencion;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.SpinEdit txtImporte;
        private DevExpress.XtraEditors.SpinEdit txtDescuento;
        private DevExpress.XtraEditors.SpinEdit txtRetISR;
        private DevExpress.XtraEditors.SpinEdit txtRetIVA;
        private DevExpress.XtraEditors.SpinEdit txtTotal;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.SpinEdit txtIVA;
        private DevExpress.XtraEditors.SpinEdit txtSubTotal;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarFactura;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarRemision;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.GroupBox gbRelacionado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbTipoRelacion;
        private System.Windows.Forms.GroupBox gbRelacionados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private DevExpress.XtraEditors.ControlNavigator cnRelacionados;
        private DevExpress.XtraGrid.GridControl gRelacionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRelacionados;
        private DevExpress.XtraGrid.Columns.GridColumn colFR_UUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luCFDIRelacionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn colRel_Folio;
        private DevExpress.XtraGrid.Columns.GridColumn colRel_UUID;


        /// <summary>
        /// Must be set before AsignaBotones, InitVars and GuardarDatos run, since all three branch
        /// on it.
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

        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Replacing this object changes which buttons AsignaBotones hides.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// Replacing this changes the folio id saved and whether the print button stays visible.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        #endregion variables y propiedades

        /// <summary>
        /// Applies the global skin to the DevExpress default look and feel, which is shared by all
        /// forms that use it, and sets the form icon.
        /// </summary>
        public FacturasInmobiliarias()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sets ribbon button captions and visibility; only hides or relabels buttons, except for
        /// the copy buttons in new mode.
        /// </summary>
        private void AsignaBotones()
        {
            // Overrides are applied first, so in modify and cancel modes the captions set in the
            // switch below replace them; e.g. BtnAltasCaption "Guardar" with TipoMovimiento 2 ends
            // as "Timbrar".
            if (BtnAltasCaption != String.Empty) { this.rbtnAceptar.Caption = BtnAltasCaption; }
            if (BtnCancelarCaption != String.Empty) { this.rbtnCancelar.Caption = BtnCancelarCaption; }

            // Caller-controlled mode: only the two visibility flags matter and the permission
            // checks below are skipped.
            if (BotonesProg)
            {
                if (!BtnAltasVisible) { this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                if (!BtnCancelarVisible) { this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            else
            {
                // A TipoMovimiento outside 1 to 4 matches no case and leaves the designer
                // visibilities as they are.
                switch (this.TipoMovimiento)
                {
                    // Without Altas both accept and cancel are hidden, but the copy-invoice and
                    // copy-remission buttons are still forced visible.
                    case 1:
                        //Nuevo
                        if (!permiso.Altas){
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        rbtnCopiarRemision.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        break;
                    // Cancel is hidden in every modify case; accept stays only with Altas and is
                    // relabelled for stamping.
                    case 2:
                        //Modificar
                        if (!permiso.Altas) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        rbtnAceptar.Caption = "Timbrar";
                        this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    // Delete works through the cancel button, so accept is always hidden and
                    // cancel needs Bajas.
                    case 3:
                        //Eliminar
                        this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas) { this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        break;
                    // Cancelling also goes through the cancel button, relabelled as a confirmation
                    // and gated on Cambios.
                    case 4:
                        //Cancelar FACTURA/NCR
                        if (!permiso.Cambios) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        this.rbtnCancelar.Caption = "Confirmar cancelación";
                        this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }

            // Runs after both branches, so a folio without a print format (IdFormato 0 or
            // negative) hides printing in every mode.
            if (this.Folio.IdFormato <= 0)
            {
                this.rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each mask is "c" plus csGlobal.k3, a currency format whose decimals come from k3; e.g.
        /// k3 of 2 gives "c2", showing 1234.5 as a currency value with two decimals. Seven amount
        /// fields get the same mask.
        /// </summary>
        private void AsignaDecimales()
        {
            ((RepositoryItemTextEdit)(this.txtImporte.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtDescuento.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtIVA.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtSubTotal.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtRetISR.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtRetIVA.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
            ((RepositoryItemTextEdit)(this.txtTotal.Properties)).Mask.EditMask = "c" + csGlobal.k3.ToString();
        }

        private void InitVars()
        {
            string msg = string.Empty;
            if (!xBasic.validaArranqueFormas(out msg))
            {
                MessageBox.Show(msg, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            // Errors and controls are cleared before the defaults below are set, so the defaults
            // are not wiped.
            xBasic.LimpiaErrores(this, this.errorProv);
            xBasic.LimpiaControles(this);

            // Only a new movement clears the id and link ids; other movements keep whatever values
            // the fields already hold.
            if (TipoMovimiento==1) //Nuevo
            {
                this.Id = 0;
                art = new csArticulo();
                _idCotizacion = 0;
                _idRemision = 0;
                _idFacCxC = 0;
                _IdBancos = 0;
                _idMovFacCxC = 0;
                // Payment method starts on the second combo item; GuardarDatos later sends the
                // first three characters of that item's text.
                this.cmbMetodoPago.SelectedIndex = 1;
                this.rbtnImprimir.Enabled = false;
            }
            // Applied for every movement type, as are the date, credit-day and currency defaults
            // below.
            this.chkUsaRetencion.Checked = true;

            // Issue date and due date both start at the current time with zero credit days.
            this.dtFecha.Value = DateTime.Now;
            this.txtDiasCredito.Text = "0";
            this.dtVencimento.Value = DateTime.Now;

            // Currency key 1 selects the dtMonedas row whose IdMoneda is 1, with an exchange rate
            // of 1.
            this.luMoneda.EditValue = 1;
            this.txtTipoCambio.EditValue = (int)1;

            // Opens on the General page rather than the CFDI page.
            navFrame.SelectedPage = navPageGeneral;

        }

        /// <summary>
        /// Copies the form state into a prVentas object, saves it and stores the returned invoice
        /// id in Id.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // Any movement other than new, including delete and cancel, is sent with state
                // "C".
                if (TipoMovimiento == 1)
                {
                    _estado = "A";
                }
                else
                {
                    _estado = "C";
                }
                prVentas e = new prVentas();
                e.DBVentas = DB;
                e.TipoMovimiento = TipoMovimiento;
                e.TipoDoc = "FAC";

                e.IdFactura = Id;
                e.IdCotizacion = _idCotizacion;
                e.IdRemision = _idRemision;
                e.IdFacCxC = _idFacCxC;
                e.IdBancos = _IdBancos;
                e.IdMovFacCxC = _idMovFacCxC;

                e.IdFolio = Folio.IdFolio;
                e.FolioInterno = this.txtFolio.Text;
                e.Estado = _estado;
                e.Fecha = this.dtFecha.Value;

                e.UsaRetencion = this.chkUsaRetencion.Checked;
                e.Contado = this.chkContado.Checked;

                // The client lookup's value member is "Id", so this is the selected client key; a
                // null EditValue converts to 0.
                e.IdCliente = Convert.ToInt32(this.luCliente.EditValue);
                
                // Currency is sent as the displayed Codigo text, not the IdMoneda key held in
                // EditValue.
                e.Moneda = this.luMoneda.Text;
                e.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                e.DiasCredito = Convert.ToInt32(txtDiasCredito.Text);
                e.FechaVencimiento = this.dtVencimento.Value;
                e.Observaciones = txtObservaciones.Text;
                
                e.Descuento1 = Convert.ToDecimal(this.txtDescuento1.EditValue);
                e.Descuento2 = Convert.ToDecimal(this.txtDescuento2.EditValue);
                e.Descuento3 = Convert.ToDecimal(this.txtDescuento3.EditValue);
                e.Descuento4 = Convert.ToDecimal(this.txtDescuento4.EditValue);

                // Takes the first three characters of the combo text as the code; a text shorter
                // than three characters throws here and reaches the catch below.
                e.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                // The payment-method and use lookups store their "Codigo" column as the value, so
                // these send SAT code strings; a null EditValue throws.
                e.FormaPago = this.luFormaPago.EditValue.ToString();
                e.CondicionPago = txtCondicionPago.Text;

                e.UsoCFDI = this.luUsoCFDI.EditValue.ToString();
                
                e.MotivoCancelacion = _motivoCancelacion.ToUpper();
                e.MotivoCancelacionSAT = _motivoCancelacionSAT;
                e.Sustitucion = _sustitucion;

                e.PuntoVenta = false;

                // A positive remission id flags the invoice as a conversion; zero or a negative id
                // does not.
                if (_idRemision > 0)
                {
                    e.EsConversion = true;
                }
                else
                {
                    e.EsConversion = false;
                }

                // When checked, the relation type is the first two characters of the combo text
                // and the UUID list is rebuilt from scratch, so only the current grid rows are
                // sent; e.g. three rows send three UUIDs. When unchecked, the list is left
                // untouched.
                e.UsaRelacionado = chkRelacionado.Checked;
                if (e.UsaRelacionado)
                {
                    e.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                    e.LstRelacionados.Clear();

                    for (int i = 0; i < gvRelacionados.DataRowCount; i++)
                    {
                        e.LstRelacionados.Add(gvRelacionados.GetRowCellValue(i, "UUID").ToString());
                    }
                   
                }


                // Replaces any previous content so repeated saves do not stack articles.
                lstArticulos.Clear();
                lstArticulos.Add(art);

                e.LstArticulos = lstArticulos;

                // Id is read back after the save so later work on this form uses the stored
                // invoice.
                e.GuardaDatos();

                Id = e.IdFactura;
            }
            catch (Exception ex)
            {

                // Callers receive a plain Exception carrying only the original message; the
                // original exception type is not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Binds each lookup to its catalog table: ValueMember is the key stored in EditValue, and
        /// DisplayMember is the column shown in the editor.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlSAT sat = new csqlSAT();

            // Currencies are keyed by IdMoneda, which is what InitVars sets to 1.
            dtMonedas = sat.LeeSATMonedas();
            luMoneda.Properties.DataSource  = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            csqlCotizaciones cot = new csqlCotizaciones();
            dtCotizaciones = cot.LeeCotizacionLookup();
            luCotizacion.Properties.DataSource = dtCotizaciones;
            luCotizacion.Properties.ValueMember = "IdCotizacion";
            luCotizacion.Properties.DisplayMember = "FolioInterno";

            // This local art shadows the art field, so the article saved by GuardarDatos is not
            // touched here.
            csqlArticulos art = new csqlArticulos();
            dtArticulos = art.LeeArticulosLookUpConImpuestosCosto();
            luArticulos.Properties.DataSource = dtArticulos;
            luArticulos.Properties.ValueMember = "IdArticulo";
            luArticulos.Properties.DisplayMember = "Codigo";

            // Forms of payment and CFDI uses both come from this second csqlSAT instance and are
            // keyed by their SAT "Codigo".
            csqlSAT satCfdi = new csqlSAT();
            dtFormaPagoSat = satCfdi.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormaPagoSat;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";

            dtUsoCFDI = satCfdi.LeeSATUsoCFDI(false);
            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";

            // Clients are keyed by "Id", the value GuardarDatos converts into IdCliente.
            csqlClientes cli = new csqlClientes();
            dtClientes = cli.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo"; 

            // Properties lookup keyed by IdPredio and showing its Codigo.
            csqlPredios pre = new csqlPredios();
            dtPredios = pre.LeePrediosLookUp();
            luPredios.Properties.DataSource = dtPredios;
            luPredios.Properties.ValueMember = "IdPredio";
            luPredios.Properties.DisplayMember = "Codigo";
        }
    }
}
