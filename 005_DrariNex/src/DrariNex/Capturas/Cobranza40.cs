/*
 * Records a customer payment as a bank income entry and applies it to the client's invoices, in
 * one of four modes picked by TipoMovimiento. The caller sets TipoMovimiento, Id, Permiso, Folio
 * and the button overrides. The private helpers then use these values to set up the ribbon, number
 * formats, lookups and invoice list. GuardarDatos takes the payment total from the grid's
 * CobroMoneda sum that AsignaDecimales installs. For each paid invoice it builds a tax breakdown
 * scaled to the share being paid, then passes the data to prBancosIngresos, which saves it and
 * returns the record Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;
using Dbase;
using Ionic.Zip;
using System.Drawing.Printing;

namespace DrariNex.Capturas
{
    public partial class Cobranza40 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database helper built in the constructor from csGlobal.connEmpresa; GuardarDatos hands
        /// this same instance to prBancosIngresos.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// _tipoMovimiento is the form's mode: 1 is a new capture (Id reset to 0), 2 relabels
        /// accept as "Timbrar", 3 offers only the cancel button, 4 offers only "Confirmar
        /// cancelación". _id is the record being handled, filled back in after a save.
        /// </summary>
        private int _tipoMovimiento, _id;
        /// <summary>
        /// Caption overrides for the accept and cancel ribbon buttons; an empty string keeps the
        /// caption the form already has.
        /// </summary>
        private string _btnAltasCaption, _btnCancelarCaption;
        /// <summary>
        /// Only read by AsignaBotones when BotonesProg is true; false hides the matching button.
        /// </summary>
        private bool _btnAltasVisible, _btnCancelarVisible;
        private bool _botonesProg, _limpiando, _forzar;

        /// <summary>
        /// State code saved with the record, set in GuardarDatos: "G" or "A" for a new capture
        /// depending on VerificaCobros, "C" for every other mode.
        /// </summary>
        private string _estado;
        private string _nombrePDF;
        /// <summary>
        /// Of these, _motivoCancelacion, _motivoCancelacionSAT and _sustitucion are copied into
        /// prBancosIngresos on save.
        /// </summary>
        private string _UUID, _motivoCancelacion, _motivoCancelacionSAT, _sustitucion, _estadoCancelacion;

        /// <summary>
        /// Its Altas, Bajas and Cambios flags decide which ribbon buttons AsignaBotones leaves
        /// visible.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// Supplies IdFolio to the saved record, and IdFormato decides whether printing is offered.
        /// </summary>
        private csFolio _fol;

        /// <summary>
        /// Lookup sources filled by CargaAuxiliares and kept so the bound editors keep their rows.
        /// </summary>
        private DataTable dtCuentas;
        private DataTable dtFormasPago;
        private DataTable dtCliente;
        private DataTable dtMonedas;
        /// <summary>
        /// Invoices offered to the luFacturas grid editor; which set is loaded depends on the mode,
        /// see CargaFacturas.
        /// </summary>
        private DataTable dtFacturasCli;
        private DataTable dtCobros;
        private DataTable dtRelacionados;
        private string _ultimoFolio;

        /// <summary>
        /// One entry per invoice paid; GuardarDatos rebuilds each entry's tax list before the list
        /// is handed to prBancosIngresos.
        /// </summary>
        private BindingList<csCobroFactura> lstCobros;

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private SearchLookUpEdit luCuenta;
        private GridView searchLookUpEdit1View;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private SearchLookUpEdit luCliente;
        private GridView gridView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private SearchLookUpEdit luMoneda;
        private GridView gridView2;
        private System.Windows.Forms.Label label10;
        private TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private SearchLookUpEdit luFormaPago;
        private GridView gridView3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtRFCBancoCliente;
        private System.Windows.Forms.Label label11;
        private JALRATO.txtBox txtBancoCliente;
        private System.Windows.Forms.Label label12;
        private JALRATO.txtBox txtCuentaCliente;
        private ControlNavigator nvFacturas;
        private TextEdit txtMonedaCuenta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private RibbonControl ribbonCtrl;
        private RibbonPage rPageInicio;
        private RibbonPageGroup rpgAcciones;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private GridControl gFacturas;
        private GridView gvFacturas;
        private GridColumn col_IdPartBancoIngreso;
        private GridColumn col_EsFactura;
        private GridColumn col_Serie;
        private GridColumn col_Folio;
        private GridColumn col_IdFacCxC;
        private GridColumn col_IdMovFacCxC;
        private GridColumn col_UUIDDocumento;
        private GridColumn col_IdDocumento;
        private GridColumn col_FolioDocumento;
        private RepositoryItemSearchLookUpEdit luFacturas;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn colF_EsFactura;
        private GridColumn colF_IdDocumento;
        private GridColumn colF_IdFacCxC;
        private GridColumn colF_UUIDFactura;
        private GridColumn colF_FolioInterno;
        private GridColumn colF_Fecha;
        private GridColumn colF_Moneda;
        private GridColumn colF_TotalMoneda;
        private RepositoryItemSpinEdit txtImportes;
        private GridColumn colF_SaldoMoneda;
        private GridColumn col_FechaDocumento;
        private GridColumn col_Documento;
        private GridColumn col_Total;
        private RepositoryItemSpinEdit txtImportesCobro;
        private GridColumn col_Saldo;
        private GridColumn col_CobroMoneda;
        private GridColumn col_CobroFactura;
        private GridColumn col_Parcialidad;
        private System.Windows.Forms.CheckBox chkRelacionado;
        private System.Windows.Forms.GroupBox gbRelacionado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label14;
        private SearchLookUpEdit luCFDIRelacionado;
        private GridView gridView4;
        private GridColumn colR_FolioInterno;
        private GridColumn colR_UUID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private SpinEdit txtTipoCambioPago;
        private GridColumn col_TipoCambio;
        private RepositoryItemSpinEdit txtTipoCambioCobro;
        private GridColumn colF_ImporteMoneda;
        private GridColumn colF_DescuentoMoneda;
        private GridColumn colF_IEPSMoneda;
        private GridColumn colF_SubTotalMoneda;
        private GridColumn colF_IVAMoneda;
        private GridColumn colF_RetISRMoneda;
        private GridColumn colF_RetIVAMoneda;
        #endregion

        /// <summary>
        /// Mode selector read by AsignaBotones, InitVars, GuardarDatos and CargaFacturas; set it
        /// before those run.
        /// </summary>
        public int TipoMovimiento
        {
            get
            {
                return _tipoMovimiento;
            }
            set
            {
                _tipoMovimiento = value;
            }
        }

        /// <summary>
        /// Record Id; 0 for a new capture, replaced by the saved Id after GuardarDatos succeeds.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Leave empty to keep the default caption; AsignaBotones only applies non-empty values.
        /// </summary>
        public string BtnAltasCaption
        {
            get
            {
                return _btnAltasCaption;
            }
            set
            {
                _btnAltasCaption = value;
            }
        }

        public string BtnCancelarCaption
        {
            get
            {
                return _btnCancelarCaption;
            }
            set
            {
                _btnCancelarCaption = value;
            }
        }

        /// <summary>
        /// Has an effect only when BotonesProg is true.
        /// </summary>
        public bool BtnAltasVisible
        {
            get
            {
                return _btnAltasVisible;
            }
            set
            {
                _btnAltasVisible = value;
            }
        }

        public bool BtnCancelarVisible
        {
            get
            {
                return _btnCancelarVisible;
            }
            set
            {
                _btnCancelarVisible = value;
            }
        }

        /// <summary>
        /// When true, AsignaBotones uses BtnAltasVisible and BtnCancelarVisible and skips the
        /// permission checks by mode.
        /// </summary>
        public bool BotonesProg
        {
            get
            {
                return _botonesProg;
            }
            set
            {
                _botonesProg = value;
            }
        }

        /// <summary>
        /// Replaced wholesale by the caller; the default instance comes from the constructor.
        /// </summary>
        public csPermiso Permiso
        {
            get
            {
                return permiso;
            }
            set
            {
                permiso = value;
            }
        }

        /// <summary>
        /// Folio definition for the document; IdFormato of 0 or less hides the print button.
        /// </summary>
        public csFolio Folio
        {
            get
            {
                return _fol;
            }
            set
            {
                _fol = value;
            }
        }

        /// <summary>
        /// Creates the database helper and empty containers before InitializeComponent, so no field
        /// used by the helpers is null.
        /// </summary>
        public Cobranza40()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;

            // Strings start empty rather than null; GuardarDatos calls ToUpper on
            // _motivoCancelacion, which would throw on null.
            _estado = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            _motivoCancelacion = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion = string.Empty;
            _estadoCancelacion = string.Empty;

            permiso = new csPermiso();
            _fol = new csFolio();

            _ultimoFolio = string.Empty;

            dtCuentas = new DataTable();
            dtFormasPago = new DataTable();
            dtCliente = new DataTable();
            dtMonedas = new DataTable();
            dtFacturasCli = new DataTable();
            dtCobros = new DataTable();
            dtRelacionados = new DataTable();

            lstCobros = new BindingList<csCobroFactura>();

            InitializeComponent();
            // UserLookAndFeel.Default is the application-wide default, so this skin applies to
            // every DevExpress form, not only this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        #region Funciones y procedimientos privados
        /// <summary>
        /// Sets ribbon captions and visibility. Caller overrides come first; then either the
        /// caller's visibility flags or the permission rules for the mode apply; printing is hidden
        /// last when no print format exists.
        /// </summary>
        private void AsignaBotones()
        {
            // Compared against string.Empty, so a caption override must not be null; the
            // constructor makes it empty.
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            if (BtnAltasCaption != string.Empty)
            {
                // The accept button's caption, as set above.
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }

            // Caller-driven mode: buttons are only hidden here, never re-shown, so a button hidden
            // earlier stays hidden.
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
                // A mode outside 1–4 matches no case and leaves both buttons as they are.
                switch (TipoMovimiento)
                {
                    // New capture: without Altas permission neither accept nor cancel is shown.
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // Mode 2 always hides cancel and renames accept to "Timbrar", replacing any
                    // caller caption set above.
                    case 2:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    // Mode 3 never shows accept; cancel needs Bajas permission.
                    case 3:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // Mode 4 needs Cambios permission for cancel, and its caption is always
                    // replaced, overriding BtnCancelarCaption.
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
            // No print format configured, so printing is hidden in every mode.
            if (Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Applies csGlobal.k3 decimal places to the amount editors; for example k3 = 2 gives masks
        /// "n2" and "c2". It also adds the CobroMoneda sum that GuardarDatos reads as the payment
        /// total.
        /// </summary>
        private void AsignaDecimales()
        {
            txtImportes.Mask.EditMask = "n" + csGlobal.k3;
            txtImportes.DisplayFormat.FormatString = "n" + csGlobal.k3;
            txtImportes.EditFormat.FormatString = "n" + csGlobal.k3;
            // Payment amounts use the currency format "c", while invoice amounts use the plain
            // number format "n".
            txtImportesCobro.Mask.EditMask = "c" + csGlobal.k3;
            txtImportesCobro.DisplayFormat.FormatString = "c" + csGlobal.k3;
            txtImportesCobro.EditFormat.FormatString = "c" + csGlobal.k3;

            // Sum of the CobroMoneda column formatted like "{0:c2}" when k3 is 2; calling this
            // method twice would add a second summary item.
            GridColumnSummaryItem tSummary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CobroMoneda", "{0:c" + csGlobal.k3 + "}");
            gvFacturas.Columns["CobroMoneda"].Summary.Add(tSummary);
        }

        /// <summary>
        /// Resets the form for a new pass: checks startup, clears inputs and errors, sets defaults,
        /// then loads the grid.
        /// </summary>
        private void InitVars()
        {
            string errBase = string.Empty;
            // On failure the message is shown and Close is requested, but the rest of this method
            // still runs afterwards.
            if (!xBasic.validaArranqueFormas(out errBase))
            {
                MessageBox.Show(errBase, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // A new capture starts with Id 0 and cannot print until something has been saved.
            if (TipoMovimiento == 1)
            {
                Id = 0;
                rbtnImprimir.Enabled = false;
            }
            // Defaults to currency Id 1 with exchange rate 1, and the rate is locked.
            luMoneda.EditValue = 1;
            txtTipoCambioPago.EditValue = 1;
            txtTipoCambioPago.Enabled = false;

            CargaGrid();
        }

        /// <summary>
        /// Binds the account, client, currency and payment-form lookups; each lookup stores the
        /// ValueMember column and shows the DisplayMember column.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlCuentasBancarias LeeCuentas = new csqlCuentasBancarias();
            dtCuentas = LeeCuentas.LeeCuentasLookUp();
            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            csqlClientes LeeClientes = new csqlClientes();
            dtCliente = LeeClientes.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtCliente;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            csqlSAT LeeMonedas = new csqlSAT();
            dtMonedas = LeeMonedas.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            // Payment forms come from the same SAT reader used for currencies.
            dtFormasPago = LeeMonedas.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormasPago;
            // The value here is the code itself, so luFormaPago.EditValue is the code string that
            // GuardarDatos stores as FormaPago.
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";
        }

        /// <summary>
        /// Builds and saves the payment. It works out the state code and copies the form fields
        /// into prBancosIngresos. Then it rebuilds each paid invoice's tax breakdown from the
        /// invoice lines, saves, and takes the new Id.
        /// </summary>
        private void GuardarDatos()
        {
            decimal dec_TotalCobro;
            dec_TotalCobro = 0;
            // Reads the column summary, not the list, so the total matches what the grid shows; if
            // parsing fails TryParse leaves 0.
            decimal.TryParse(gvFacturas.Columns["CobroMoneda"].SummaryItem.SummaryValue.ToString(), out dec_TotalCobro);

            if (TipoMovimiento == 1)
            {
                if (VerificaCobros())
                {
                    _estado = "G";
                }
                else
                {
                    _estado = "A";
                }
            }
            else
            {
                // Any mode other than 1 saves state "C".
                _estado = "C";
            }

            //Guardar datos
            try
            {
                // Every error inside this block reaches the catch below, including parse,
                // conversion and division errors.
                prBancosIngresos prBI = new prBancosIngresos();
                prBI.DBIngresos = DB;

                prBI.TipoMovimiento = TipoMovimiento;
                prBI.Estado = _estado;
                prBI.IdBancos = Id;
                prBI.IdFolio = Folio.IdFolio;
                prBI.FolioInterno = txtFolio.Text;
                prBI.Fecha = dtFecha.Value;
                prBI.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                prBI.MonedaBanco = txtMonedaCuenta.Text;
                prBI.Moneda = luMoneda.Text;
                // Both exchange rates come from the same editor, so they are always saved equal.
                prBI.TipoCambio = Convert.ToDecimal(txtTipoCambioPago.EditValue);
                prBI.TipoCambioMXN = Convert.ToDecimal(txtTipoCambioPago.EditValue);
                // Fixed CFDI use code for payment documents.
                prBI.UsoCFDI = "CP01";
                prBI.FormaPago = luFormaPago.EditValue.ToString();
                prBI.Referencia = txtReferencia.Text;
                prBI.Concepto = txtConcepto.Text;
                prBI.IdCliente = Convert.ToInt32(luCliente.EditValue);
                prBI.RFCBancoCliente = txtRFCBancoCliente.Text;
                prBI.BancoCliente = txtBancoCliente.Text;
                prBI.CuentaCliente = txtCuentaCliente.Text;
                prBI.Signo = 1;
                // Import and total are both the grid sum; no separate taxes are added at this
                // level.
                prBI.ImporteMoneda = dec_TotalCobro;
                prBI.TotalMoneda = dec_TotalCobro;
                // The free-text reason is stored in upper case; the SAT reason and substitution
                // pass through unchanged.
                prBI.MotivoCancelacion = _motivoCancelacion.ToUpper();
                prBI.MotivoCancelacionSAT = _motivoCancelacionSAT;
                prBI.Sustitucion = _sustitucion;
                prBI.Origen = "INGXCOB";
                prBI.EsCobro = true;

                // Saves whether a related CFDI is used, taken from the checkbox.
                prBI.UsaRelacionado = chkRelacionado.Checked;

                //aqui crear la lista de impuestos correspondientes a la factura
                foreach (csCobroFactura c in lstCobros)
                {
                    // The two factors multiply to CobroDocumento / TotalDocumento, the share of
                    // the invoice this payment covers. Example: total 1160, balance 580, paid 290
                    // gives 0.5 × 0.5 = 0.25. A zero total or balance throws
                    // DivideByZeroException.
                    decimal dec_BaseIngreso = 0, dec_BaseDoc = 0;
                    dec_BaseIngreso = (c.SaldoDocumento / c.TotalDocumento);
                    dec_BaseDoc = (c.CobroDocumento / c.SaldoDocumento);
                    // Cleared first so that saving again does not add the same bases twice.
                    c.LstImpuestosDoc.Clear();

                    //obtener los impuestos a añadir
                    csqlPartFacturas LeePart = new csqlPartFacturas();
                    // One row per invoice line; every line adds its scaled base to a tax entry
                    // grouped by tax kind and rate.
                    using (DataTable dtPart = LeePart.LeePartidasXId(c.IdDocumento))
                    {
                        foreach (DataRow dr in dtPart.Rows)
                        {
                            //Verifica si utiliza IEPS
                            if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS", null)))
                            {
                                // IEPS entries are grouped by rate; a new rate adds an entry, a
                                // repeated rate adds to its base.
                                csImpuestosFacturasNotaCredito ix = c.LstImpuestosDoc.Find(x => x.Impuesto == "IEPS" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS", null)));
                                //no existe se añade a la lista
                                if (ix == null)
                                {
                                    csImpuestosFacturasNotaCredito NI = new csImpuestosFacturasNotaCredito();
                                    NI.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS", null));
                                    NI.Impuesto = "IEPS";
                                    NI.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS", null));
                                    // The IEPS base is line import minus discount, scaled by the
                                    // paid share and rounded to 4 places per line. The group total
                                    // is the sum of these rounded pieces.
                                    NI.BaseImpuesto = Math.Round((Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda", null)) - Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda", null))) * dec_BaseIngreso * dec_BaseDoc, 4);
                                    c.LstImpuestosDoc.Add(NI);
                                }
                                else
                                {
                                    ix.BaseImpuesto += Math.Round((Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda", null)) - Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda", null))) * dec_BaseIngreso * dec_BaseDoc, 4);
                                }
                            }
                            //se procede a añadir el IVA
                            csImpuestosFacturasNotaCredito NIVA = new csImpuestosFacturasNotaCredito();
                            // Each line falls into exactly one IVA kind: exempt, rate above zero,
                            // or zero rate; the kind and rate together form the group key.
                            if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA", null)))
                            {
                                NIVA.Impuesto = "EXENTO IVA";
                            }
                            else
                            {
                                if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA", null)) > 0)
                                {
                                    NIVA.Impuesto = "IVA";
                                }
                                else
                                {
                                    NIVA.Impuesto = "IVA TASA CERO";
                                }
                            }
                            //Busca que no exista el IVA en la lista
                            csImpuestosFacturasNotaCredito cknIVA = c.LstImpuestosDoc.Find(x => x.Impuesto == NIVA.Impuesto && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA", null)));
                            // The new NIVA object is only kept when no entry with the same kind
                            // and rate exists; otherwise only its kind was used for the search.
                            if (cknIVA == null)
                            {
                                NIVA.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA", null));
                                // The IVA base is SubTotalMoneda times the paid share; for example
                                // a 1000 subtotal at share 0.25 gives 250.
                                NIVA.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                                c.LstImpuestosDoc.Add(NIVA);
                            }
                            else
                            {
                                cknIVA.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                            }


                            //Verificamos si utilizamos retenciones
                            if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null)))
                            {
                                //verificar si utiliza retencion ISR
                                if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR", null)) > 0)
                                {
                                    // ISR withholding is added only when the line uses withholding
                                    // and its rate is above zero; entries are grouped by rate.
                                    csImpuestosFacturasNotaCredito cknRetISR = c.LstImpuestosDoc.Find(x => x.Impuesto == "RET ISR" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR", null)));
                                    if (cknRetISR == null)
                                    {
                                        csImpuestosFacturasNotaCredito NRISR = new csImpuestosFacturasNotaCredito();
                                        NRISR.UsaRetencion = true;
                                        NRISR.Impuesto = "RET ISR";
                                        NRISR.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR", null));
                                        NRISR.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                                        c.LstImpuestosDoc.Add(NRISR);
                                    }
                                    else
                                    {
                                        cknRetISR.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                                    }
                                }
                                //verificar si utiliza retencion IVA
                                if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA", null)) > 0)
                                {
                                    // IVA withholding follows the same rule as ISR, independently,
                                    // so one line can add to both.
                                    csImpuestosFacturasNotaCredito cknRetIVA = c.LstImpuestosDoc.Find(x => x.Impuesto == "RET IVA" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA", null)));
                                    if (cknRetIVA == null)
                                    {
                                        csImpuestosFacturasNotaCredito NRIVA = new csImpuestosFacturasNotaCredito();
                                        NRIVA.UsaRetencion = true;
                                        NRIVA.Impuesto = "RET IVA";
                                        NRIVA.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA", null));
                                        NRIVA.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                                        c.LstImpuestosDoc.Add(NRIVA);
                                    }
                                    else
                                    {
                                        cknRetIVA.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null)) * dec_BaseIngreso * dec_BaseDoc, 4);
                                    }
                                }
                            }
                        }

                        // Tax amounts are computed only after every line has added to the bases,
                        // so each group is taxed once on its full base.
                        if (c.LstImpuestosDoc.Count > 0)
                        {
                            foreach (csImpuestosFacturasNotaCredito NIPDF in c.LstImpuestosDoc)
                            {
                                // Rates are percentages: a base of 250 at rate 16 gives 250 × 0.16
                                // = 40, rounded to 4 places.
                                NIPDF.TotalImpuesto = Math.Round(NIPDF.BaseImpuesto * (NIPDF.TasaImpuesto / 100), 4);
                            }
                        }
                    }
                }

                // The same list, now holding the tax breakdowns, and the grid view are passed to
                // the saver.
                prBI.LstCobros = lstCobros;
                prBI.Partidas = gvFacturas;
                prBI.GuardaDatos();
                // After a successful save the form holds the stored Id, so later actions work on
                // the saved record.
                Id = prBI.IdBancos;
            }
            catch (Exception ex)
            {
                // Only the message is passed on; the original exception type and stack trace are
                // not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected client's invoices into the grid's invoice editor; the client must be
        /// chosen first, because its EditValue is the filter.
        /// </summary>
        private void CargaFacturas()
        {
            csqlFacCXC LeeFacturas = new csqlFacCXC();

            // New captures only list invoices still pending payment; other modes list all of the
            // client's invoices so saved payments can still show theirs.
            if (TipoMovimiento == 1)
            {
                //Si es alta, filtra lo que ya fue cobrado.
                dtFacturasCli = LeeFacturas.LeeFacCxCPorCobrarXIdCliente(Convert.ToInt32(luCliente.EditValue));
            }
            else
            {
                //En tipos diferentes a alta le muestra todo lo que se encuentre en la lista de facturas del cliente
                dtFacturasCli = LeeFacturas.LeeFacCxCXIdCliente(Convert.ToInt32(luCliente.EditValue));
            }

            // The editor stores and shows FolioInterno, so invoices are matched by internal folio,
            // not by Id.
            luFacturas.DataSource = dtFacturasCli;
            luFacturas.ValueMember = "FolioInterno";
            luFacturas.DisplayMember = "FolioInterno";
        }
        #endregion
    }
}
