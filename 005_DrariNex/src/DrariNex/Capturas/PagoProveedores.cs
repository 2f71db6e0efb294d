/*
 * Captures a payment to a supplier as a bank egress split across that supplier's invoices, or
 * shows a stored one so it can be cancelled. TipoMovimiento 1 starts a new capture and 2 loads
 * record Id read-only. Load runs asignaBotones, asignaDecimales, cargaAuxiliares and initVars,
 * then cargaDatos and bloqueaCaptura in mode 2. Invoice rows live in lstPagos and rate pairs in
 * lstTiposCambio. configuraMonedas rebuilds the pairs when currencies change, and recalcula
 * converts each row with them. Accept or cancel runs revalida, then guardarDatos hands everything
 * to prBancosEgresos while DB's connection is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using Dbase;
using JALRATO;
using System.Linq;

namespace DrariNex.Capturas
{

    /// <summary>
    /// Callers set TipoMovimiento, Id, Permiso, Folio and the optional button properties before
    /// showing the form. The Load handler reads them once to decide the buttons, folio entry and
    /// whether to load an existing record.
    /// </summary>
    public class PagoProveedores : RibbonForm
    {
        /// <summary>
        /// Database handle passed to prBancosEgresos in guardarDatos. The accept and cancel
        /// handlers open its connection before saving and close it in a finally block.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// 1 means capture a new payment and 2 means view or cancel record Id. No switch here has a
        /// branch for any other value, so with another value no record is loaded and accept saves
        /// nothing.
        /// </summary>
        private int _tipoMovimiento = 0;

        /// <summary>
        /// Captions that replace the ribbon defaults only when they are not empty.
        /// </summary>
        private string _btnAltasCaption = string.Empty;
        private string _btnCancelarCaption = string.Empty;
        /// <summary>
        /// "A" for an active record or "C" for a cancelled one. cargaDatos sets it from the stored
        /// record and guardarDatos sets it from TipoMovimiento. It is passed to the report viewer
        /// when printing.
        /// </summary>
        private string _estado = string.Empty;
        /// <summary>
        /// Reason typed when cancelling, or read back from a cancelled record. guardarDatos stores
        /// it uppercased.
        /// </summary>
        private string _motivoCancelacion = string.Empty;
        /// <summary>
        /// Key of the bank egress header. It is 0 for a new capture and is replaced by the key
        /// prBancosEgresos reports after saving, so the print that follows can use it.
        /// </summary>
        private int _id = 0;

        private bool _btnAltasVisible = false;
        private bool _btnCancelarVisible = false;
        /// <summary>
        /// When true, BtnAltasVisible and BtnCancelarVisible decide the accept and cancel buttons
        /// instead of TipoMovimiento and Permiso. In that case the mode 2 grid lock in
        /// asignaBotones is also skipped.
        /// </summary>
        private bool _botonesProg = false;

        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }

        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }

        /// <summary>
        /// Only Altas and Bajas are read here: Altas for the buttons in mode 1, Bajas for cancel in
        /// mode 2.
        /// </summary>
        csPermiso permiso = new csPermiso();
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        /// <summary>
        /// Folio settings used across the form. IdFolio is saved with the record, and Automatico
        /// locks the folio box and skips its validation. An IdFormato above zero enables printing,
        /// and Fecha is the period the date must fall in.
        /// </summary>
        csFolio _fol = new csFolio();
        public csFolio Folio { get { return _fol; } set { _fol = value; } }

        private string _ultimoFolio = string.Empty;

        /// <summary>
        /// Lookup sources filled by cargaAuxiliares. dtFacturasProv is refilled by cargaFacturas on
        /// each supplier change.
        /// </summary>
        private DataTable dtCuentas = new DataTable();
        private DataTable dtProveedores = new DataTable();
        private DataTable dtMonedas = new DataTable();
        private DataTable dtFacturasProv = new DataTable();
        /// <summary>
        /// Rate pairs between the bank account currency and the payment currency, returned by
        /// xBasic.CargaMonedas in configuraMonedas.
        /// </summary>
        private List<csTipoCambio> lstTiposCambioMov = new List<csTipoCambio>();
        /// <summary>
        /// Rate pairs between the payment currency and the currencies of the invoices in lstPagos.
        /// </summary>
        private List<csTipoCambio> lstTiposCambioFac = new List<csTipoCambio>();
        /// <summary>
        /// Merged list bound to the rate grid and read by recalcula, revalida and guardarDatos. In
        /// mode 2, cargaTiposCambio fills it with the stored rates instead.
        /// </summary>
        private List<csTipoCambio> lstTiposCambio = new List<csTipoCambio>();
        /// <summary>
        /// Invoice rows bound to gFacturas. Being a BindingList, rows added or deleted in the grid
        /// land in the same list that recalcula, revalida and guardarDatos walk.
        /// </summary>
        private BindingList<csPagoFactura> lstPagos = new BindingList<csPagoFactura>();

        /// <summary>
        /// The skin is set on the global default look and feel, so it applies application-wide, not
        /// only to this form.
        /// </summary>
        public PagoProveedores()
        {
            InitializeComponent();
            // Skins
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sets captions and hides ribbon buttons by mode and permission. It runs before any data
        /// loads, so cargaDatos can still hide accept and cancel afterwards for a cancelled record.
        /// </summary>
        private void asignaBotones()
        {
            // Renombramos los botones
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // Renombramos los botones
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // Ponemos visibilidad a los botones, dependiendo del Movimiento
            if (BotonesProg)
            {
                // This method only ever hides buttons. A false flag hides its button, while a true
                // flag leaves the designer state as it is.
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:
                        // Without Altas permission the user can neither save nor clear the
                        // capture.
                        if (!Permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // When viewing an existing payment, accept is always hidden and cancel depends
                    // on Bajas. The invoice grid also becomes read-only, with no new-item row and
                    // no remove button.
                    case 2:
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            if (!Permiso.Bajas)
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                            gFacturas.EmbeddedNavigator.Buttons.Remove.Visible = false;
                            gvFacturas.OptionsBehavior.Editable = false;
                            gvFacturas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        }
                        break;
                }
            }

            // Without a print format the print button is hidden. The accept and cancel handlers
            // check the same IdFormato before printing.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Applies csGlobal.k3 as the decimal count. For example, k3 = 2 gives the format "n2" on
        /// both amount editors and a footer sum formatted "{0:c2}".
        /// </summary>
        private void asignaDecimales()
        {
            txtImportes.Mask.EditMask = "n" + csGlobal.k3.ToString();
            txtImportes.DisplayFormat.FormatString = "n" + csGlobal.k3.ToString();
            txtImportes.EditFormat.FormatString = "n" + csGlobal.k3.ToString();

            txtImportesPago.Mask.EditMask = "n" + csGlobal.k3.ToString();
            txtImportesPago.DisplayFormat.FormatString = "n" + csGlobal.k3.ToString();
            txtImportesPago.EditFormat.FormatString = "n" + csGlobal.k3.ToString();

            // guardarDatos reads the payment total from this footer sum over PagoMoneda, so it has
            // to exist before any save.
            DevExpress.XtraGrid.GridColumnSummaryItem itemPago = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PagoMoneda", "{0:c" + csGlobal.k3.ToString() + "}");
            gvFacturas.Columns["PagoMoneda"].Summary.Add(itemPago);
        }

        /// <summary>
        /// Resets the form for the next capture by clearing controls and error marks. In mode 1 it
        /// also forgets Id and every rate list, so the next save creates a new record.
        /// </summary>
        private void initVars()
        {
            // Inicializamos las variables
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // Mode 2 keeps Id, because cargaGrid below must read the partidas of the record being
            // viewed.
            if (TipoMovimiento == 1)
            {
                Id = 0;

                lstTiposCambioMov.Clear();
                lstTiposCambioFac.Clear();
                lstTiposCambio.Clear();
                despliegaTiposCambio();

                rbtnImprimir.Enabled = false;
            }

            // Selects the currency whose IdMoneda is 1 as the default payment currency. The
            // lookups must already be loaded, which Load ensures by calling cargaAuxiliares first.
            luMoneda.EditValue = 1;

            // Cargamos el detalle
            cargaGrid();
        }

        /// <summary>
        /// Loads bank accounts, suppliers and currencies into the three lookups. guardarDatos
        /// converts the account and supplier keys to ints, while for the currency it uses the
        /// displayed code.
        /// </summary>
        private void cargaAuxiliares()
        {
            // CUENTAS BANCARIAS
            csqlCuentasBancarias sql = new csqlCuentasBancarias();
            dtCuentas = sql.LeeCuentasLookUp();

            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            // PROVEEDORES
            csqlProveedores provSql = new csqlProveedores();
            dtProveedores = provSql.LeeProveedorLookUp();

            luProveedor.Properties.DataSource = dtProveedores;
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Codigo";

            // MONEDA
            csqlSAT monedaSql = new csqlSAT();
            dtMonedas = monedaSql.LeeSATMonedas();

            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so the grid is detached and reattached to
        /// show whatever lstTiposCambio holds now.
        /// </summary>
        private void despliegaTiposCambio()
        {
            gTiposCambio.DataSource = null;
            gTiposCambio.DataSource = lstTiposCambio;
            gTiposCambio.ForceInitialize();
        }

        /// <summary>
        /// Rebuilds the rate pairs whenever the account, the payment currency or the invoice set
        /// changes. Account-side pairs go in first, then each invoice pair whose DeMoneda and
        /// AMoneda are not already present. A pair found in both lists therefore keeps the
        /// account-side entry.
        /// </summary>
        private void configuraMonedas()
        {
            lstTiposCambioMov.Clear();
            lstTiposCambioMov = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);

            lstTiposCambioFac.Clear();
            lstTiposCambioFac = xBasic.CargaMonedas(luMoneda.Text, lstPagos);

            lstTiposCambio.Clear();

            foreach (csTipoCambio tcMov in lstTiposCambioMov)
            {
                lstTiposCambio.Add(tcMov);
            }

            // Example: account pairs {USD→MXN} and invoice pairs {USD→MXN, EUR→MXN} merge to
            // {USD→MXN from the account list, EUR→MXN}.
            foreach (csTipoCambio tcFac in lstTiposCambioFac)
            {
                if (lstTiposCambio.Find(x => x.DeMoneda == tcFac.DeMoneda && x.AMoneda == tcFac.AMoneda) == null)
                {
                    lstTiposCambio.Add(tcFac);
                }
            }

            // Rows are not reconverted here. recalcula only runs when a payment amount or a rate
            // is edited.
            despliegaTiposCambio();
        }

        /// <summary>
        /// Copies header fields, rows and rates into prBancosEgresos and saves; the caller must
        /// already have opened DB's connection. Mode 1 saves with state "A" and any other mode with
        /// "C", which is how the cancel button turns the same record into a cancellation.
        /// </summary>
        private void guardarDatos()
        {
            decimal totalPago = 0;
            // The total comes from the grid's footer sum of PagoMoneda, not from lstPagos. If that
            // value does not parse, totalPago stays 0.
            decimal.TryParse(gvFacturas.Columns["PagoMoneda"].SummaryItem.SummaryValue.ToString(), out totalPago);

            if (TipoMovimiento == 1)
                _estado = "A";
            else
                _estado = "C";

            try
            {
                prBancosEgresos pr = new prBancosEgresos();
                pr.DBEgresos = DB;
                pr.TipoMovimiento = TipoMovimiento;
                pr.IdBancos = Id;
                pr.IdFolio = Folio.IdFolio;
                pr.FolioInterno = txtFolio.Text;
                pr.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                pr.Estado = _estado;
                pr.Fecha = dtFecha.Value;
                pr.TipoReferencia = rgTipoReferencia.SelectedIndex;
                pr.Referencia = txtReferencia.Text;
                pr.IdTipoGasto = 0;
                pr.IdProveedor = Convert.ToInt32(luProveedor.EditValue);
                pr.Concepto = txtConcepto.Text;
                pr.Beneficiario = txtBeneficiario.Text;
                pr.Signo = -1;
                pr.Moneda = luMoneda.Text;
                pr.MonedaBanco = txtMonedaCuenta.Text;
                // Both the amount and the total are set to the same payment total in the payment
                // currency.
                pr.ImporteMoneda = totalPago;
                pr.TotalMoneda = totalPago;
                pr.MotivoCancelacion = _motivoCancelacion.ToUpper();
                pr.Origen = "PAGOPROV";
                pr.EsPagoProv = true;
                pr.LstTiposCambio = lstTiposCambio;
                pr.LstPagos = lstPagos;
                pr.Partidas = gvFacturas;
                pr.guardaDatos();

                // The key reported after saving replaces Id, so the automatic print that follows
                // shows this record.
                Id = pr.IdBancos;
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception with the same message. The button handlers show
                // ex.Message, so only that text reaches the user.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the invoice picker of the grid's IdFacCxP column for the chosen supplier, using
        /// one query in mode 1 and another otherwise. Its Factura, Fecha, Moneda, TotalMoneda and
        /// SaldoMoneda columns are copied into a row when an invoice is picked.
        /// </summary>
        private void cargaFacturas()
        {
            csqlFacCXP sql = new csqlFacCXP();
            if (TipoMovimiento == 1)
                dtFacturasProv = sql.LeeFacCxPxPorPagarxIdProv(Convert.ToInt32(luProveedor.EditValue));
            else
                dtFacturasProv = sql.LeeFacCxPxIdProv(Convert.ToInt32(luProveedor.EditValue));

            luFacturas.DataSource = dtFacturasProv;
            luFacturas.ValueMember = "IdFacCxP";
            luFacturas.DisplayMember = "Factura";
        }

        /// <summary>
        /// Rebuilds lstPagos from the stored partidas of Id. BeginUpdate holds repainting while
        /// rows are added, and EndUpdate still runs after a read error because the catch only shows
        /// a message.
        /// </summary>
        private void cargaGrid()
        {
            gFacturas.BeginUpdate();
            try
            {
                lstPagos.Clear();

                csqlPartBancosEgresos sql = new csqlPartBancosEgresos();
                using (DataTable dtPartidas = sql.LeePartBancosEgresosxIdBanco(Id))
                {
                    foreach (DataRow dr in dtPartidas.Rows)
                    {
                        csPagoFactura pg = new csPagoFactura();
                        pg.IdPartDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartBancoEgreso", null));
                        pg.IdFacCxP = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFacCxP", null));
                        pg.IdMovFacCxP = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMovFacCxP", null));
                        pg.FolioFactura = xBasic.AsignaCampo(dr, "FolioFactura", null);
                        pg.FechaFactura = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaFactura", null));
                        // Rows take MonedaPago from luMoneda's current text. During Load this runs
                        // inside initVars, before cargaDatos sets the stored currency, so the text
                        // is that of the default chosen in initVars.
                        pg.MonedaPago = luMoneda.Text;
                        pg.MonedaFactura = xBasic.AsignaCampo(dr, "MonedaFactura", null);
                        pg.TotalFactura = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalFactura", null));
                        pg.SaldoFactura = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SaldoFactura", null));
                        pg.PagoMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PagoMoneda", null));
                        pg.PagoFactura = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PagoFactura", null));
                        // The stored PagoPesos column feeds PagoMXN.
                        pg.PagoMXN = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PagoPesos", null));
                        pg.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio", null));
                        pg.TipoCambioMXN = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambioMXN", null));

                        lstPagos.Add(pg);
                    }
                }

                gFacturas.DataSource = lstPagos;
                gFacturas.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas del pago: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            gFacturas.EndUpdate();
        }

        /// <summary>
        /// Replaces lstTiposCambio with the rates stored for Id, keeping each partida key in
        /// IdDocumento. A viewed record therefore shows the rates it was saved with.
        /// </summary>
        private void cargaTiposCambio()
        {
            lstTiposCambio.Clear();
            csqlPartTipoCambioBancos sql = new csqlPartTipoCambioBancos();
            using (DataTable dtPartidas = sql.LeePartTipoCambioBancosxIdBanco(Id))
            {
                foreach (DataRow dr in dtPartidas.Rows)
                {
                    csTipoCambio tc = new csTipoCambio();
                    tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartTipoCambioBanco", null));
                    tc.DeMoneda = xBasic.AsignaCampo(dr, "DeMoneda", null);
                    tc.AMoneda = xBasic.AsignaCampo(dr, "AMoneda", null);
                    tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio", null));

                    lstTiposCambio.Add(tc);
                }

                despliegaTiposCambio();
            }
        }

        /// <summary>
        /// Loads the header of record Id into the controls and sets the status banner. When no row
        /// comes back the controls keep their cleared values, but the stored rates are still
        /// loaded.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlBancos sql = new csqlBancos();
                using (DataTable dt = sql.LeeBancosxId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        _estado = xBasic.AsignaCampo(dr, "Estado", null);
                        txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha", null));
                        // Assigning EditValue raises the lookups' EditValueChanged handlers. As a
                        // result, luCuenta fills txtMonedaCuenta and luProveedor reloads the
                        // invoice picker for this supplier.
                        luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuentaBancaria", null));
                        rgTipoReferencia.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(dr, "TipoReferencia", null));
                        txtReferencia.Text = xBasic.AsignaCampo(dr, "Referencia", txtReferencia);
                        luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdProveedor", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda", null));
                        txtConcepto.Text = xBasic.AsignaCampo(dr, "Concepto", txtConcepto);
                        txtBeneficiario.Text = xBasic.AsignaCampo(dr, "Beneficiario", txtBeneficiario);

                        // For any state other than "A" the banner keeps its designer text and red
                        // colour, so "C" shows "DOCUMENTO CANCELADO".
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            case "A":
                                lblCancelado.Text = "DOCUMENTO ACTIVO ";
                                lblCancelado.ForeColor = System.Drawing.Color.Blue;
                                break;

                            // A cancelled record can't be cancelled again. Accept and cancel are
                            // hidden and the button that shows the stored reason appears instead.
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion", null);

                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                        }
                    }
                }

                cargaTiposCambio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del pago: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used in mode 2 only: header inputs and the rates grid become read-only. The invoice grid
        /// was already locked by asignaBotones.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            rgTipoReferencia.ReadOnly = true;
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luProveedor.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtConcepto.Bloquea();
            txtBeneficiario.ReadOnly = true;
        }

        /// <summary>
        /// Converts each row's PagoMoneda, entered in the payment currency, into the invoice
        /// currency and into MXN. tcFactura and tcMXN start at 0, and each matching pair in
        /// lstTiposCambio overwrites them, so the last match wins. If no pair matches, both stay 0.
        /// </summary>
        private void recalcula()
        {
            foreach (csPagoFactura pg in lstPagos)
            {
                decimal pagoFactura = 0;
                decimal pagoMXN = 0;
                decimal tcFactura = 0;
                decimal tcMXN = 0;

                foreach (csTipoCambio tc in lstTiposCambio)
                {
                    // MONEDA DE LA FACTURA
                    if (pg.MonedaFactura == "MXN")
                    {
                        // MXN invoice: an MXN→MXN pair, or a pair from the payment currency to
                        // MXN, sets both rates to the same value. Example: paying in USD with a
                        // USD→MXN rate of 17.5 gives tcFactura = tcMXN = 17.5.
                        if (tc.DeMoneda == "MXN" && tc.AMoneda == "MXN")
                        {
                            tcFactura = tc.TipoCambio;
                            tcMXN = tc.TipoCambio;
                        }
                        else
                        {
                            if (tc.DeMoneda == luMoneda.Text && tc.AMoneda == pg.MonedaFactura)
                            {
                                tcFactura = tc.TipoCambio;
                                tcMXN = tc.TipoCambio;
                            }
                        }
                    }
                    else
                    {
                        // Foreign invoice: a pair from the invoice currency to MXN sets both
                        // rates. Otherwise tcFactura comes from a pair between the payment and
                        // invoice currencies in either direction, and tcMXN from payment currency
                        // to MXN. Example: a EUR invoice paid in USD, with USD→EUR 0.9 and USD→MXN
                        // 17.5, gives tcFactura 0.9 and tcMXN 17.5.
                        if (tc.DeMoneda == pg.MonedaFactura && tc.AMoneda == "MXN")
                        {
                            tcFactura = tc.TipoCambio;
                            tcMXN = tc.TipoCambio;
                        }
                        else
                        {
                            if (tc.DeMoneda == luMoneda.Text && tc.AMoneda == pg.MonedaFactura)
                            {
                                tcFactura = tc.TipoCambio;
                            }
                            else if (tc.DeMoneda == pg.MonedaFactura && tc.AMoneda == luMoneda.Text)
                            {
                                tcFactura = tc.TipoCambio;
                            }

                            if (tc.DeMoneda == luMoneda.Text && tc.AMoneda == "MXN")
                            {
                                tcMXN = tc.TipoCambio;
                            }
                            else if (tc.DeMoneda == pg.MonedaFactura && tc.AMoneda == "MXN")
                            {
                                tcMXN = tc.TipoCambio;
                            }
                        }
                    }
                }

                pg.MonedaPago = luMoneda.Text;
                pg.TipoCambio = tcFactura;
                pg.TipoCambioMXN = tcMXN;
                // xBasic.MultiMoneda turns PagoMoneda and the two chosen rates into the amounts in
                // invoice currency and in MXN. revalida later rejects any row whose PagoFactura is
                // not above 0.
                xBasic.MultiMoneda(pg.PagoMoneda, luMoneda.Text, pg.MonedaFactura, tcFactura, tcMXN, out pagoFactura, out pagoMXN);

                pg.PagoFactura = pagoFactura;
                pg.PagoMXN = pagoMXN;

            }

            // Rebinding makes the grid show the recomputed values of rows already in the list.
            gFacturas.DataSource = null;
            gFacturas.DataSource = lstPagos;
            gFacturas.ForceInitialize();
        }

        /// <summary>
        /// Row check run by ValidateRow, returning at the first failure with the offending column
        /// and message. Invoice and amount must be non-empty, the invoice must not appear on
        /// another data row, and the amount must parse and not be zero. Emptiness is read from the
        /// focused row, while the duplicate test compares row indice with every other row by string
        /// form, so two rows both holding 15 fail.
        /// </summary>
        private Boolean validaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out String error)
        {
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;

            foreach (GridColumn c in grid.Columns)
            {
                if (c.FieldName == "IdFacCxP" || c.FieldName == "PagoMoneda")
                {
                    string datoCaptura = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
                    if (datoCaptura == string.Empty)
                    {
                        col = c;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    switch (c.FieldName)
                    {
                        case "IdFacCxP":
                            {
                                for (int i = 0; i < grid.DataRowCount; i++)
                                {
                                    if (i != indice)
                                    {
                                        object o1 = grid.GetRowCellValue(indice, c);
                                        object o2 = grid.GetRowCellValue(i, c);

                                        if (o1.ToString() == o2.ToString())
                                        {
                                            col = c;
                                            error = "El número de factura no se puede repetir, favor de verificar";
                                            return false;
                                        }
                                    }
                                }
                            }
                            break;

                        case "PagoMoneda":
                            {
                                decimal monto = 0;
                                if (!decimal.TryParse(datoCaptura, out monto))
                                {
                                    col = c;
                                    error = "Favor de indicar el importe del pago";
                                    return false;
                                }

                                // Only zero is rejected here; the sign of the amount is not
                                // checked.
                                if (monto == 0)
                                {
                                    col = c;
                                    error = "El importe de pago no puede ser cero, favor de verificar";
                                    return false;
                                }
                            }
                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Save-time checks over the whole payment, in this order. There must be at least one
        /// invoice row, and each row's PagoFactura must be above 0 and not above SaldoFactura. At
        /// least one rate pair is needed, and every rate must be above 0. Example: SaldoFactura
        /// 1000 with PagoFactura 1000 passes, while 1000.01 fails.
        /// </summary>
        private Boolean revalida(out string error)
        {
            error = string.Empty;

            if (lstPagos.Count <= 0)
            {
                error = "Se requiere al menos una factura para crear el registro, favor de verificar";
                return false;
            }

            foreach (csPagoFactura pg in lstPagos)
            {
                if (pg.PagoFactura <= 0)
                {
                    error = "La factura " + pg.FolioFactura + " reporta un pago en ceros debido a los tipos de cambio, favor de verificar";
                    return false;
                }

                if (pg.SaldoFactura < pg.PagoFactura)
                {
                    error = "La factura " + pg.FolioFactura + " reporta un pago mayor a su saldo, favor de verificar";
                    return false;
                }
            }

            if (lstTiposCambio.Count <= 0)
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }

            foreach (csTipoCambio tc in lstTiposCambio)
            {
                if (tc.TipoCambio <= 0)
                {
                    error = "Favor de indicar el tipo de cambio para las monedas: " + tc.DeMoneda + " a " + tc.AMoneda;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The order matters: buttons and formats come first, then the lookups so initVars can
        /// select the default currency, then mode-specific loading. In mode 1 an automatic folio
        /// locks the folio box and focus starts at the date.
        /// </summary>
        private void PagoProveedores_Load(object sender, EventArgs e)
        {
            asignaBotones();
            asignaDecimales();

            cargaAuxiliares();
            initVars();

            switch (TipoMovimiento)
            {
                case 1:
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else txtFolio.Focus();
                    break;
                case 2:
                    {
                        // cargaDatos has to run after initVars, whose LimpiaControles call would
                        // otherwise wipe the loaded values.
                        cargaDatos();
                        bloqueaCaptura();
                    }
                    break;
            }
        }

        #region EVENTOS CONTROLES

        /// <summary>
        /// Shows the account as code and bank name joined by " - ". With no matching row, the
        /// default text stays.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView row = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Banco"]?.ToString();
            }
        }

        /// <summary>
        /// Selecting an account copies its Moneda into txtMonedaCuenta. configuraMonedas uses that
        /// as the source currency of the account-side pairs.
        /// </summary>
        private void luCuenta_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;

            // ShowPopup raises QueryPopUp, which sees _forzar, cancels the popup and clears the
            // flag.
            _forzar = true;
            luCuenta.ShowPopup();

            DataRowView dr = luCuenta.Properties.GetRowByKeyValue(luCuenta.EditValue) as DataRowView;
            if (dr != null)
            {
                txtMonedaCuenta.Text = dr["Moneda"].ToString();
            }
        }

        /// <summary>
        /// Shared by luCuenta and luProveedor. Each EditValueChanged sets it right before
        /// ShowPopup, and the first QueryPopUp that sees it consumes it.
        /// </summary>
        private bool _forzar = false;
        private void luCuenta_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        

        /// <summary>
        /// Shows the supplier as code and name joined by " - ".
        /// </summary>
        private void luProveedor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView row = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// A new supplier reloads the invoice picker, but rows already in lstPagos are left as they
        /// are.
        /// </summary>
        private void luProveedor_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;

            _forzar = true;
            luProveedor.ShowPopup();

            cargaFacturas();
        }

        private void luProveedor_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Rate pairs are rebuilt when focus leaves the currency box, not on each value change.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando) return;

            configuraMonedas();
        }

        /// <summary>
        /// Editing any rate reconverts every invoice row.
        /// </summary>
        private void gvTiposCambio_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_limpiando) return;

            if (e.Column.FieldName == "TipoCambio")
            {
                recalcula();
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own invalid-row message. The error that
        /// gvFacturas_ValidateRow sets on the column marks the problem instead.
        /// </summary>
        private void gvFacturas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Picking an invoice copies its folio, date, currency, total and balance, stamps the
        /// payment currency and rebuilds the rate pairs in case the invoice's currency needs one.
        /// Editing the amount reconverts all rows.
        /// </summary>
        private void gvFacturas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_limpiando) return;

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object valor;

            switch (e.Column.FieldName)
            {
                case "IdFacCxP":
                    valor = null;
                    // e.Value is the chosen IdFacCxP. Its row in the picker supplies the fields
                    // copied below.
                    DataRowView dr = luFacturas.GetRowByKeyValue(e.Value) as DataRowView;
                    valor = dr["Factura"];
                    view.SetRowCellValue(e.RowHandle, view.Columns["FolioFactura"], valor);
                    valor = dr["Fecha"];
                    view.SetRowCellValue(e.RowHandle, view.Columns["FechaFactura"], valor);
                    valor = dr["Moneda"];
                    view.SetRowCellValue(e.RowHandle, view.Columns["MonedaFactura"], valor);
                    valor = dr["TotalMoneda"];
                    view.SetRowCellValue(e.RowHandle, view.Columns["TotalFactura"], valor);
                    valor = dr["SaldoMoneda"];
                    view.SetRowCellValue(e.RowHandle, view.Columns["SaldoFactura"], valor);

                    view.SetRowCellValue(e.RowHandle, view.Columns["MonedaPago"], luMoneda.Text);

                    configuraMonedas();
                    break;

                case "PagoMoneda":
                    recalcula();
                    break;
            }
        }

        /// <summary>
        /// A failed check marks the column and keeps the user on the row until validaGrid passes.
        /// </summary>
        private void gvFacturas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error = string.Empty;
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();

            if (!validaGrid(gvFacturas, e.RowHandle, out col, out error))
            {
                gvFacturas.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        /// <summary>
        /// A removed invoice may take its currency with it, so the rate pairs are rebuilt from the
        /// remaining rows.
        /// </summary>
        private void gvFacturas_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            configuraMonedas();
        }
        #endregion

        #region EVENTOS RIBBON
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Buttons stay disabled while the action runs. ValidateChildren fires each control's
        /// Validating handler, and then revalida checks rows and rates. Only mode 1 saves here; in
        /// other modes the buttons stay disabled after the checks.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string error = string.Empty;
            if (!revalida(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                case 1:
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        try
                        {
                            // If saving throws, the message is shown, the buttons come back and
                            // the capture stays on screen for correction. The finally block closes
                            // the connection either way.
                            DB.ComandosDB.AbreConexion();

                            guardarDatos();

                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        // If printing fails after a successful save, the saved data stays on
                        // screen and only Salir is re-enabled.
                        try
                        {
                            if (Folio.IdFormato > 0)
                                rbtnImprimir.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message
                                + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        // Limpiamos la pantalla
                        _limpiando = true;
                        // _limpiando is raised around the reset so that the Validating and change
                        // handlers skip while controls are cleared and focus moves to the date.
                        initVars();
                        dtFecha.Focus();
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        _limpiando = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// In mode 1, cancel only clears the capture. In mode 2 it asks for a reason and saves the
        /// record again, and guardarDatos marks it as "C".
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:
                    {
                        try
                        {
                            _limpiando = true;
                            initVars();
                            dtFecha.Focus();
                            _limpiando = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    break;

                case 2:
                    {
                        _motivoCancelacion = string.Empty;

                        // The validator returns an error text for an empty reason and an empty
                        // string when the reason is accepted.
                        InputBoxValidation validaMotivo = new InputBoxValidation(val => (val != "") ? "" :
                              "El motivo de cancelación no puede ser vacío");
                        if (csInputBox.Show("Cancelación de otros egresos", "Motivo de cancelación:", ref _motivoCancelacion, validaMotivo, true, false) == DialogResult.OK)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            try
                            {
                                DB.ComandosDB.AbreConexion();

                                // guardarDatos uses state "C" here because TipoMovimiento is not
                                // 1, and it stores the reason uppercased.
                                guardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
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
                                if (Folio.IdFormato > 0)
                                    rbtnImprimir.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message
                                    + " intente realizar la impresión nuevamente");
                                rbtnSalir.Enabled = true;
                                return;
                            }

                            // The form closes after a cancellation is saved and printed.
                            this.Close();
                        }
                        else
                        {
                            // Dismissing the reason box restores cancel, print and exit, while
                            // accept stays disabled.
                            rbtnCancelar.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens csVisorFormatos with the record key, the print format and the state. Errors are
        /// rethrown so the accept and cancel handlers, which reach this through PerformClick, can
        /// report them.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                csVisorFormatos visor = new csVisorFormatos();
                visor.MuestraReporte(Id, Folio.IdFormato, _estado);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stored cancellation reason in the same input box used to capture it.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de pago a proveedores", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }
        #endregion

        #region EVENTOS BINDING CONTROLS
        /// <summary>
        /// The folio is required unless it is assigned automatically. In mode 1 it must also not
        /// match an existing bank record's folio.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);
            if (Folio.Automatico || _limpiando) return;

            if (xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del egreso de bancos"))
                return;

            if (TipoMovimiento == 1)
            {
                csqlBancos sql = new csqlBancos();
                using (DataTable dt = sql.LeeBancosXFolio(txtFolio.Text))
                {
                    if (dt.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio del egreso de bancos ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The date must fall within the period of Folio.Fecha. It is compared by
        /// xBasic.mismoPeriodo as a "dd/MM/yyyy" string.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando) return;

            errorProv.SetError(dtFecha, string.Empty);
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Account, reference, supplier and currency are required. A null or empty EditValue marks
        /// the control and cancels the focus change.
        /// </summary>
        private void luCuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);
            if (_limpiando) return;

            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el pago");
                e.Cancel = true;
            }
        }

        private void txtReferencia_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);
            if (_limpiando) return;

            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de transferencia o cheque de referencia");
                e.Cancel = true;
            }
        }

        private void luProveedor_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luProveedor, string.Empty);
            if (_limpiando) return;

            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar el proveedor al cual se le aplicará el pago");
                e.Cancel = true;
            }
        }

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando) return;

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el pago");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// EsCampoVacio marks an empty concept and cancels the event.
        /// </summary>
        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando) return;

            if (xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del pago"))
                return;
        }
        #endregion

        /// <summary>
        /// Repaints the whole form on each resize.
        /// </summary>
        private void PagoProveedores_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Raised by the accept and cancel handlers around initVars. While it is true, every
        /// Validating handler, both EditValueChanged handlers, luMoneda_Leave and both
        /// CellValueChanged handlers return early.
        /// </summary>
        private bool _limpiando = false;

        #region DISEÑADOR
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbTipoReferencia;
        private DevExpress.XtraEditors.RadioGroup rgTipoReferencia;
        private DevExpress.XtraEditors.SearchLookUpEdit luCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtBeneficiario;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private DevExpress.XtraGrid.GridControl gFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Total;
        private DevExpress.XtraGrid.Columns.GridColumn col_Saldo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Pago;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportesPago;
        /// <summary>
        /// Invoice picker used as the editor of the IdFacCxP column. cargaFacturas fills it per
        /// supplier.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IdFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Factura;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_TotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_SaldoMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdMovFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPartBancoEgreso;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioFactura;
        private DevExpress.XtraEditors.TextEdit txtMonedaCuenta;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ControlNavigator nvFacturas;
        /// <summary>
        /// Rate grid shown from lstTiposCambio through despliegaTiposCambio.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.GroupBox gbTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn col_PagoFactura;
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

        /// <summary>
        /// Disposes the designer's component container, which owns toolTip and errorProv, before
        /// the base form cleanup.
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
        /// Builds the layout and wires the handlers. luMoneda gets only Leave and Validating
        /// handlers, so rates follow a currency change when the box is left. gFacturas takes new
        /// rows through its bottom new-item row, since the navigators hide Append. Derived invoice
        /// columns are read-only, the rate column edits with a "c4" mask, and rbtnMotivoCancelacion
        /// starts hidden until cargaDatos shows it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagoProveedores));
            toolTip = new System.Windows.Forms.ToolTip(components);
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblCancelado = new System.Windows.Forms.Label();
            gbTipoReferencia = new System.Windows.Forms.GroupBox();
            rgTipoReferencia = new DevExpress.XtraEditors.RadioGroup();
            label1 = new System.Windows.Forms.Label();
            luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            label2 = new System.Windows.Forms.Label();
            txtFolio = new JALRATO.txtBox();
            txtReferencia = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            dtFecha = new System.Windows.Forms.DateTimePicker();
            label4 = new System.Windows.Forms.Label();
            txtMonedaCuenta = new DevExpress.XtraEditors.TextEdit();
            label11 = new System.Windows.Forms.Label();
            gFacturas = new DevExpress.XtraGrid.GridControl();
            gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_IdPartBancoEgreso = new DevExpress.XtraGrid.Columns.GridColumn();
            col_IdMovFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            col_FolioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            col_IdFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            luFacturas = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colF_IdFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            colF_Factura = new DevExpress.XtraGrid.Columns.GridColumn();
            colF_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colF_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            colF_TotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colF_SaldoMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            txtImportesPago = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            col_Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Pago = new DevExpress.XtraGrid.Columns.GridColumn();
            col_PagoFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            nvFacturas = new DevExpress.XtraEditors.ControlNavigator();
            gbTiposCambio = new System.Windows.Forms.GroupBox();
            gTiposCambio = new DevExpress.XtraGrid.GridControl();
            gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            label3 = new System.Windows.Forms.Label();
            luProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            label5 = new System.Windows.Forms.Label();
            txtConcepto = new JALRATO.txtBox();
            label6 = new System.Windows.Forms.Label();
            txtBeneficiario = new DevExpress.XtraEditors.TextEdit();
            label7 = new System.Windows.Forms.Label();
            luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            gbTipoReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(rgTipoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonedaCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportesPago)).BeginInit();
            gbTiposCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonCtrl)).BeginInit();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 9;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.90671F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.60363F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.19752F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.52366F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.08963F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.044818F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6332F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.98009F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.020731F));
            tableLayoutPanel1.Controls.Add(lblCancelado, 0, 0);
            tableLayoutPanel1.Controls.Add(gbTipoReferencia, 4, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            tableLayoutPanel1.Controls.Add(luCuenta, 1, 2);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(txtFolio, 1, 1);
            tableLayoutPanel1.Controls.Add(txtReferencia, 7, 2);
            tableLayoutPanel1.Controls.Add(label10, 6, 2);
            tableLayoutPanel1.Controls.Add(dtFecha, 7, 1);
            tableLayoutPanel1.Controls.Add(label4, 6, 1);
            tableLayoutPanel1.Controls.Add(txtMonedaCuenta, 1, 3);
            tableLayoutPanel1.Controls.Add(label11, 0, 3);
            tableLayoutPanel1.Controls.Add(gFacturas, 2, 7);
            tableLayoutPanel1.Controls.Add(nvFacturas, 2, 6);
            tableLayoutPanel1.Controls.Add(gbTiposCambio, 0, 7);
            tableLayoutPanel1.Controls.Add(label3, 3, 3);
            tableLayoutPanel1.Controls.Add(luProveedor, 4, 3);
            tableLayoutPanel1.Controls.Add(label5, 0, 4);
            tableLayoutPanel1.Controls.Add(txtConcepto, 1, 4);
            tableLayoutPanel1.Controls.Add(label6, 0, 5);
            tableLayoutPanel1.Controls.Add(txtBeneficiario, 1, 5);
            tableLayoutPanel1.Controls.Add(label7, 0, 6);
            tableLayoutPanel1.Controls.Add(luMoneda, 1, 6);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.88117F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.781903F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.22894F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(922, 412);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCancelado
            // 
            lblCancelado.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCancelado.AutoSize = true;
            lblCancelado.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(lblCancelado, 8);
            lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCancelado.ForeColor = System.Drawing.Color.Red;
            lblCancelado.Location = new System.Drawing.Point(3, 3);
            lblCancelado.Name = "lblCancelado";
            lblCancelado.Size = new System.Drawing.Size(904, 25);
            lblCancelado.TabIndex = 0;
            lblCancelado.Text = "DOCUMENTO CANCELADO";
            lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCancelado.Visible = false;
            // 
            // gbTipoReferencia
            // 
            tableLayoutPanel1.SetColumnSpan(gbTipoReferencia, 2);
            gbTipoReferencia.Controls.Add(rgTipoReferencia);
            gbTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            gbTipoReferencia.Location = new System.Drawing.Point(437, 65);
            gbTipoReferencia.Name = "gbTipoReferencia";
            gbTipoReferencia.Size = new System.Drawing.Size(216, 43);
            gbTipoReferencia.TabIndex = 4;
            gbTipoReferencia.TabStop = false;
            gbTipoReferencia.Text = "Tipo de referencia";
            // 
            // rgTipoReferencia
            // 
            rgTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            rgTipoReferencia.EditValue = 0;
            rgTipoReferencia.Location = new System.Drawing.Point(3, 17);
            rgTipoReferencia.Name = "rgTipoReferencia";
            rgTipoReferencia.Properties.Columns = 2;
            rgTipoReferencia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Transferencia"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cheque")});
            rgTipoReferencia.Size = new System.Drawing.Size(210, 23);
            rgTipoReferencia.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 0;
            label1.Text = "Cuenta bancaria";
            // 
            // luCuenta
            // 
            luCuenta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(luCuenta, 3);
            luCuenta.EditValue = "";
            luCuenta.Location = new System.Drawing.Point(103, 76);
            luCuenta.Name = "luCuenta";
            luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luCuenta.Properties.NullText = "";
            luCuenta.Properties.PopupView = searchLookUpEdit1View;
            luCuenta.Size = new System.Drawing.Size(328, 20);
            luCuenta.TabIndex = 3;
            luCuenta.QueryPopUp += new System.ComponentModel.CancelEventHandler(luCuenta_QueryPopUp);
            luCuenta.EditValueChanged += new System.EventHandler(luCuenta_EditValueChanged);
            luCuenta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luCuenta_CustomDisplayText);
            luCuenta.Validating += new System.ComponentModel.CancelEventHandler(luCuenta_Validating);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(68, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 13);
            label2.TabIndex = 5;
            label2.Text = "Folio";
            // 
            // txtFolio
            // 
            txtFolio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFolio.Decimales = 0;
            txtFolio.Location = new System.Drawing.Point(103, 36);
            txtFolio.MaxLength = 45;
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new System.Drawing.Size(119, 21);
            txtFolio.TabIndex = 1;
            txtFolio.TipoDato = "S";
            txtFolio.Valor = "";
            txtFolio.Validating += new System.ComponentModel.CancelEventHandler(txtFolio_Validating);
            // 
            // txtReferencia
            // 
            txtReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtReferencia.Location = new System.Drawing.Point(812, 76);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtReferencia.Size = new System.Drawing.Size(95, 20);
            txtReferencia.TabIndex = 5;
            txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(txtReferencia_Validating);
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(747, 80);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(59, 13);
            label10.TabIndex = 21;
            label10.Text = "Referencia";
            // 
            // dtFecha
            // 
            dtFecha.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtFecha.Location = new System.Drawing.Point(812, 36);
            dtFecha.Name = "dtFecha";
            dtFecha.Size = new System.Drawing.Size(95, 21);
            dtFecha.TabIndex = 2;
            dtFecha.Validating += new System.ComponentModel.CancelEventHandler(dtFecha_Validating);
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(770, 40);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(36, 13);
            label4.TabIndex = 8;
            label4.Text = "Fecha";
            // 
            // txtMonedaCuenta
            // 
            txtMonedaCuenta.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMonedaCuenta.Location = new System.Drawing.Point(103, 116);
            txtMonedaCuenta.Name = "txtMonedaCuenta";
            txtMonedaCuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMonedaCuenta.Properties.ReadOnly = true;
            txtMonedaCuenta.Size = new System.Drawing.Size(119, 20);
            txtMonedaCuenta.TabIndex = 6;
            txtMonedaCuenta.TabStop = false;
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(16, 120);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(81, 13);
            label11.TabIndex = 33;
            label11.Text = "Moneda cuenta";
            // 
            // gFacturas
            // 
            tableLayoutPanel1.SetColumnSpan(gFacturas, 6);
            gFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            gFacturas.EmbeddedNavigator.Buttons.Append.Visible = false;
            gFacturas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gFacturas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gFacturas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gFacturas.Location = new System.Drawing.Point(228, 238);
            gFacturas.MainView = gvFacturas;
            gFacturas.Name = "gFacturas";
            gFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                txtImportesPago,
                luFacturas});
            gFacturas.Size = new System.Drawing.Size(679, 171);
            gFacturas.TabIndex = 12;
            gFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvFacturas});
            // 
            // gvFacturas
            // 
            gvFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                col_IdPartBancoEgreso,
                col_IdMovFacCxP,
                col_FolioFactura,
                col_IdFacCxP,
                col_Fecha,
                col_Moneda,
                col_Total,
                col_Saldo,
                col_Pago,
                col_PagoFactura});
            gvFacturas.GridControl = gFacturas;
            gvFacturas.Name = "gvFacturas";
            gvFacturas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvFacturas.OptionsView.ShowFooter = true;
            gvFacturas.OptionsView.ShowGroupPanel = false;
            gvFacturas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvFacturas_CellValueChanged);
            gvFacturas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvFacturas_InvalidRowException);
            gvFacturas.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(gvFacturas_RowDeleted);
            gvFacturas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvFacturas_ValidateRow);
            // 
            // col_IdPartBancoEgreso
            // 
            col_IdPartBancoEgreso.Caption = "IdPartBancoEgreso";
            col_IdPartBancoEgreso.FieldName = "IdPartBancoEgreso";
            col_IdPartBancoEgreso.Name = "col_IdPartBancoEgreso";
            // 
            // col_IdMovFacCxP
            // 
            col_IdMovFacCxP.Caption = "IdMovFacCxP";
            col_IdMovFacCxP.FieldName = "IdMovFacCxP";
            col_IdMovFacCxP.Name = "col_IdMovFacCxP";
            // 
            // col_FolioFactura
            // 
            col_FolioFactura.Caption = "FolioFactura";
            col_FolioFactura.FieldName = "FolioFactura";
            col_FolioFactura.Name = "col_FolioFactura";
            // 
            // col_IdFacCxP
            // 
            col_IdFacCxP.AppearanceHeader.Options.UseTextOptions = true;
            col_IdFacCxP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IdFacCxP.Caption = "Factura";
            col_IdFacCxP.ColumnEdit = luFacturas;
            col_IdFacCxP.FieldName = "IdFacCxP";
            col_IdFacCxP.Name = "col_IdFacCxP";
            col_IdFacCxP.Visible = true;
            col_IdFacCxP.VisibleIndex = 0;
            // 
            // luFacturas
            // 
            luFacturas.AutoHeight = false;
            luFacturas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luFacturas.Name = "luFacturas";
            luFacturas.NullText = "";
            luFacturas.PopupView = repositoryItemSearchLookUpEdit1View;
            luFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                txtImportes});
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colF_IdFacCxP,
                colF_Factura,
                colF_Fecha,
                colF_Moneda,
                colF_TotalMoneda,
                colF_SaldoMoneda});
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colF_IdFacCxP
            // 
            colF_IdFacCxP.Caption = "IdFacCxP";
            colF_IdFacCxP.FieldName = "IdFacCxP";
            colF_IdFacCxP.Name = "colF_IdFacCxP";
            // 
            // colF_Factura
            // 
            colF_Factura.Caption = "Factura";
            colF_Factura.FieldName = "Factura";
            colF_Factura.Name = "colF_Factura";
            colF_Factura.Visible = true;
            colF_Factura.VisibleIndex = 0;
            // 
            // colF_Fecha
            // 
            colF_Fecha.Caption = "Fecha";
            colF_Fecha.FieldName = "Fecha";
            colF_Fecha.Name = "colF_Fecha";
            colF_Fecha.Visible = true;
            colF_Fecha.VisibleIndex = 1;
            // 
            // colF_Moneda
            // 
            colF_Moneda.Caption = "Moneda";
            colF_Moneda.FieldName = "Moneda";
            colF_Moneda.Name = "colF_Moneda";
            colF_Moneda.Visible = true;
            colF_Moneda.VisibleIndex = 2;
            // 
            // colF_TotalMoneda
            // 
            colF_TotalMoneda.Caption = "Total factura";
            colF_TotalMoneda.ColumnEdit = txtImportes;
            colF_TotalMoneda.FieldName = "TotalMoneda";
            colF_TotalMoneda.Name = "colF_TotalMoneda";
            colF_TotalMoneda.Visible = true;
            colF_TotalMoneda.VisibleIndex = 3;
            // 
            // txtImportes
            // 
            txtImportes.AutoHeight = false;
            txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtImportes.DisplayFormat.FormatString = "c2";
            txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.EditFormat.FormatString = "c2";
            txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.Mask.EditMask = "c2";
            txtImportes.Name = "txtImportes";
            // 
            // colF_SaldoMoneda
            // 
            colF_SaldoMoneda.Caption = "Saldo factura";
            colF_SaldoMoneda.ColumnEdit = txtImportes;
            colF_SaldoMoneda.FieldName = "SaldoMoneda";
            colF_SaldoMoneda.Name = "colF_SaldoMoneda";
            colF_SaldoMoneda.Visible = true;
            colF_SaldoMoneda.VisibleIndex = 4;
            // 
            // col_Fecha
            // 
            col_Fecha.AppearanceHeader.Options.UseTextOptions = true;
            col_Fecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Fecha.Caption = "Fecha";
            col_Fecha.FieldName = "FechaFactura";
            col_Fecha.Name = "col_Fecha";
            col_Fecha.OptionsColumn.ReadOnly = true;
            col_Fecha.OptionsColumn.TabStop = false;
            col_Fecha.Visible = true;
            col_Fecha.VisibleIndex = 1;
            // 
            // col_Moneda
            // 
            col_Moneda.AppearanceHeader.Options.UseTextOptions = true;
            col_Moneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Moneda.Caption = "Moneda";
            col_Moneda.FieldName = "MonedaFactura";
            col_Moneda.Name = "col_Moneda";
            col_Moneda.OptionsColumn.ReadOnly = true;
            col_Moneda.OptionsColumn.TabStop = false;
            col_Moneda.Visible = true;
            col_Moneda.VisibleIndex = 2;
            // 
            // col_Total
            // 
            col_Total.AppearanceHeader.Options.UseTextOptions = true;
            col_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Total.Caption = "Total factura";
            col_Total.ColumnEdit = txtImportesPago;
            col_Total.FieldName = "TotalFactura";
            col_Total.Name = "col_Total";
            col_Total.OptionsColumn.ReadOnly = true;
            col_Total.OptionsColumn.TabStop = false;
            col_Total.Visible = true;
            col_Total.VisibleIndex = 3;
            // 
            // txtImportesPago
            // 
            txtImportesPago.AutoHeight = false;
            txtImportesPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtImportesPago.DisplayFormat.FormatString = "c2";
            txtImportesPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportesPago.EditFormat.FormatString = "c2";
            txtImportesPago.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportesPago.Mask.EditMask = "c2";
            txtImportesPago.Name = "txtImportesPago";
            // 
            // col_Saldo
            // 
            col_Saldo.AppearanceHeader.Options.UseTextOptions = true;
            col_Saldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Saldo.Caption = "Saldo factura";
            col_Saldo.ColumnEdit = txtImportesPago;
            col_Saldo.FieldName = "SaldoFactura";
            col_Saldo.Name = "col_Saldo";
            col_Saldo.OptionsColumn.ReadOnly = true;
            col_Saldo.OptionsColumn.TabStop = false;
            col_Saldo.Visible = true;
            col_Saldo.VisibleIndex = 4;
            // 
            // col_Pago
            // 
            col_Pago.AppearanceHeader.Options.UseTextOptions = true;
            col_Pago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Pago.Caption = "Pago";
            col_Pago.ColumnEdit = txtImportesPago;
            col_Pago.FieldName = "PagoMoneda";
            col_Pago.Name = "col_Pago";
            col_Pago.Visible = true;
            col_Pago.VisibleIndex = 5;
            // 
            // col_PagoFactura
            // 
            col_PagoFactura.AppearanceHeader.Options.UseTextOptions = true;
            col_PagoFactura.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_PagoFactura.Caption = "Pago factura";
            col_PagoFactura.ColumnEdit = txtImportesPago;
            col_PagoFactura.FieldName = "PagoFactura";
            col_PagoFactura.Name = "col_PagoFactura";
            col_PagoFactura.OptionsColumn.ReadOnly = true;
            col_PagoFactura.OptionsColumn.TabStop = false;
            col_PagoFactura.Visible = true;
            col_PagoFactura.VisibleIndex = 6;
            // 
            // nvFacturas
            // 
            nvFacturas.Buttons.Append.Visible = false;
            nvFacturas.Buttons.CancelEdit.Visible = false;
            nvFacturas.Buttons.Edit.Visible = false;
            nvFacturas.Buttons.EndEdit.Visible = false;
            nvFacturas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            tableLayoutPanel1.SetColumnSpan(nvFacturas, 6);
            nvFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            nvFacturas.Location = new System.Drawing.Point(228, 207);
            nvFacturas.Name = "nvFacturas";
            nvFacturas.NavigatableControl = gFacturas;
            nvFacturas.Size = new System.Drawing.Size(679, 25);
            nvFacturas.TabIndex = 39;
            nvFacturas.Text = "controlNavigator1";
            nvFacturas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gbTiposCambio
            // 
            tableLayoutPanel1.SetColumnSpan(gbTiposCambio, 2);
            gbTiposCambio.Controls.Add(gTiposCambio);
            gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            gbTiposCambio.Location = new System.Drawing.Point(3, 238);
            gbTiposCambio.Name = "gbTiposCambio";
            gbTiposCambio.Size = new System.Drawing.Size(219, 171);
            gbTiposCambio.TabIndex = 11;
            gbTiposCambio.TabStop = false;
            gbTiposCambio.Text = "Tipos de Cambio";
            // 
            // gTiposCambio
            // 
            gTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            gTiposCambio.Location = new System.Drawing.Point(3, 17);
            gTiposCambio.MainView = gvTiposCambio;
            gTiposCambio.Name = "gTiposCambio";
            gTiposCambio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemSpinEdit1});
            gTiposCambio.Size = new System.Drawing.Size(213, 151);
            gTiposCambio.TabIndex = 40;
            gTiposCambio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvTiposCambio});
            // 
            // gvTiposCambio
            // 
            gvTiposCambio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colTC_DeMoneda,
                colTC_AMoneda,
                colTC_TipoCambio});
            gvTiposCambio.GridControl = gTiposCambio;
            gvTiposCambio.Name = "gvTiposCambio";
            gvTiposCambio.OptionsView.ShowGroupPanel = false;
            gvTiposCambio.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvTiposCambio_CellValueChanged);
            // 
            // colTC_DeMoneda
            // 
            colTC_DeMoneda.AppearanceHeader.Options.UseTextOptions = true;
            colTC_DeMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTC_DeMoneda.Caption = "De moneda";
            colTC_DeMoneda.FieldName = "DeMoneda";
            colTC_DeMoneda.Name = "colTC_DeMoneda";
            colTC_DeMoneda.OptionsColumn.ReadOnly = true;
            colTC_DeMoneda.OptionsColumn.TabStop = false;
            colTC_DeMoneda.Visible = true;
            colTC_DeMoneda.VisibleIndex = 0;
            colTC_DeMoneda.Width = 68;
            // 
            // colTC_AMoneda
            // 
            colTC_AMoneda.AppearanceHeader.Options.UseTextOptions = true;
            colTC_AMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTC_AMoneda.Caption = "A moneda";
            colTC_AMoneda.FieldName = "AMoneda";
            colTC_AMoneda.Name = "colTC_AMoneda";
            colTC_AMoneda.OptionsColumn.ReadOnly = true;
            colTC_AMoneda.OptionsColumn.TabStop = false;
            colTC_AMoneda.Visible = true;
            colTC_AMoneda.VisibleIndex = 1;
            colTC_AMoneda.Width = 61;
            // 
            // colTC_TipoCambio
            // 
            colTC_TipoCambio.AppearanceHeader.Options.UseTextOptions = true;
            colTC_TipoCambio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTC_TipoCambio.Caption = "TC";
            colTC_TipoCambio.ColumnEdit = repositoryItemSpinEdit1;
            colTC_TipoCambio.FieldName = "TipoCambio";
            colTC_TipoCambio.Name = "colTC_TipoCambio";
            colTC_TipoCambio.Visible = true;
            colTC_TipoCambio.VisibleIndex = 2;
            colTC_TipoCambio.Width = 54;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AllowMouseWheel = false;
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemSpinEdit1.Mask.EditMask = "c4";
            repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(374, 120);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(57, 13);
            label3.TabIndex = 7;
            label3.Text = "Proveedor";
            // 
            // luProveedor
            // 
            luProveedor.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(luProveedor, 4);
            luProveedor.EditValue = "";
            luProveedor.Location = new System.Drawing.Point(437, 116);
            luProveedor.Name = "luProveedor";
            luProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luProveedor.Properties.NullText = "";
            luProveedor.Properties.PopupView = gridView1;
            luProveedor.Size = new System.Drawing.Size(470, 20);
            luProveedor.TabIndex = 7;
            luProveedor.QueryPopUp += new System.ComponentModel.CancelEventHandler(luProveedor_QueryPopUp);
            luProveedor.EditValueChanged += new System.EventHandler(luProveedor_EditValueChanged);
            luProveedor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luProveedor_CustomDisplayText);
            luProveedor.Validating += new System.ComponentModel.CancelEventHandler(luProveedor_Validating);
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(44, 151);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 13);
            label5.TabIndex = 11;
            label5.Text = "Concepto";
            // 
            // txtConcepto
            // 
            txtConcepto.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tableLayoutPanel1.SetColumnSpan(txtConcepto, 7);
            txtConcepto.Decimales = 0;
            txtConcepto.Location = new System.Drawing.Point(103, 147);
            txtConcepto.MaxLength = 255;
            txtConcepto.Name = "txtConcepto";
            txtConcepto.Size = new System.Drawing.Size(804, 21);
            txtConcepto.TabIndex = 8;
            txtConcepto.TipoDato = "S";
            txtConcepto.Valor = "";
            txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(txtConcepto_Validating);
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(35, 182);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(62, 13);
            label6.TabIndex = 13;
            label6.Text = "Beneficiario";
            // 
            // txtBeneficiario
            // 
            txtBeneficiario.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(txtBeneficiario, 7);
            txtBeneficiario.Location = new System.Drawing.Point(103, 178);
            txtBeneficiario.Name = "txtBeneficiario";
            txtBeneficiario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBeneficiario.Size = new System.Drawing.Size(804, 20);
            txtBeneficiario.TabIndex = 9;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(52, 213);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(45, 13);
            label7.TabIndex = 15;
            label7.Text = "Moneda";
            // 
            // luMoneda
            // 
            luMoneda.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            luMoneda.EditValue = "";
            luMoneda.Location = new System.Drawing.Point(103, 209);
            luMoneda.Name = "luMoneda";
            luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luMoneda.Properties.NullText = "";
            luMoneda.Properties.PopupView = gridView2;
            luMoneda.Size = new System.Drawing.Size(119, 20);
            luMoneda.TabIndex = 10;
            luMoneda.Leave += new System.EventHandler(luMoneda_Leave);
            luMoneda.Validating += new System.ComponentModel.CancelEventHandler(luMoneda_Validating);
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ribbonCtrl
            // 
            ribbonCtrl.ExpandCollapseItem.Id = 0;
            ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonCtrl.ExpandCollapseItem,
                rbtnImprimir,
                rbtnAceptar,
                rbtnCancelar,
                rbtnMotivoCancelacion,
                rbtnSalir});
            ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            ribbonCtrl.MaxItemId = 6;
            ribbonCtrl.Name = "ribbonCtrl";
            ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                rPageInicio});
            ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonCtrl.Size = new System.Drawing.Size(922, 158);
            ribbonCtrl.StatusBar = ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnImprimir.Caption = "Imprimir";
            rbtnImprimir.Id = 1;
            rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnImprimir.Name = "rbtnImprimir";
            rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnAceptar.Caption = "Aceptar";
            rbtnAceptar.Id = 2;
            rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnAceptar.Name = "rbtnAceptar";
            rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnCancelar.Caption = "Cancelar";
            rbtnCancelar.Id = 3;
            rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnCancelar.Name = "rbtnCancelar";
            rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            rbtnMotivoCancelacion.Id = 4;
            rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnSalir
            // 
            rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnSalir.Caption = "Salir";
            rbtnSalir.Id = 5;
            rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnSalir.Name = "rbtnSalir";
            rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                rpgAcciones});
            rPageInicio.Name = "rPageInicio";
            rPageInicio.Text = "Pago a proveedores";
            // 
            // rpgAcciones
            // 
            rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            rpgAcciones.ItemLinks.Add(rbtnImprimir);
            rpgAcciones.ItemLinks.Add(rbtnAceptar, true);
            rpgAcciones.ItemLinks.Add(rbtnCancelar, true);
            rpgAcciones.ItemLinks.Add(rbtnMotivoCancelacion, true);
            rpgAcciones.ItemLinks.Add(rbtnSalir, true);
            rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            rpgAcciones.Name = "rpgAcciones";
            rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.Location = new System.Drawing.Point(0, 570);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = ribbonCtrl;
            ribbonStatusBar1.Size = new System.Drawing.Size(922, 24);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // PagoProveedores
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(922, 594);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(ribbonCtrl);
            Name = "PagoProveedores";
            Ribbon = ribbonCtrl;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            Text = "Pago a proveedores";
            Load += new System.EventHandler(PagoProveedores_Load);
            Resize += new System.EventHandler(PagoProveedores_Resize);
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            gbTipoReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(rgTipoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonedaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportesPago)).EndInit();
            gbTiposCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonCtrl)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
