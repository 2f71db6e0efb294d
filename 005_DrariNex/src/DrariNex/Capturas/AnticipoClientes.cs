/*
 * Drives a ribbon form that captures, saves, stamps, cancels and prints customer advance payments
 * kept as bank income records. TipoMovimiento selects the mode. On Load the form sets button
 * visibility and number formats, clears itself and binds the lookup catalogs; in modes 2 to 4 it
 * then reloads the saved record by Id and locks the inputs. Changing the amount or the VAT rate
 * calls totaliza, which rebuilds a single SAT concept line; the save and CFDI builders read that
 * line together with the exchange-rate list. The ribbon handlers chain validation, a save wrapped
 * in opening and closing DB's connection, optional stamping, printing and closing, and they change
 * TipoMovimiento and the _estado letter as they go. The _limpiando flag silences change and
 * validation handlers while the form is being reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using Dbase;

namespace DrariNex.Capturas
{
    public partial class AnticipoClientes : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region variables
        /// <summary>
        /// Built once in the constructor from csGlobal.connEmpresa. guardarDatos passes it to the
        /// saver, and the action handlers open its connection just before each save and close it in
        /// a finally block.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// Mode switch read by asignaBotones, the Load handler and both action handlers. The action
        /// handlers change it during a workflow, for example to 2 before a cancellation save or a
        /// stamp, and set it back when that step fails.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Key of the bank income record. It is zero for a new advance until guardarDatos copies
        /// back the key the saver assigned; after that, stamping, cancellation and printing all use
        /// it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Read from the loaded record and sent back unchanged on save; set to zero for a new
        /// entry.
        /// </summary>
        private int _IdFacCxC;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// One-letter state of the record. guardarDatos writes G on a new entry and C on any other
        /// save, stamping sets T, and a cancellation request sets P. cargaDatos reads it to choose
        /// the banner and buttons, and printing passes it to the report viewer.
        /// </summary>
        private string _estado;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// Filled by the cancellation input box or from the loaded record. It is sent upper-cased
        /// on save and unchanged to the cancellation requests.
        /// </summary>
        private string _motivoCancelacion;
        /// <summary>
        /// Status text returned by the cancellation status query. Only "CANCELADO", in any letter
        /// case, lets the final cancellation go ahead.
        /// </summary>
        private string _estadoCancelacion;
        private string _nombrePDF;
        /// <summary>
        /// UUID of the stamped document, read in cargaDatos and sent when the cancelled stamp is
        /// registered.
        /// </summary>
        private string _UUID;
        private csPermiso permiso;
        private csFolio _fol;
        /// <summary>
        /// True while the form is being reset. Change handlers and most Validating handlers then
        /// return early, so clearing fields neither recalculates totals nor raises errors.
        /// </summary>
        private bool _limpiando;
        private bool _botonesProg;

        /// <summary>
        /// One-shot flag set just before a lookup's ShowPopup call. The matching QueryPopUp handler
        /// cancels that popup and clears the flag, so the next request opens normally.
        /// </summary>
        private bool _forzar;

        /// <summary>
        /// SAT concept lines shown in the grid and sent to the saver and the CFDI builder. totaliza
        /// always rebuilds it to exactly one line, and initVars empties it.
        /// </summary>
        private List<csConceptoSAT> _lstConcepto;

        /// <summary>
        /// Catalog tables bound to the lookups. The Uso CFDI table is reloaded for each customer;
        /// the others are loaded once on Load.
        /// </summary>
        private DataTable dtCuentas;
        private DataTable dtClientes;
        private DataTable dtMonedas;
        private DataTable dtFormasPago;
        private DataTable dtUsoCFDI;

        /// <summary>
        /// Exchange-rate pairs shown in the rates grid. revalida needs at least one entry and every
        /// rate above zero. configuraMonedas replaces the list object, so the grid must be rebound
        /// through despliegaTiposCambio afterwards.
        /// </summary>
        private List<csTipoCambio> lstTiposCambio;
        #endregion

        #region propiedades
        /// <summary>
        /// Set by whoever opens the form before it is shown. Load reads it once to choose between a
        /// blank entry and loading record Id.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }
        /// <summary>
        /// Must be set by the opener for modes 2 to 4, because cargaDatos loads the record with
        /// this key.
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
        /// When true, asignaBotones shows or hides Aceptar and Cancelar from BtnAltasVisible and
        /// BtnCancelarVisible instead of from the permission flags and the mode.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }
        /// <summary>
        /// Its Altas, Bajas and Cambios flags decide which action buttons asignaBotones and
        /// cargaDatos leave visible.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }
        /// <summary>
        /// IdFormato above zero enables printing, Automatico locks the folio box, Fecha sets the
        /// allowed date period, and IdFolio is passed on save.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }
        #endregion

        #region constructores
        /// <summary>
        /// The form's state objects are created before InitializeComponent. The skin line changes
        /// the application-wide default look and feel, not only this form.
        /// </summary>
        public AnticipoClientes()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _estado = string.Empty;
            _motivoCancelacion = string.Empty;
            _estadoCancelacion = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            permiso = new csPermiso();
            _fol = new csFolio();

            _lstConcepto = new List<csConceptoSAT>();

            dtCuentas = new DataTable();
            dtClientes = new DataTable();
            dtMonedas = new DataTable();
            dtFormasPago = new DataTable();
            dtUsoCFDI = new DataTable();

            lstTiposCambio = new List<csTipoCambio>();

            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }
        #endregion

        #region Rutinas y Funciones
        private void asignaBotones()
        {
            #region botones
            // Each caption override applies only when it is non-empty, so an empty string keeps
            // the designer caption.
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // Without BotonesProg, visibility follows the mode. A new entry without Altas
                // hides both actions. Stamping renames Aceptar to Timbrar and hides Cancelar.
                // Cancelling hides Aceptar and keeps Cancelar only with Bajas. Confirming hides
                // Aceptar, renames Cancelar and keeps it only with Cambios.
                switch (TipoMovimiento)
                {
                    case 1:// alta
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2: //timbrado
                        if (!permiso.Altas)
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case 3:// baja
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case 4:// cancelado SAT
                        if (!permiso.Cambios)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }
            #endregion
            // Regardless of mode, the print button is hidden when there is no print format
            // (IdFormato zero or less).
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        /// <summary>
        /// Rebuilds every currency mask and format from csGlobal.k3 and the quantity format from
        /// csGlobal.k1, replacing the fixed "c2" and "n2" set in the designer. For example, a k3
        /// value of 4 gives "c4".
        /// </summary>
        private void asignaDecimales()
        {
            txtImporte.Properties.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtImporte.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtImporte.Properties.EditFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtIVA.Properties.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtIVA.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtIVA.Properties.EditFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtTotal.Properties.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtTotal.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtTotal.Properties.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

            txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtImportes.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtImportes.EditFormat.FormatString = "c" + csGlobal.k3.ToString();
        }
        /// <summary>
        /// Clears every control and error mark, then restores the defaults. Only a new entry also
        /// drops the record keys and exchange rates and disables printing.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if(TipoMovimiento == 1)
            {
                Id = 0;
                _IdFacCxC = 0;

                lstTiposCambio.Clear();
                despliegaTiposCambio();

                rbtnImprimir.Enabled = false;
            }

            // Sets the default currency key 1. In Load this runs before cargaAuxiliares binds the
            // currency catalog.
            luMoneda.EditValue = 1;

            txtMetodoPago.Text = "PUE - Pago en una exhibición";
            
            // Index 1 selects "8" from the designer items 0, 8 and 16. If the index changes and
            // _limpiando is false, the combo's handler runs totaliza.
            cmbTasaIVA.SelectedIndex = 1;

            // Emptying the list after the rate is set discards any line totaliza just built. A
            // fresh form therefore has no concept row, and revalida rejects a save until a change
            // to txtImporte runs totaliza.
            _lstConcepto.Clear();
            cargaGrid();
        }
        /// <summary>
        /// Binds the grid to the concept list itself, so it shows whatever totaliza or initVars
        /// last left there. Binding errors go to a message box, and EndUpdate runs either way.
        /// </summary>
        private void cargaGrid()
        {
            gConcepto.BeginUpdate();
			try
            {
                gConcepto.DataSource = _lstConcepto;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al generar el concepto del anticipo: "
                    + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gConcepto.EndUpdate();
        }
        /// <summary>
        /// Loads the Uso CFDI catalog filtered by the customer's PersonaFisica flag and binds it by
        /// Codigo. This list exists only after a customer has been chosen.
        /// </summary>
        private void cargaUsoCFDI(bool TipoPersona)
        {
            csqlSAT sat = new csqlSAT();

            dtUsoCFDI = sat.LeeSATUsoCFDI(TipoPersona);

            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";
        }
        /// <summary>
        /// Binds the account, customer, currency and payment-form lookups. The first three use
        /// their key columns as values; payment form uses its text Codigo.
        /// </summary>
        private void cargaAuxiliares()
        {
            csqlCuentasBancarias ctas = new csqlCuentasBancarias();

            dtCuentas = ctas.LeeCuentasLookUp();

            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            csqlClientes cli = new csqlClientes();

            dtClientes = cli.LeeClientesLookUp();

            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            csqlSAT sat = new csqlSAT();

            dtMonedas = sat.LeeSATMonedas();

            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            dtFormasPago = sat.LeeSATFormasPago();

            luFormaPago.Properties.DataSource = dtFormasPago;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";
        }
        /// <summary>
        /// Setting DataSource to null first makes the grid rebind even when the same list instance
        /// is assigned again, because a plain List raises no change notifications.
        /// </summary>
        private void despliegaTiposCambio()
        {
            gTiposCambio.DataSource = null;
            gTiposCambio.DataSource = lstTiposCambio;
            gTiposCambio.ForceInitialize();
        }
        /// <summary>
        /// Rebuilds the rate pairs from the account currency text and the document currency text
        /// through xBasic.CargaMonedas, then rebinds. It runs when luMoneda loses focus.
        /// </summary>
        private void configuraMonedas()
        {
            lstTiposCambio.Clear();

            lstTiposCambio = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);
            despliegaTiposCambio();
        }
        /// <summary>
        /// Copies the form into a prBancosIngresos and saves it; the caller must already have
        /// opened DB's connection. Any failure is rethrown as a plain Exception that carries only
        /// the message.
        /// </summary>
        private void guardarDatos()
        {
            // New entries are stored as G. Every other save, which the cancel handler makes with
            // TipoMovimiento switched to 2, is stored as C.
            if (TipoMovimiento == 1) // Altas
            {
                _estado = "G";
            }
            else
            {
                _estado = "C";
            }
            try
            {
                prBancosIngresos bco = new prBancosIngresos();

                bco.DBIngresos = DB;
                bco.TipoMovimiento = TipoMovimiento;
                bco.IdFolio = Folio.IdFolio;
                bco.IdBancos = Id;
                bco.IdFacCxC = _IdFacCxC;
                bco.FolioInterno = txtFolio.Text;
                bco.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                bco.MonedaBanco = txtMonedaCuenta.Text;
                bco.Estado = _estado;
                bco.Fecha = dtFecha.Value;
                // Radio index 0 is Transferencia and index 1 is Cheque, as set in the designer.
                bco.TipoReferencia = rgTipoReferencia.SelectedIndex;
                bco.Referencia = txtReferencia.Text;
                bco.IdCliente = Convert.ToInt32(luCliente.EditValue);
                bco.Concepto = txtConcepto.Text;
                bco.Signo = 1;
                bco.MetodoPago = "PUE";
                // A null lookup value here throws on ToString; the catch below turns that into a
                // plain Exception with the message.
                bco.FormaPago = luFormaPago.EditValue.ToString();
                bco.UsoCFDI = luUsoCFDI.EditValue.ToString();
                bco.Moneda = luMoneda.Text;
                bco.ImporteMoneda = Convert.ToDecimal(txtImporte.EditValue);
                // The rate is stored as the percentage itself, for example 16, not 0.16.
                bco.TasaIVA = Convert.ToDecimal(cmbTasaIVA.EditValue);
                bco.IVAMoneda = Convert.ToDecimal(txtIVA.EditValue);
                bco.TotalMoneda = Convert.ToDecimal(txtTotal.EditValue);
                bco.MotivoCancelacion = _motivoCancelacion.ToUpper();
                bco.Origen = "ANTCLI";
                bco.EsAnticipo = true;
                bco.LstTiposCambio = lstTiposCambio;
                bco.LstConceptoSAT = _lstConcepto;
            
                bco.GuardaDatos();

                // Keeps the key assigned by the save, so stamping and printing act on the new
                // record.
                Id = bco.IdBancos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the in-memory rate list with the rows saved for record Id, keeping each row's
        /// IdPartTipoCambioBanco as IdDocumento, then rebinds the grid.
        /// </summary>
        private void cargaTiposCambio()
        {
            lstTiposCambio.Clear();

            csqlPartTipoCambioBancos pt = new csqlPartTipoCambioBancos();

            using (DataTable dt = pt.LeePartTipoCambioBancosxIdBanco(Id))
            {
                foreach (DataRow row in dt.Rows)
                {
                    csTipoCambio tc = new csTipoCambio();

                    tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartTipoCambioBanco", null));
                    tc.DeMoneda = xBasic.AsignaCampo(row, "DeMoneda", null);
                    tc.AMoneda = xBasic.AsignaCampo(row, "AMoneda", null);
                    tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));

                    lstTiposCambio.Add(tc);
                }
                despliegaTiposCambio();
            }
        }
        /// <summary>
        /// Loads record Id into the controls and sets the banner and buttons from its state. If no
        /// row is found the controls stay blank, but the rates are still loaded. Errors end in a
        /// message box rather than an exception.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlBancos bco = new csqlBancos();

                using (DataTable dt = bco.LeeBancosxId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];

                        _estado = xBasic.AsignaCampo(row, "Estado", null);
                        _IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(row, "IdFacCxC", null));
                        _nombrePDF = xBasic.AsignaCampo(row, "NombreXML", null) + ".pdf";
                        _UUID = xBasic.AsignaCampo(row, "UUID", null);

                        txtFolio.Text = xBasic.AsignaCampo(row, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "Fecha", null));
                        luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCuentaBancaria", null));
                        txtReferencia.Text = xBasic.AsignaCampo(row, "Referencia", txtReferencia);
                        // The customer is set before UsoCFDI, so the customer's change handler
                        // binds that customer's Uso CFDI catalog before the saved code is assigned
                        // to the lookup.
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCliente", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtConcepto.Text = xBasic.AsignaCampo(row, "Concepto", txtConcepto);
                        luFormaPago.EditValue = xBasic.AsignaCampo(row, "FormaPago", null);
                        luUsoCFDI.EditValue = xBasic.AsignaCampo(row, "UsoCFDI", null);
                        // Setting the amount raises its change handler, because _limpiando is
                        // false here. totaliza then rebuilds IVA, total and the concept line from
                        // the loaded amount and the combo's current rate.
                        txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null));
                        cmbTasaIVA.Text = xBasic.AsignaCampo(row, "TasaIVA", null);

                        // The banner shows for every state. State C keeps the designer text
                        // DOCUMENTO CANCELADO in red, while T turns the banner teal.
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            case "T":
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = System.Drawing.Color.Teal;
                                break;
                            // A pending cancellation shows the motive button and hides Aceptar.
                            // Cancelar stays only outside stamping mode and only with the Bajas
                            // permission.
                            case "P":
                                _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";

                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                                if (TipoMovimiento == 2)
                                {
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                } else
                                    if (!Permiso.Bajas)
                                {
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                                break;
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
                               
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                        }
                    }
                }
                // Runs even when no row was found; the rate list is then empty.
                cargaTiposCambio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del anticipo: " 
                    + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Makes every input read-only for modes 2 to 4, including the rates grid. The action
        /// buttons are left as they are.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            txtConcepto.Bloquea();
            luFormaPago.ReadOnly = true;
            luUsoCFDI.ReadOnly = true;
            txtImporte.ReadOnly = true;
            cmbTasaIVA.ReadOnly = true;
        }
        /// <summary>
        /// Checks what the Validating handlers cannot: at least one concept row, at least one rate
        /// pair, and every rate above zero. The first failure sets error and returns false; for
        /// example, a USD to MXN pair with rate 0 gives a message naming those two currencies.
        /// </summary>
        private bool revalida(out string error)
        {
            error = string.Empty;

            if (gvConcepto.DataRowCount <= 0)
            {
                error = "No se puede ingresar un anticipo a clientes sin una partida, favor de verificar";
                return false;
            }
            if (lstTiposCambio.Count <= 0)
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }
            foreach(csTipoCambio tc in lstTiposCambio)
            {
                if(tc.TipoCambio <= 0)
                {
                    error = "Favor de indicar el tipo de cambio para las monedas: " 
                        + tc.DeMoneda + " a " + tc.AMoneda;

                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Recomputes IVA, total and the single concept line from the amount and the rate combo.
        /// With amount 1000 and rate "16": IVA is 1000 × 0.16 = 160 and total is 1160. The line
        /// then carries unit price, import and subtotal 1000, total 1160 and tax base 1000.
        /// </summary>
        private void totaliza()
        {
            decimal imp = 0;
            decimal petc = 0;
            decimal iva = 0;

            // An unparsable rate leaves petc at 0, so IVA becomes 0.
            decimal.TryParse(cmbTasaIVA.EditValue.ToString(), out petc);
            txtIVA.EditValue = Convert.ToDecimal(txtImporte.EditValue) * (petc / 100);

            // Reading the amount and IVA back through TryParse treats any unparsable value as 0.
            decimal.TryParse(txtImporte.EditValue.ToString(), out imp);
            decimal.TryParse(txtIVA.EditValue.ToString(), out iva);
            txtTotal.EditValue = imp + iva;


            _lstConcepto.Clear();

            csConceptoSAT conceptos = new csConceptoSAT();

            // Fixed codes for the advance concept. Quantity is always 1, so the unit price equals
            // the amount.
            conceptos.Codigo = "ANT";
            conceptos.Descripcion = "ANTICIPO";
            conceptos.CodigoSAT = "84111506";
            conceptos.UnidadMedida = "NO APLICA";
            conceptos.UnidadSAT = "ACT";
            conceptos.Cantidad = 1;
            conceptos.PrecioUnitario = imp;
            conceptos.Importe = imp;
            conceptos.Subtotal = imp;
            conceptos.Total = imp + iva;

            // A single IVA entry of type Tasa; TasaIVA keeps the percentage form, for example 16.
            csImpuestosConceptoSAT impuestos = new csImpuestosConceptoSAT();

            impuestos.Impuesto = "IVA";
            impuestos.TipoFactor = "Tasa";
            impuestos.TasaIVA = petc;
            impuestos.IVA = iva;
            impuestos.BaseImpuesto = imp;

            conceptos.LstImpuestos.Add(impuestos);

            _lstConcepto.Add(conceptos);

            // Rebinds so the grid shows the new line; revalida counts rows through this grid.
            cargaGrid();
        }
        /// <summary>
        /// Builds and issues the CFDI for record Id through prFacV33. Folio and series come from
        /// the saved record, and receptor data from the customer. Failures, including a missing
        /// record row, are rethrown as a plain Exception with only the message.
        /// </summary>
        private void timbrarCFDI()
        {
            decimal TipoCambio = 0;

            // With one rate pair, that rate is used; with two or more, the second pair's rate is
            // used; with none, the rate stays 0.
            if (lstTiposCambio.Count == 1)
            {
                TipoCambio = lstTiposCambio[0].TipoCambio;
            }
            if (lstTiposCambio.Count > 1)
            {
                TipoCambio = lstTiposCambio[1].TipoCambio;
            }

            try
            {
                prFacV33 xml = new prFacV33();

                xml.TipoMovimiento = TipoMovimiento;
                xml.TipoDocumento = "ANTICIPO";
                xml.IdBanco = Id;

                csqlBancos bco = new csqlBancos();

                using (DataTable dt = bco.LeeBancosxId(Id))
                {
                    DataRow row = dt.Rows[0];

                    xml.Folio = xBasic.AsignaCampo(row, "Folio", null);
                    xml.Serie = xBasic.AsignaCampo(row, "Serie", null);
                }

                // Format "s" produces the sortable yyyy-MM-ddTHH:mm:ss pattern.
                xml.Fecha = dtFecha.Value.ToString("s");
                // Keeps the first two characters of the payment-form code; a shorter code makes
                // Substring throw.
                xml.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                // Subtotal and total are sent with two fixed decimals, so 1000 becomes 1000.00.
                xml.SubTotal = Convert.ToDecimal(txtImporte.EditValue).ToString("f2");
                xml.Moneda = luMoneda.Text;
                // The rate is sent only for a currency other than MXN, with four decimals; for
                // example, 17.5 becomes 17.5000.
                if (xml.Moneda != "MXN")
                {
                    xml.TipoCambio = Convert.ToDecimal(TipoCambio).ToString("f4");
                }
                xml.Total = Convert.ToDecimal(txtTotal.EditValue).ToString("f2");
                xml.TipoComprobante = "I";
                xml.MetodoPago = "PUE";

                csqlClientes cli = new csqlClientes();

                using (DataTable dt = cli.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow row = dt.Rows[0];

                    xml.RfcReceptor = xBasic.AsignaCampo(row, "RFC", null);
                    xml.NombreReceptor = xBasic.AsignaCampo(row, "Nombre", null);

                    // Customers flagged Extranjero also send their IdFiscal.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(row, "Extranjero", null)))
                    {
                        xml.IdFiscalReceptor = xBasic.AsignaCampo(row, "IdFiscal", null);
                    }
                    // Keeps the first three characters of the Uso CFDI code; a shorter code makes
                    // Substring throw.
                    xml.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                    
                }
                xml.LstConceptos = _lstConcepto;

                xml.CreaCFDI();

                // _nombrePDF is derived from the XML name the builder produced.
                _nombrePDF = xml.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the cancellation request for record Id with the stored motive; on success the
        /// caller marks the state P. Errors come back as a plain Exception with only the message.
        /// </summary>
        private void solicitaCancelacion()
        {
            try
            {
                prCancelaCFDI cfdi = new prCancelaCFDI();

                cfdi.IdDocumento = Id;
                cfdi.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cfdi.TipoDocumento = "ANTICIPO";
                cfdi.MotivoCancelacion = _motivoCancelacion;
                cfdi.SolicitaCancelacion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Registers the cancelled stamp for _UUID with TipoMov 2. It is called only after the
        /// final cancellation save, and only when csGlobal.facturarEnPruebas is false. It has no
        /// catch, so a failure reaches the caller's catch.
        /// </summary>
        private void registraZalnerenMQ()
        {
            prTimbresZalneren tim = new prTimbresZalneren();

            tim.TipoMov = 2; //Cancelar timbre
            tim.UUID = _UUID;
            tim.RegistraTimbreZalnerenMQ();
        }
        /// <summary>
        /// Queries the cancellation status and returns true only when it reads CANCELADO in any
        /// letter case. The text is kept in _estadoCancelacion for the caller's message.
        /// </summary>
        private bool confirmaCancelacion()
        {
            try
            {
                prCancelaCFDI cfdi = new prCancelaCFDI();

                cfdi.IdDocumento = Id;
                cfdi.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cfdi.TipoDocumento = "ANTICIPO";
                cfdi.MotivoCancelacion = _motivoCancelacion;

                _estadoCancelacion = cfdi.SolicitaEstado();
                if(_estadoCancelacion.ToUpper() !="CANCELADO")
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return true;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Runs once on open: buttons and formats first, then a cleared form, then the catalogs.
        /// Modes 2 to 4 then load record Id and lock the inputs.
        /// </summary>
        private void AnticipoClientes_Load(object sender, EventArgs e)
        {
            string error = string.Empty;
            if (!xBasic.validaArranqueFormas(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

            asignaBotones();
            asignaDecimales();
            initVars();
            cargaAuxiliares();

            switch (TipoMovimiento)
            {
                case 1: // alta
                    // With an automatic folio the folio box is locked and the date takes focus;
                    // txtFolio_Validating skips all its checks in that case.
                    if (Folio.Automatico)
                    {
		                txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                    {
                        txtFolio.Focus();
                    }
                    break;
                case 2: // change
                case 3: // baja
                case 4: // cancelado SAT
                    cargaDatos();
                    bloqueaCaptura();
                    // The checkbox appears only in cancel mode. When it is checked, rbtnCancelar
                    // saves the cancellation directly instead of sending a request, even for a
                    // stamped document.
                    if (TipoMovimiento == 3)
                    {
                        chkCanceladoSAT.Visible = true;
                    }
                    break;
            }
        }
        private void AnticipoClientes_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form after each resize.
            Refresh();
        }
        /// <summary>
        /// Shows the lookup text as Codigo - Banco for the row matching the value; when no row
        /// matches, the default text stays.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var searchLookUpEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            var view = (searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as System.Data.DataRowView);

            if (view != null)
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Banco"]?.ToString();
        }
        /// <summary>
        /// Does nothing while the form is being cleared. Otherwise _forzar suppresses the popup,
        /// and the selected account's Moneda column is copied into the read-only account currency
        /// box, which configuraMonedas later reads.
        /// </summary>
        private void luCuenta_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luCuenta.ShowPopup();

            var view2 = (luCuenta.Properties.GetRowByKeyValue(luCuenta.EditValue) as System.Data.DataRowView);

            if (view2 != null)
            {
                txtMonedaCuenta.Text = view2["Moneda"].ToString();
            }
        }
        /// <summary>
        /// Cancels exactly one popup request after a forced ShowPopup, then resets the flag.
        /// </summary>
        private void luCuenta_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        /// <summary>
        /// Shows the lookup text as Codigo - Nombre for the matching customer row.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var searchLookUpEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            var view = (searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as System.Data.DataRowView);

            if (view != null)
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Nombre"]?.ToString();
        }
        /// <summary>
        /// After suppressing the popup, reloads the Uso CFDI catalog using the customer's
        /// PersonaFisica flag. If no customer row is found, the previous catalog stays bound.
        /// </summary>
        private void luCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luCliente.ShowPopup();

            csqlClientes cli = new csqlClientes();

            using(DataTable dt = cli.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
            {
                if(dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                    cargaUsoCFDI(Convert.ToBoolean(xBasic.AsignaCampo(row, "PersonaFisica", null)));
                }
            }
        }
        private void luCliente_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        /// <summary>
        /// Shows the lookup text as Codigo - Descripcion for the matching payment form.
        /// </summary>
        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var searchLookUpEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            var view = (searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as System.Data.DataRowView);

            if (view != null)
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
        }
        /// <summary>
        /// Shows the lookup text as Codigo - Descripcion for the matching Uso CFDI row.
        /// </summary>
        private void luUsoCFDI_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var searchLookUpEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            var view = (searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as System.Data.DataRowView);

            if (view != null)
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
        }
        /// <summary>
        /// Exchange rates are rebuilt when the currency box loses focus, not on each change, and
        /// not while the form is being cleared.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            configuraMonedas();
        }
        /// <summary>
        /// Every amount change recalculates the totals and the concept line.
        /// </summary>
        private void txtImporte_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            totaliza();
        }
        /// <summary>
        /// Rate changes recalculate as well; setting SelectedIndex in code also raises this event.
        /// </summary>
        private void cmbTasaIVA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            totaliza();
        }
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Disables all actions first so the click cannot run twice. Each failure path re-enables
        /// the buttons the user may retry with.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnImprimir.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnAceptar.Enabled = false;

            // Runs every Validating handler on the form; if any cancels, the handler stops here
            // with the buttons restored.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnImprimir.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string mensaje = string.Empty;
            if (!revalida(out mensaje))
            {
                rbtnAceptar.Enabled = true;
                rbtnImprimir.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                MessageBox.Show(mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (TipoMovimiento)
            {
                case 1: // alta
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection opens before the save and closes in finally, on failure
                        // as well.
                        DB.ComandosDB.AbreConexion();

                        guardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: "
                            + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?"
                            , "Timbrar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Switching to 2 first makes the CFDI builder run in stamping mode. If
                            // stamping fails, the mode stays 2 and the button reads Timbrar, so
                            // the next click takes the stamping branch for the saved Id.
                            TipoMovimiento = 2;
                            timbrarCFDI();
                            _estado = "T";

                            rbtnImprimir.Enabled = true;
                        }
                        else
                        {
                            // Declining leaves the record in state G; the flow still prints if a
                            // format exists and resets for a new entry.
                            rbtnImprimir.Enabled = true;
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " 
                            + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    // Printing goes through the print button so its handler does the work; an
                    // error there leaves only Salir enabled.
                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception exFor)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " 
                            + exFor.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // The reset runs with _limpiando on, so cleared fields trigger no totals or
                    // validation errors. TipoMovimiento returns to 1 in case stamping switched it
                    // to 2.
                    _limpiando = true;

                    TipoMovimiento = 1;
                    initVars();
                    dtFecha.Focus();

                    rbtnImprimir.Enabled = false;
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;

                    _limpiando = false;

                    break;
                case 2: // timbrado

                    // Stamps the record loaded for Id, prints if a format exists, then closes. A
                    // stamping failure leaves the form open for another try.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        timbrarCFDI();
                        _estado = "T";

                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " 
                            + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception exFor)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " 
                            + exFor.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    Close();

                    break;
            }
        }
        /// <summary>
        /// In new-entry mode this clears the form. In cancel mode it asks for a motive and then
        /// either sends a cancellation request or saves the cancellation. In confirm mode it checks
        /// the status before the final save.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnImprimir.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:// alta
                    try
                    {
                        _limpiando = true;

                        initVars();
                        dtFecha.Focus();

                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " 
                            + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        rbtnImprimir.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 3: // baja
                    _motivoCancelacion = string.Empty;
                    // The validator returns an empty string for accepted input and the error text
                    // for an empty motive.
                    var validacion = new InputBoxValidation(val => val != "" ? "" : "El motivo de cancelación no puede ser vacío");

                    if (csInputBox.Show("Cancelación de anticipos de clientes", "Motivo de cancelación:", ref _motivoCancelacion, validacion, true, false) == DialogResult.OK)
                    {
                        // A stamped document not marked as cancelled on the SAT portal goes
                        // through a cancellation request (state P). Any other state, or a checked
                        // box, is cancelled directly by saving.
                        if (_estado == "T" && !chkCanceladoSAT.Checked)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                solicitaCancelacion();
                                _estado = "P";
                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación en el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                rbtnSalir.Enabled = true;
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // Saving with mode 2 makes guardarDatos store state C; the mode is
                                // set back to 3 if the save fails.
                                TipoMovimiento = 2;
                                DB.ComandosDB.AbreConexion();

                                guardarDatos();

                                rbtnImprimir.Enabled = true;

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: "
                                    + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                TipoMovimiento = 3;
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                return;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        // After either cancel path, the form prints if a format exists and then
                        // closes.
                        try
                        {
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception exFor)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: "
                                + exFor.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        Close();
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                    }
                    break;
                case 4: // cancelado por SAT
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Any status other than CANCELADO stops here with the buttons restored;
                        // the break leaves the switch, so nothing is saved.
                        if (confirmaCancelacion() == false)
                            {
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    try
                    {
                        // Same direct save as in cancel mode, storing state C. The stamp
                        // registration is skipped when csGlobal.facturarEnPruebas is true, and the
                        // mode returns to 4 on failure.
                        TipoMovimiento = 2;
                        DB.ComandosDB.AbreConexion();

                        guardarDatos();
                        if(!csGlobal.facturarEnPruebas)
                        {
                            registraZalnerenMQ();
                        }

                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: "
                            + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TipoMovimiento = 4;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception exFor)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: "
                            + exFor.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    Close();


                    break;
            }
        }
        /// <summary>
        /// Opens the report for record Id with the print format and the current state. Errors are
        /// rethrown with only the message, and the action handlers that call PerformClick report
        /// them from their own catch blocks.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                csVisorFormatos vFor = new csVisorFormatos();
                vFor.MuestraReporte(Id, Folio.IdFormato, _estado);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the stored motive in the input box with no validator; the dialog result is not
            // checked.
            csInputBox.Show("Cancelación de anticipos de clientes", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        private void txtFolio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error is cleared first so an old mark does not remain. Automatic folios and
            // resets skip all checks; for a new entry, a non-empty folio that LeeBancosXFolio
            // already finds is rejected.
            errorProv.SetError(txtFolio, string.Empty);


            if (Folio.Automatico || _limpiando)
                return;

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del ingreso de bancos"))
            {
                if (TipoMovimiento == 1)
                {
                    csqlBancos bco = new csqlBancos();

                    using (DataTable dt = bco.LeeBancosXFolio(txtFolio.Text))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio del ingreso de bancos ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rejects a date outside Folio.Fecha's period. The date is passed to xBasic.mismoPeriodo
        /// as dd/MM/yyyy text.
        /// </summary>
        private void dtFecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_limpiando)
                return;

            errorProv.SetError(dtFecha, string.Empty);

            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A null or empty account blocks validation with an error mark.
        /// </summary>
        private void luCuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);


            if (_limpiando)
                return;

            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el anticipo");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The transfer or cheque reference is required unless the form is being cleared.
        /// </summary>
        private void txtReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);

            if (_limpiando)
                return;

            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de transferencia o cheque de referencia");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A customer is required; the check is skipped while clearing.
        /// </summary>
        private void luCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);


            if (_limpiando)
                return;

            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar el cliente al cual se le aplicará el anticipio");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A currency is required; the check is skipped while clearing.
        /// </summary>
        private void luMoneda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando)
                return;

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el anticipo");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// xBasic.EsCampoVacio sets the error and cancels when the concept text is empty.
        /// </summary>
        private void txtConcepto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);

            if (_limpiando)
                return;

            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del anticipo");
        }
        /// <summary>
        /// A payment form is required before a save.
        /// </summary>
        private void luFormaPago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, string.Empty);

            if (_limpiando)
                return;

            if (luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago del anticipo");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A Uso CFDI code is required; with no customer chosen, this lookup has no list to pick
        /// from.
        /// </summary>
        private void luUsoCFDI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luUsoCFDI, string.Empty);

            if (_limpiando)
                return;

            if (luUsoCFDI.EditValue == null || luUsoCFDI.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luUsoCFDI, "Favor de indicar el uso de CFDI del anticipo");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Requires a value above zero: both 0 and -5 are rejected with the zero-amount message.
        /// </summary>
        private void txtImporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtImporte, string.Empty);

            if (_limpiando)
                return;

            if (txtImporte.EditValue == null || txtImporte.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtImporte, "Favor de indicar el importe del anticipo");
                e.Cancel = true;
            } else
                if (Convert.ToDecimal(txtImporte.EditValue) <= 0)
            {
                errorProv.SetError(txtImporte, "El importe del anticipo no puede ser cero, favor de verificar");
                e.Cancel = true;
            }
        }
        #endregion
    }
}
