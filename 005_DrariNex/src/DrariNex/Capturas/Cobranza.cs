/*
 * Captures a bank income collected from one client and applies it to that client's invoices and
 * remisiones, then saves it, stamps it as a payment CFDI, prints it and handles its cancellation.
 * The caller sets TipoMovimiento, Id, Permiso and Folio before the form is shown. Cobranza_Load
 * then sets up the ribbon, resets the fields and loads the lookups; outside Altas it also reads
 * the stored record and locks the header. Editing gvFacturas rows copies document data from the
 * luFacturas lookup, rebuilds the exchange-rate list in ConfiguraMonedas and recomputes every row
 * in Recalcula. Aceptar and Cancelar validate, save through GuardarDatos and then stamp, request
 * or confirm a cancellation depending on TipoMovimiento and _estado, and they change both as they
 * go; the _limpiando flag mutes the change and validation handlers while the form is being reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dbase;
using DevExpress.XtraBars.Ribbon;
using JALRATO;
namespace DrariNex.Capturas
{
   public partial class Cobranza : RibbonForm
    {
        /// <summary>
        /// Tables, lists and strings are all created before InitializeComponent, so none of the
        /// members the handlers read is null once the controls exist.
        /// </summary>
        public Cobranza()
        {
            // DB is handed to prBancosIngresos in GuardarDatos. Each save in the button handlers
            // is wrapped in its ComandosDB AbreConexion and CierraConexion calls.
            DB = new DefineBase(csGlobal.connEmpresa, 3);
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _estado = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            _motivoCancelacion = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion = string.Empty;
            _estadoCancelacion = string.Empty;
            // permiso and _fol only get defaults here. The Permiso and Folio properties let the
            // caller replace them before Load, where AsignaBotones and the validations read them.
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
            lstTiposCambioMov = new List<csTipoCambio>();
            lstTiposCambioFac = new List<csTipoCambio>();
            lstTiposCambio = new List<csTipoCambio>();
            lstCobros = new BindingList<csCobroFactura>();
            InitializeComponent();
            // The skin is set on UserLookAndFeel.Default, so it applies to every DevExpress
            // control that uses the default look and feel, not just this form.
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }
        private DefineBase DB;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private int _tipoMovimiento;
        private int _id;
        /// <summary>
        /// Status letter of the record. GuardarDatos writes "G" for Altas with at least one
        /// invoice, "A" for Altas with only remisiones and "C" in any other mode. CargaDatos reads
        /// it back, the stamping paths set "T" and a cancellation request sets "P". rbtnImprimir
        /// offers the email only when it is "T".
        /// </summary>
        private string _estado;
        /// <summary>
        /// File name of the PDF used by rbtnImprimir; while it is empty no PDF is generated.
        /// CargaDatos sets it from NombreXML or FolioInterno, and TimbrarCFDI sets it from the
        /// stamping result.
        /// </summary>
        private string _nombrePDF;
        /// <summary>
        /// UUID of the stored record as read in CargaDatos. It is the value handed to
        /// CancelacionCFDI and to RegistraZalnerenMQ.
        /// </summary>
        private string _UUID;
        /// <summary>
        /// Free-text cancellation reason, typed into the input box or returned by CancelacionCFDI.
        /// GuardarDatos stores it in upper case; SolicitaCancelacion and ConfirmaCancelacion pass
        /// it unchanged.
        /// </summary>
        private string _motivoCancelacion;
        private string _motivoCancelacionSAT;
        private string _sustitucion;
        private string _estadoCancelacion;
        /// <summary>
        /// True while a button handler resets the form through InitVars. The change, leave, check
        /// and validation handlers return early while it is set, so clearing the controls neither
        /// loads data nor raises error marks.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// One-shot flag shared between each lookup's EditValueChanged and QueryPopUp handlers;
        /// luCuenta_EditValueChanged shows how it is used.
        /// </summary>
        private bool _forzar;
        private csPermiso permiso;
        private csFolio _fol;
        private string _ultimoFolio;
        private DataTable dtCuentas;
        private DataTable dtFormasPago;
        private DataTable dtCliente;
        private DataTable dtMonedas;
        /// <summary>
        /// Documents of the selected client, offered in the luFacturas cell editor. CargaFacturas
        /// rebuilds it on every client change.
        /// </summary>
        private DataTable dtFacturasCli;
        private DataTable dtCobros;
        /// <summary>
        /// Candidate CFDIs for luCFDIRelacionado; it is set to null when chkRelacionado is cleared
        /// in Altas.
        /// </summary>
        private DataTable dtRelacionados;
        //Listas tipos de cambio
        private List<csTipoCambio> lstTiposCambioMov;
        /// <summary>
        /// Together with lstTiposCambioMov, holds the currency pairs that ConfiguraMonedas merges.
        /// The Mov list is built from the account and collection currencies; this one from the
        /// collection currency and the documents in lstCobros.
        /// </summary>
        private List<csTipoCambio> lstTiposCambioFac;
        /// <summary>
        /// Bound to gTiposCambio: the grid edits its entries, Recalcula reads them, GuardarDatos
        /// saves them and TimbrarCFDI takes entry 0 as its base rate. Because it is a plain List,
        /// changes only appear in the grid after DespliegaTiposCambio rebinds it.
        /// </summary>
        private List<csTipoCambio> lstTiposCambio;
        //Ugrid
        private BindingList<csCobroFactura> lstCobros;

        //Propiedaes
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        /// <summary>
        /// BtnAltasCaption and BtnCancelarCaption replace the default captions of Aceptar and
        /// Cancelar when they are not empty. Only AsignaBotones reads them, and it runs once from
        /// Load.
        /// </summary>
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
        /// When true, AsignaBotones hides buttons based only on BtnAltasVisible and
        /// BtnCancelarVisible and skips the permission checks tied to TipoMovimiento.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Holds a MovImpuesto value chosen by the caller. The button handlers rewrite it mid-flow,
        /// for example to Cambios before stamping or before saving a cancellation, so that
        /// GuardarDatos and TimbrarCFDI see the mode they need. Some failure paths set it back.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Key of the bank record. It is 0 in Altas until GuardarDatos stores the new key from
        /// prg.IdBancos; CargaGrid, CargaDatos, TimbrarCFDI, the cancellation calls and printing
        /// all read by it.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// IdFormato above 0 enables printing, Automatico skips manual folio entry, and Fecha sets
        /// the period that dtFecha_Validating accepts.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        /// <summary>
        /// Sets the ribbon buttons either from the caption and visibility properties or from
        /// TipoMovimiento and Permiso. It only hides or renames buttons; CargaDatos may hide more
        /// afterwards depending on _estado.
        /// </summary>
        private void AsignaBotones()
        {
            //Se procesan los botones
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
                    rbtnAceptar.Visibility = BarItemVisibility.Never;

                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // In Altas, without the Altas permission both Aceptar and Cancelar are hidden,
                    // which leaves only printing and Salir.
                    case (int)MovImpuesto.Altas:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        }
                        break;
                    // In Cambios, Aceptar becomes "Timbrar", which the Cambios branch of the
                    // Aceptar handler carries out. The Altas permission, not the Cambios one,
                    // decides whether it shows; Cancelar is hidden.
                    case (int)MovImpuesto.Cambios:
                        if (!permiso.Altas)
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                        break;
                    // Bajas hides Aceptar; Cancelar stays only with the Bajas permission.
                    case (int)MovImpuesto.Bajas:
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        break;
                    // Imprimir mode is the one the Cancelar handler uses to confirm a pending
                    // cancellation. Cancelar is relabelled and needs the Cambios permission, and
                    // Aceptar is hidden.
                    case (int)MovImpuesto.Imprimir:
                        if (!permiso.Cambios)
                            rbtnCancelar.Visibility = BarItemVisibility.Never;

                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                        break;
                }
            }

            // When no print format is configured (IdFormato of 0 or less), Imprimir is hidden. The
            // PerformClick calls after each save check the same condition.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Rebuilds the number masks and the footer sum from the decimal count in csGlobal.k3. The
        /// lookup amounts use the "n" format and the collection grid uses "c". For a value of 2 the
        /// masks become "n2" and "c2", and the footer reads "{0:c2}".
        /// </summary>
        private void AsignaDecimales()
        {
            txtImportes.Mask.EditMask = "n" + csGlobal.k3.ToString();
            txtImportes.DisplayFormat.FormatString = "n" + csGlobal.k3.ToString();
            txtImportes.EditFormat.FormatString = "n" + csGlobal.k3.ToString();

            txtImportesCobro.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtImportesCobro.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtImportesCobro.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

            // GuardarDatos parses this CobroMoneda footer sum back as the total collected, so the
            // sum must stay on the CobroMoneda field.
            GridColumnSummaryItem total = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CobroMoneda", "{0:c" + csGlobal.k3.ToString() + "}");
            gvFacturas.Columns["CobroMoneda"].Summary.Add(total);
        }

        /// <summary>
        /// Resets the form for a new capture or a reload. It clears the controls and error marks,
        /// and in Altas it also drops the record key, the PDF name and the rates. It ends with
        /// CargaGrid, which reads the rows stored under the current Id.
        /// </summary>
        private void InitVars()
        {
            string err = string.Empty;
            // xBasic.validaArranqueFormas reports its reason through err, which is shown before
            // Close is requested.
            if (!xBasic.validaArranqueFormas(out err))
            {
                MessageBox.Show(err, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }

            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // Only Altas discards Id. In the other modes Id still holds the record passed in, so
            // the CargaGrid call at the end reloads that record's rows.
            if (TipoMovimiento == (int)MovImpuesto.Altas)
            {
                Id = 0;
                _nombrePDF = string.Empty;
                lstTiposCambio.Clear();
                DespliegaTiposCambio();
                rbtnImprimir.Enabled = false;
            }
                        
            // The currency lookup gets the default value 1 here. At first load this runs before
            // CargaAuxiliares binds luMoneda to its table.
            luMoneda.EditValue = 1;

            // In Altas, Id has just been set to 0, so CargaGrid asks for the rows stored under key
            // 0.
            CargaGrid();
        }

        /// <summary>
        /// Loads the four lookups. The account and client lookups hold numeric keys. The
        /// payment-form lookup holds its Codigo, which TimbrarCFDI later cuts to its first two
        /// characters.
        /// </summary>
        private void CargaAuxiliares()
        {
            //Cuentas bancarias
            csqlCuentasBancarias csql = new csqlCuentasBancarias();
            dtCuentas = csql.LeeCuentasLookUp();
            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            //Cliente
            csqlClientes cli = new csqlClientes();
            dtCliente = cli.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtCliente;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            //Monedas
            csqlSAT sat = new csqlSAT();
            dtMonedas = sat.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            //Formas pago
            dtFormasPago = sat.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormasPago;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";
        }

        //Cobros

        private void GuardarDatos()
        {
            // The total comes from the CobroMoneda footer sum rather than from lstCobros. It is
            // converted to text and parsed back, and stays 0 if parsing fails.
            decimal importeTotalCobro;
            importeTotalCobro = 0;
            decimal.TryParse(gvFacturas.Columns["CobroMoneda"].SummaryItem.SummaryValue.ToString(), out importeTotalCobro);

            // Status written with the record: in Altas, "G" when at least one row is an invoice
            // and "A" when all rows are remisiones; in every other mode, "C". The cancellation
            // handlers switch TipoMovimiento to Cambios before calling here, which is how they
            // store "C".
            if (TipoMovimiento == (int)MovImpuesto.Altas)
            {
                if (VerificaCobros())
                    _estado = "G";
                else
                    _estado = "A";
            }
            else
                _estado = "C"; //Cancelado desde el inicio
            try
            {
                // prBancosIngresos receives the header fields, the rate list, the row list and the
                // grid itself; its GuardaDatos call does the storing.
                prBancosIngresos prg = new prBancosIngresos();

                prg.DBIngresos = DB;
                prg.TipoMovimiento = TipoMovimiento;

                prg.Estado = _estado;

                prg.IdBancos = Id;
                prg.IdFolio = Folio.IdFolio;
                prg.FolioInterno = txtFolio.Text;
                prg.Fecha = dtFecha.Value;
                // Convert.ToInt32 needs a numeric account and client. In Altas the Validating
                // handlers run through ValidateChildren before this point and reject empty values.
                prg.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                prg.MonedaBanco = txtMonedaCuenta.Text;
                prg.Moneda = luMoneda.Text;
                prg.UsoCFDI = "P01"; //No aplica 
                prg.FormaPago = luFormaPago.EditValue.ToString();
                prg.Referencia = txtReferencia.Text;
                prg.Concepto = txtConcepto.Text;
                prg.IdCliente = Convert.ToInt32(luCliente.EditValue);
                prg.RFCBancoCliente = txtRFCBancoCliente.Text;
                prg.BancoCliente = txtBancoCliente.Text;
                prg.CuentaCliente = txtCuentaCliente.Text;
                // Signo 1 and Origen "INGXCOB" are fixed for every collection saved by this form.
                prg.Signo = 1;
                // ImporteMoneda and TotalMoneda both get the same footer total. For example, rows
                // collecting 400 and 250 give 650 for both.
                prg.ImporteMoneda = importeTotalCobro;
                prg.TotalMoneda = importeTotalCobro;
                prg.MotivoCancelacion = _motivoCancelacion.ToUpper();
                prg.MotivoCancelacionSAT = _motivoCancelacionSAT;
                prg.Sustitucion = _sustitucion;
                prg.Origen = "INGXCOB";
                prg.EsCobro = true;
                prg.UsaRelacionado = chkRelacionado.Checked;

                prg.LstTiposCambio = lstTiposCambio;
                prg.LstCobros = lstCobros;
                prg.Partidas = gvFacturas;

                prg.GuardaDatos();

                // After GuardaDatos, prg.IdBancos holds the record key. TimbrarCFDI and printing
                // use it right after an Altas save.
                Id = prg.IdBancos;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, which is all the button handlers display.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the luFacturas cell editor with the selected client's documents. Altas uses
        /// LeeFacCxCPorCobrarXIdCliente and the other modes use LeeFacCxCXIdCliente.
        /// Convert.ToInt32 requires luCliente to hold a number.
        /// </summary>
        private void CargaFacturas()
        {
            csqlFacCXC fac = new csqlFacCXC();
            if (TipoMovimiento == (int)MovImpuesto.Altas)
                dtFacturasCli = fac.LeeFacCxCPorCobrarXIdCliente(Convert.ToInt32(luCliente.EditValue));
            else
                dtFacturasCli = fac.LeeFacCxCXIdCliente(Convert.ToInt32(luCliente.EditValue));

            luFacturas.DataSource = dtFacturasCli;
            // FolioInterno is both the key and the display text, so a grid cell stores the folio.
            // gvFacturas_CellValueChanged then finds the whole source row from that folio with
            // GetRowByKeyValue.
            luFacturas.ValueMember = "FolioInterno";
            luFacturas.DisplayMember = "FolioInterno";
        }

        /// <summary>
        /// Rebinds gTiposCambio to lstTiposCambio. Setting DataSource to null first forces a full
        /// rebind, because a List&lt;T&gt; raises no change events and the field may now point to a
        /// different list object.
        /// </summary>
        private void DespliegaTiposCambio()
        {
            gTiposCambio.DataSource = null;
            gTiposCambio.DataSource = lstTiposCambio;
            gTiposCambio.ForceInitialize();
        }

        /// <summary>
        /// Rebuilds lstTiposCambio from the account currency, the collection currency and the
        /// documents' currencies. Pairs from the account side come first, and a document pair is
        /// added only if no entry has the same DeMoneda and AMoneda. Example: if the Mov side
        /// yields USD→MXN and the Fac side yields USD→MXN and USD→EUR, the result is USD→MXN once,
        /// followed by USD→EUR.
        /// </summary>
        private void ConfiguraMonedas()
        {
            // Clear empties the old list before the field is pointed at the new list returned by
            // CargaMonedas.
            lstTiposCambioMov.Clear();
            lstTiposCambioMov = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);

            lstTiposCambioFac.Clear();
            lstTiposCambioFac = xBasic.CargaMonedas(luMoneda.Text, lstCobros);

            // lstTiposCambio keeps the same object, which is emptied and refilled. Any rates typed
            // into the grid earlier are replaced by the entries the two CargaMonedas calls
            // returned.
            lstTiposCambio.Clear();
            foreach (csTipoCambio tcm in lstTiposCambioMov)
                lstTiposCambio.Add(tcm);

            foreach (csTipoCambio tc in lstTiposCambioFac)
            {
                // Duplicates are detected on both currency codes together, so USD→EUR and EUR→USD
                // count as different entries.
                if (lstTiposCambio.Find(x => x.DeMoneda == tc.DeMoneda && x.AMoneda == tc.AMoneda) == null)
                    lstTiposCambio.Add(tc);
            }

            DespliegaTiposCambio();
        }

        //Facturas

        private void CargaGrid()
        {
            // BeginUpdate stops grid repainting while lstCobros is rebuilt. EndUpdate sits after
            // the catch, so it still runs when loading fails and the message has been shown.
            gFacturas.BeginUpdate();
            try
            {
                // lstCobros stays the same bound object; it is cleared and refilled, then assigned
                // as DataSource again.
                lstCobros.Clear();
                csqlPartBancosIngresos csql = new csqlPartBancosIngresos();
                // This local dtCobros hides the field of the same name, which this method leaves
                // unchanged.
                DataTable dtCobros = csql.LeePartBancosIngresosxIdBanco(Id);
                foreach (DataRow drCobros in dtCobros.Rows)
                {
                    csCobroFactura cob = new csCobroFactura();
                    // Each stored row becomes a csCobroFactura. The CobroPesos column is read into
                    // CobroMXN.
                    cob.IdPartDocumento = Convert.ToInt32(xBasic.AsignaCampo(drCobros, "IdPartBancoIngreso"));
                    cob.EsFactura = Convert.ToBoolean(xBasic.AsignaCampo(drCobros, "EsFactura"));
                    cob.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(drCobros, "IdDocumento"));
                    cob.IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(drCobros, "IdFacCxC"));
                    cob.IdMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(drCobros, "IdMovFacCxC"));
                    cob.FolioDocumento = xBasic.AsignaCampo(drCobros, "FolioDocumento");
                    cob.UUIDDocumento = xBasic.AsignaCampo(drCobros, "UUIDDocumento");
                    cob.FechaDocumento = Convert.ToDateTime(xBasic.AsignaCampo(drCobros, "FechaDocumento"));
                    cob.TotalDocumento = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "TotalDocumento"));
                    cob.SaldoDocumento = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "SaldoDocumento"));
                    cob.MonedaDocumento = xBasic.AsignaCampo(drCobros, "MonedaDocumento");
                    cob.MonedaCobro = xBasic.AsignaCampo(drCobros, "MonedaCobro");
                    cob.CobroMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "CobroMoneda"));
                    cob.CobroDocumento = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "CobroDocumento"));
                    cob.CobroMXN = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "CobroPesos"));
                    cob.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "TipoCambio"));
                    cob.TipoCambioMXN = Convert.ToDecimal(xBasic.AsignaCampo(drCobros, "TipoCambioMXN"));
                    cob.Parcialidad = Convert.ToInt32(xBasic.AsignaCampo(drCobros, "Parcialidad"));

                    // Serie and Folio are not in the collection rows, so each row triggers a read
                    // of its remision or invoice by IdDocumento.
                    if (!cob.EsFactura) //Es Remision
                    {
                        csqlRemisiones csqlrem = new csqlRemisiones();
                        DataTable dtRemision = csqlrem.LeeRemisionxID(cob.IdDocumento);
                        // Rows[0] expects the document to exist. An empty result throws, the catch
                        // shows the message, and lstCobros keeps the rows added up to that point.
                        DataRow drRemision = dtRemision.Rows[0];

                        cob.Serie = xBasic.AsignaCampo(drRemision, "Serie");
                        cob.Folio = xBasic.AsignaCampo(drRemision, "Folio");
                    }
                    else
                    {
                        csqlFacturas csqlfac = new csqlFacturas();
                        DataTable dtFactura = csqlfac.LeeFacturaxID(cob.IdDocumento);
                        DataRow drFactura = dtFactura.Rows[0];

                        cob.Serie = xBasic.AsignaCampo(drFactura, "Serie");
                        cob.Folio = xBasic.AsignaCampo(drFactura, "Folio");
                    }

                    lstCobros.Add(cob);
                }

                // Assigning DataSource after the refill makes the grid show the rows, even though
                // it was already bound to the same list.
                gFacturas.DataSource = lstCobros;
                gFacturas.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas del cobro: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            gFacturas.EndUpdate();
        }

        //Tipos de cambio

        private void CargaTiposCambio()
        {
            // Replaces the contents of lstTiposCambio with the rate rows stored for Id; each row's
            // key goes into IdDocumento.
            lstTiposCambio.Clear();
            csqlPartTipoCambioBancos csqlptc = new csqlPartTipoCambioBancos();
            DataTable dtTipoCambio = csqlptc.LeePartTipoCambioBancosxIdBanco(Id);
            foreach (DataRow drTC in dtTipoCambio.Rows)
            {
                csTipoCambio tc = new csTipoCambio();
                tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(drTC, "IdPartTipoCambioBanco"));
                tc.DeMoneda = xBasic.AsignaCampo(drTC, "DeMoneda");
                tc.AMoneda = xBasic.AsignaCampo(drTC, "AMoneda");
                tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drTC, "TipoCambio"));

                lstTiposCambio.Add(tc);
            }

            DespliegaTiposCambio();
        }

        /// <summary>
        /// Reads the stored record for Id and fills the header, the related CFDI, the rates and the
        /// status banner, then hides buttons according to _estado. If no row exists nothing
        /// changes. Any exception shows a message and leaves the form partly filled.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlBancos csql = new csqlBancos();
                DataTable dtFacturas = csql.LeeBancosxId(Id);
                if (dtFacturas.Rows.Count > 0)
                {
                    DataRow drBancos = dtFacturas.Rows[0];

                    _estado = xBasic.AsignaCampo(drBancos, "Estado");
                    txtFolio.Text = xBasic.AsignaCampo(drBancos, "FolioInterno", txtFolio);
                    dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(drBancos, "Fecha"));
                    // Setting luCuenta raises luCuenta_EditValueChanged, which fills
                    // txtMonedaCuenta. The rate list built further down reads that text, so the
                    // account must be set first.
                    luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drBancos, "IdCuentaBancaria"));
                    luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drBancos, "IdMoneda"));
                    luFormaPago.EditValue = xBasic.AsignaCampo(drBancos, "FormaPago");
                    txtReferencia.Text = xBasic.AsignaCampo(drBancos, "Referencia", txtReferencia);
                    txtConcepto.Text = xBasic.AsignaCampo(drBancos, "Concepto", txtConcepto);
                    // Setting luCliente also raises luCliente_EditValueChanged, which loads this
                    // client's documents through CargaFacturas.
                    luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drBancos, "IdCliente"));
                    txtRFCBancoCliente.Text = xBasic.AsignaCampo(drBancos, "RFCBancoCliente");
                    txtBancoCliente.Text = xBasic.AsignaCampo(drBancos, "BancoCliente");
                    txtCuentaCliente.Text = xBasic.AsignaCampo(drBancos, "CuentaCliente");

                    // The PDF name follows NombreXML when the record has one, otherwise the folio.
                    // For example, folio "ING-15" with no XML name gives "ING-15.pdf".
                    if (xBasic.AsignaCampo(drBancos, "NombreXML") != string.Empty)
                        _nombrePDF = xBasic.AsignaCampo(drBancos, "NombreXML") + ".pdf";
                    else
                        _nombrePDF = xBasic.AsignaCampo(drBancos, "FolioInterno", txtFolio) + ".pdf";

                    // Setting Checked raises chkRelacionado_CheckedChanged. That handler returns
                    // early whenever TipoMovimiento is above Altas, so CargaRelacionados is called
                    // directly here.
                    chkRelacionado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(drBancos, "UsaRelacionado"));
                    if (chkRelacionado.Checked)
                    {
                        CargaRelacionados();
                        luCFDIRelacionado.EditValue = xBasic.AsignaCampo(drBancos, "UUIDRelacionado");
                    }

                    _UUID = xBasic.AsignaCampo(drBancos, "UUID");

                    // The list from CargaMonedas gets the stored rate in entry 0 and, when it has
                    // more than one entry, the stored MXN rate in entry 1. An empty list makes the
                    // index throw into the catch.
                    lstTiposCambio.Clear();
                    lstTiposCambio = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);
                    if (lstTiposCambio.Count == 1)
                        lstTiposCambio[0].TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drBancos, "TipoCambio"));
                    else
                    {
                        lstTiposCambio[0].TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drBancos, "TipoCambio"));
                        lstTiposCambio[1].TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(drBancos, "TipoCambioMXN"));
                    }

                    // CargaTiposCambio then clears this list, refills it with the rate rows stored
                    // for Id and rebinds the grid.
                    CargaTiposCambio();

                    // The label also serves as the status banner, with text and colour set per
                    // _estado. For "C" the designer's "DOCUMENTO CANCELADO" text and red colour
                    // stay in place.
                    lblCancelado.Visible = true;
                    switch (_estado)
                    {
                        case "A":
                            lblCancelado.Text = "DOCUMENTO ACTIVO ";
                            lblCancelado.ForeColor = Color.Blue;
                            break;
                        case "G":
                            lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                            break;
                        // A stamped record hides Aceptar, leaving Cancelar to start a
                        // cancellation.
                        case "T":
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                            lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                            lblCancelado.ForeColor = Color.Teal;
                            break;
                        // "P" is the status set after SolicitaCancelacion succeeds. The reason is
                        // loaded so the Motivo button can show it. Cancelar remains visible only
                        // outside Cambios and with the Bajas permission.
                        case "P":
                            _motivoCancelacion = xBasic.AsignaCampo(drBancos, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                            rbtnAceptar.Visibility = BarItemVisibility.Never; //No queremos que el usuario pueda almacenar sin confirmar antes
                            if (TipoMovimiento == (int)MovImpuesto.Cambios)
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                            else if (!Permiso.Bajas)
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                            break;
                        // For a cancelled record both actions are hidden; only the reason and
                        // printing remain.
                        case "C":
                            _motivoCancelacion = xBasic.AsignaCampo(drBancos, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del pago: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the header and the rate grid read-only for loaded records. gvFacturas is not
        /// touched here, but the navigator's Remove button is hidden.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luFormaPago.ReadOnly = true;
            luCliente.ReadOnly = true;
            txtRFCBancoCliente.ReadOnly = true;
            txtBancoCliente.ReadOnly = true;
            txtCuentaCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            nvFacturas.Buttons.Remove.Visible = false;
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            txtConcepto.Bloquea();
            chkRelacionado.Enabled = false;
        }

        /// <summary>
        /// Recomputes each row from its CobroMoneda and the current rates. For each row it scans
        /// every rate entry and keeps the last match for two values: valorTCM, the rate between the
        /// collection and document currencies, and valorTCM2, the rate to MXN. A row with no match
        /// keeps 0 for both.
        /// </summary>
        private void Recalcula()
        {
            foreach (csCobroFactura c in lstCobros)
            {
                decimal totalCobro;
                totalCobro = 0;
                decimal totalCobroMXN;
                totalCobroMXN = 0;
                decimal valorTCM = 0;
                decimal valorTCM2 = 0;

                foreach (csTipoCambio tcf in lstTiposCambio)
                {
                    // For an MXN document both values come from an MXN→MXN entry or from a
                    // collection→MXN entry. Example: collecting in USD against an MXN invoice with
                    // USD→MXN at 17.50 gives 17.50 for both.
                    if (c.MonedaDocumento == "MXN")
                    {
                        if (tcf.DeMoneda == "MXN" && tcf.AMoneda == "MXN")
                        {
                            valorTCM = tcf.TipoCambio;
                            valorTCM2 = tcf.TipoCambio;
                        }
                        else if (tcf.DeMoneda == luMoneda.Text && tcf.AMoneda == c.MonedaDocumento)
                        {
                            valorTCM = tcf.TipoCambio;
                            valorTCM2 = tcf.TipoCambio;
                        }
                    }
                    else
                    {
                        // For a non-MXN document, a document→MXN entry sets both values. Otherwise
                        // the pair between the collection and document currencies, in either
                        // direction, sets valorTCM, and a collection→MXN or document→MXN entry
                        // sets valorTCM2.
                        if (tcf.DeMoneda == c.MonedaDocumento && tcf.AMoneda == "MXN")
                        {
                            valorTCM = tcf.TipoCambio;
                            valorTCM2 = tcf.TipoCambio;
                        }
                        else
                        {
                            // Example: an EUR invoice collected in USD, with entries USD→EUR 0.92
                            // then USD→MXN 17.50, gives valorTCM 0.92 and valorTCM2 17.50. An
                            // EUR→MXN entry later in the list would overwrite both, because later
                            // matches win.
                            if (tcf.DeMoneda == luMoneda.Text && tcf.AMoneda == c.MonedaDocumento)
                                valorTCM = tcf.TipoCambio;
                            else if (tcf.DeMoneda == c.MonedaDocumento && tcf.AMoneda == luMoneda.Text)
                                valorTCM = tcf.TipoCambio;

                            if (tcf.DeMoneda == luMoneda.Text && tcf.AMoneda == "MXN")
                                valorTCM2 = tcf.TipoCambio;
                            else if (tcf.DeMoneda == c.MonedaDocumento && tcf.AMoneda == "MXN")
                                valorTCM2 = tcf.TipoCambio;
                        }
                    }
                }

                // Every row takes the current collection currency, so a change in luMoneda retags
                // all rows at the next recalculation.
                c.MonedaCobro = luMoneda.Text;
                c.TipoCambio = valorTCM;
                c.TipoCambioMXN = valorTCM2;

                // xBasic.MultiMoneda returns the document-currency and MXN amounts through its out
                // parameters. Revalida later rejects any row whose document amount is 0 or less.
                xBasic.MultiMoneda(c.CobroMoneda, luMoneda.Text, c.MonedaDocumento, valorTCM, valorTCM2, out totalCobro, out totalCobroMXN);
                c.CobroDocumento = totalCobro;
                c.CobroMXN = totalCobroMXN;
            }

            // Rebinding makes the grid read the updated row values again.
            gFacturas.DataSource = null;
            gFacturas.DataSource = lstCobros;
            gFacturas.ForceInitialize();
        }

        //Otros
        private void TimbrarCFDI()
        {
            // Builds a CFDI of type "P" for the saved record and creates it through prFacV33.
            // Invoice rows become related payment documents; remision rows are left out. Entry 0
            // of lstTiposCambio is read before the try, so an empty list throws straight to the
            // caller.
            decimal tc;
            tc = 0;
            tc = lstTiposCambio[0].TipoCambio;

            try
            {
                prFacV33 pr = new prFacV33();

                pr.DecimalesCantidades = 0;
                pr.TipoMovimiento = TipoMovimiento;
                pr.TipoDocumento = "INGRESO";
                pr.IdBanco = Id;

                // Folio and Serie come from the saved record, which is why GuardarDatos must have
                // set Id before this runs.
                csqlBancos csql = new csqlBancos();
                DataTable dtBancos = csql.LeeBancosxId(Id);
                DataRow drBancos = dtBancos.Rows[0];

                pr.Folio = xBasic.AsignaCampo(drBancos, "Folio");
                pr.Serie = xBasic.AsignaCampo(drBancos, "Serie");
                // The issue date is the current time in the sortable "s" format
                // (yyyy-MM-ddTHH:mm:ss); the payment date below uses dtFecha in the same format.
                pr.Fecha = DateTime.Now.ToString("s");
                pr.Descuento = "0";
                pr.SubTotal = "0";
                // The voucher's own currency and amounts are fixed ("XXX" and zeros); the
                // collected amounts go only into ComplementoPago.
                pr.Moneda = "XXX";
                pr.Total = "0";
                pr.TipoComprobante = "P";
                pr.FormaPago = null;

                //Cliente
                csqlClientes csqlc = new csqlClientes();
                DataTable dtCli = csqlc.LeeClientexID(Convert.ToInt32(luCliente.EditValue));
                DataRow drCli = dtCli.Rows[0];

                //Receptor
                pr.RfcReceptor = xBasic.AsignaCampo(drCli, "RFC");
                pr.NombreReceptor = xBasic.AsignaCampo(drCli, "Nombre");
                // Clients flagged Extranjero also carry their fiscal id and country.
                if (Convert.ToBoolean(xBasic.AsignaCampo(drCli, "Extranjero")))
                {
                    pr.IdFiscalReceptor = xBasic.AsignaCampo(drCli, "IdFiscal");
                    pr.ResidenciaFiscalReceptor = xBasic.AsignaCampo(drCli, "Pais");
                }
                pr.UsoCFDI = "P01";

                // One fixed concept line with quantity 1 and zero amounts.
                csConceptoSAT cto = new csConceptoSAT();
                cto.CodigoSAT = "84111506";
                cto.Cantidad = 1;
                cto.UnidadSAT = "ACT";
                cto.Descripcion = "Pago";
                cto.PrecioUnitario = 0;
                cto.Subtotal = 0;
                cto.Importe = 0;
                pr.LstConceptos.Add(cto);

                //Reemplazo
                if (chkRelacionado.Checked)
                {
                    // The form's label shows relation type "04" as substitution of previous CFDIs.
                    // The UUID comes from luCFDIRelacionado, whose value member is UUID.
                    pr.CFDIsRelacionados.TipoRelacion = "04"; //Reemplazo
                    pr.CFDIsRelacionados.UUIDRelacionados.Add(luCFDIRelacionado.EditValue.ToString());
                }
                decimal totalMoneda_;
                totalMoneda_ = 0;

                //Complemento de pagos
                pr.ComplementoPago.FechaPago = dtFecha.Value.ToString("s");
                // Only the first two characters of the payment-form code are sent; a code shorter
                // than two characters makes Substring throw.
                pr.ComplementoPago.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                pr.ComplementoPago.MonedaPago = luMoneda.Text;
                // TipoCambioPago is set only for a non-MXN collection, from the collection→MXN
                // entry with four decimals; for example 17.5 becomes "17.5000". If no such entry
                // exists it stays unset.
                if (luMoneda.Text != "MXN")
                {
                    foreach (csTipoCambio tpc in lstTiposCambio)
                    {
                        if (tpc.DeMoneda == luMoneda.Text && tpc.AMoneda == "MXN")
                            pr.ComplementoPago.TipoCambioPago = tpc.TipoCambio.ToString("f4");
                    }
                }
                // For the payment-form codes listed here, the reference, the client's bank data
                // and the company account data are added; any other code sends none of them.
                switch (pr.ComplementoPago.FormaPago)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "28":
                    case "29":
                    case "99":
                        pr.ComplementoPago.NumeroReferencia = txtReferencia.Text;
                        pr.ComplementoPago.RFCBancoCliente = txtRFCBancoCliente.Text;
                        pr.ComplementoPago.NombreBancoCliente = txtBancoCliente.Text;
                        pr.ComplementoPago.CuentaCliente = txtCuentaCliente.Text;

                        // This dtCuentas is a local that hides the field of the same name.
                        csqlCuentasBancarias csqlcb = new csqlCuentasBancarias();
                        DataTable dtCuentas = csqlcb.LeeCuentaBancariaXId(Convert.ToInt32(luCuenta.EditValue));
                        DataRow drCuenta = dtCuentas.Rows[0];

                        pr.ComplementoPago.RFCBancoEmpresa = xBasic.AsignaCampo(drCuenta, "RFC");
                        // For code "03" the company account is sent only when Clabe has exactly 18
                        // characters. For the other listed codes, any Clabe longer than 10
                        // characters is sent.
                        if (pr.ComplementoPago.FormaPago == "03")
                        {
                            if (xBasic.AsignaCampo(drCuenta, "Clabe").Length == 18)
                                pr.ComplementoPago.CuentaEmpresa = xBasic.AsignaCampo(drCuenta, "Clabe");
                        }
                        else
                        {
                            if (xBasic.AsignaCampo(drCuenta, "Clabe").Length > 10)
                                pr.ComplementoPago.CuentaEmpresa = xBasic.AsignaCampo(drCuenta, "Clabe");
                        }
                        break;
                }

                foreach (csCobroFactura c in lstCobros)
                {
                    // Only invoices are reported, so remision rows add neither a related document
                    // nor an amount.
                    if (c.EsFactura)
                    {
                        csDocRelacionadosPagos drp = new csDocRelacionadosPagos();
                        drp.Uuid = c.UUIDDocumento;
                        drp.Serie = c.Serie;
                        drp.Folio = c.Folio;
                        drp.MonedaFac = c.MonedaDocumento;

                        // The document's exchange rate is added only when the row rate is above 1
                        // and the currencies differ. It is entry 0's rate divided by the row rate,
                        // rounded to 6 decimals; for example 17.50 / 20.00 gives "0.875000".
                        if (c.TipoCambio > 1 && luMoneda.Text != c.MonedaDocumento)
                        {
                            drp.TipoCambioMoneda = Math.Round(tc / c.TipoCambio, 6).ToString("f6");
                        }
                        drp.Parcialidad = c.Parcialidad.ToString();
                        // Balances use two decimals. For example, a previous balance of 1000.00
                        // and a payment of 400.00 give SaldoInsoluto "600.00".
                        drp.SaldoAnterior = c.SaldoDocumento.ToString("f2");
                        drp.ImportePago = c.CobroDocumento.ToString("f2");
                        drp.SaldoInsoluto = (c.SaldoDocumento - c.CobroDocumento).ToString("f2");

                        pr.ComplementoPago.LstPagos.Add(drp);

                        // MontoPago sums the collection-currency amounts of invoice rows only. For
                        // example, invoices collecting 400 and 250 plus a remision at 100 give
                        // "650.00".
                        totalMoneda_ += c.CobroMoneda;
                    }
                }

                pr.ComplementoPago.MontoPago = totalMoneda_.ToString("f2");

                // CreaCFDI does the stamping. NombreXML is read afterwards to name the PDF that
                // printing will use.
                pr.CreaCFDI();
                _nombrePDF = pr.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the cancellation request for record Id with the reasons collected by
        /// CancelacionCFDI. The callers set _estado to "P" only when this returns without an
        /// exception.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI pr = new prCancelaCFDI();
                pr.IdDocumento = Id;
                pr.IdCliente = Convert.ToInt32(luCliente.EditValue);
                pr.TipoDocumento = "INGRESO";
                pr.MotivoCancelacion = _motivoCancelacion;
                pr.MotivoCancelacionSAT = _motivoCancelacionSAT;
                pr.Sustitucion = _sustitucion;

                pr.SolicitaCancelacion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Its only call comes after a confirmed cancellation has been saved, and only when
        /// csGlobal.facturarEnPruebas is false. It passes the record's UUID with the Cambios
        /// movement.
        /// </summary>
        private void RegistraZalnerenMQ()
        {
            prTimbresZalneren prTimbres = new prTimbresZalneren();
            prTimbres.TipoMov = Convert.ToInt32(MovImpuesto.Cambios);
            prTimbres.UUID = _UUID;
            prTimbres.RegistraTimbreZalnerenMQ();
        }

        /// <summary>
        /// Fills luCFDIRelacionado: in Altas with LeePagosRelacionadosLookup for the selected
        /// client, otherwise with LeePagoRelacionadoXId for the loaded record.
        /// </summary>
        private void CargaRelacionados()
        {
            csqlBancos csql = new csqlBancos();
            if (TipoMovimiento == (int)MovImpuesto.Altas)
                dtRelacionados = csql.LeePagosRelacionadosLookup(Convert.ToInt32(luCliente.EditValue));
            else
                dtRelacionados = csql.LeePagoRelacionadoXId(Id);

            luCFDIRelacionado.Properties.DataSource = dtRelacionados;
            // UUID is the stored value, so EditValue carries the UUID that TimbrarCFDI adds to the
            // relation. FolioInterno is the base display text, which
            // luCFDIRelacionado_CustomDisplayText extends.
            luCFDIRelacionado.Properties.ValueMember = "UUID";
            luCFDIRelacionado.Properties.DisplayMember = "FolioInterno";
        }

        /// <summary>
        /// Asks for the current cancellation status of record Id and keeps it in _estadoCancelacion
        /// for the caller's message. Returns true only when the status reads "CANCELADO" in any
        /// letter case; errors are rethrown with their message.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            try
            {
                prCancelaCFDI pr = new prCancelaCFDI();
                pr.IdDocumento = Id;
                pr.IdCliente = Convert.ToInt32(luCliente.EditValue);
                pr.TipoDocumento = "INGRESO";
                pr.MotivoCancelacion = _motivoCancelacion; //Cancelación
                _estadoCancelacion = pr.SolicitaEstado();

                if (_estadoCancelacion.ToUpper() != "CANCELADO")
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Checks the two required columns, FolioDocumento and CobroMoneda, and returns the first
        /// failing column and its message through the out parameters; other columns are skipped.
        /// col starts as a new unattached column so the out value is also set on success.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            foreach (GridColumn gc in grid.Columns)
            {
                if (gc.FieldName == "FolioDocumento" || gc.FieldName == "CobroMoneda")
                {
                    // Emptiness is read from the focused row; a null cell converts to an empty
                    // string and fails here.
                    string val_ = Convert.ToString(grid.GetRowCellValue(grid.FocusedRowHandle, gc));
                    if (val_ == string.Empty)
                    {
                        col = gc;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    decimal num_;
                    switch (gc.FieldName)
                    {
                        case "FolioDocumento":
                            // Compares the row at indice with every other data row by text. For
                            // example, two rows both holding folio "F-100" fail with the repeat
                            // message.
                            for (int i = 0; i < grid.DataRowCount; i++)
                            {
                                if (i != indice)
                                {
                                    object val1 = grid.GetRowCellValue(indice, gc);
                                    object val2 = grid.GetRowCellValue(i, gc);
                                    if (val1.ToString() == val2.ToString())
                                    {
                                        col = gc;
                                        error = "El número de factura o remisión no se puede repetir, favor de verificar";
                                        return false;
                                    }
                                }
                            }
                            break;
                        // The amount must parse as a decimal and must not be zero.
                        case "CobroMoneda":
                            num_ = 0;
                            if (!decimal.TryParse(val_, out num_))
                            {
                                col = gc;
                                error = "Favor de indicar el importe del cobro";
                                return false;
                            }
                            else
                            {
                                if (num_ == 0)
                                {
                                    col = gc;
                                    error = "El importe de cobro no puede ser cero, favor de verificar";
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
        /// Whole-record checks run after ValidateChildren: there must be at least one row, every
        /// row needs a positive document amount no larger than its balance, and there must be at
        /// least one rate with every rate positive. The first failure stops the check and returns
        /// its message.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            if (!(lstCobros.Count > 0))
            {
                error = "Se requiere al menos una factura o remisión para crear el registro, favor de verificar";
                return false;
            }

            foreach (csCobroFactura c in lstCobros)
            {
                if (c.CobroDocumento <= 0)
                {
                    error = "El documento " + c.FolioDocumento + " reporta un cobro en ceros debido a los tipos de cambio, favor de verificar";
                    return false;
                }

                // Example: a balance of 500 with a document amount of 600 fails; 500 against 500
                // passes.
                if (c.SaldoDocumento < c.CobroDocumento)
                {
                    error = "El documento" + c.FolioDocumento + " reporta un cobro mayor a su saldo, favor de verificar";
                    return false;
                }
            }

            if (!(lstTiposCambio.Count > 0))
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }

            // Any entry with a rate of 0 or less blocks saving, and the message names both
            // currency codes.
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
        /// True when at least one row is an invoice; an empty list or remisiones alone give false.
        /// The result decides the saved status, whether stamping is offered, and whether cancelling
        /// goes through CancelacionCFDI or a plain reason prompt.
        /// </summary>
        private bool VerificaCobros()
        {
            foreach (csCobroFactura c in lstCobros)
            {
                if (c.EsFactura)
                    return true;
            }

            return false;
        }

        //Eventos
        private void Cobranza_Load(object sender, EventArgs e)
        {
            // AsignaBotones sets the base button state and AsignaDecimales the formats. InitVars
            // clears the form, and CargaAuxiliares binds the lookups before CargaDatos assigns
            // values to them.
            AsignaBotones();
            AsignaDecimales();
            InitVars();
            CargaAuxiliares();

            //Form especiales
            switch (TipoMovimiento)
            {
                case (int)MovImpuesto.Altas:
                    // With an automatic folio, the folio box is locked and input starts at the
                    // date.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                        txtFolio.Focus();
                    break;
                // Existing records are loaded and locked. Bajas also shows chkCanceladoSAT; when
                // it is checked, the cancellation path skips SolicitaCancelacion.
                case (int)MovImpuesto.Cambios:
                case (int)MovImpuesto.Bajas:
                case (int)MovImpuesto.Imprimir:
                    CargaDatos();
                    BloqueaCaptura();
                    if (TipoMovimiento == (int)MovImpuesto.Bajas)
                        chkCanceladoSAT.Visible = true;
                    break;
            }
        }

        private void Cobranza_Resize(object sender, EventArgs e)
        {
            // Refresh repaints the whole form on each resize.
            Refresh();
        }

        /// <summary>
        /// Shows "Codigo - Banco" for the chosen account. The row is found by key in the lookup's
        /// data source; an unknown key keeps the default text.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is SearchLookUpEdit sdr)
            {
                var datarow = sdr.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (datarow != null)
                    e.DisplayText = datarow.Row["Codigo"]?.ToString() + " - " + datarow.Row["Banco"]?.ToString();
            }
        }

        /// <summary>
        /// Copies the selected account's Moneda into the read-only txtMonedaCuenta, which
        /// ConfiguraMonedas, CargaDatos and GuardarDatos read.
        /// </summary>
        private void luCuenta_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // _forzar is set before ShowPopup so that luCuenta_QueryPopUp cancels this opening and
            // clears the flag; a later popup request then opens normally.
            _forzar = true;
            luCuenta.ShowPopup();
            DataRowView view = luCuenta.Properties.GetRowByKeyValue(luCuenta.EditValue) as DataRowView;
            if (view != null)
                txtMonedaCuenta.Text = view["Moneda"].ToString();
        }

        private void luCuenta_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Leaving the currency box rebuilds the rate list for the new collection currency. Row
        /// amounts change only at the next Recalcula, which a rate or amount edit triggers.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando)
                return;
            ConfiguraMonedas();
        }

        /// <summary>
        /// Shows "Codigo - Descripcion" for the chosen payment form.
        /// </summary>
        private void luFormaPago_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is SearchLookUpEdit sdr)
            {
                var datarow = sdr.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (datarow != null)
                    e.DisplayText = datarow.Row["Codigo"]?.ToString() + " - " + datarow.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Shows "Codigo - Nombre" for the chosen client.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is SearchLookUpEdit sdr)
            {
                var datarow = sdr.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (datarow != null)
                    e.DisplayText = datarow.Row["Codigo"]?.ToString() + " - " + datarow.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// A client change reloads the documents offered in the grid editor; rows already entered
        /// in lstCobros are kept.
        /// </summary>
        private void luCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // Same one-shot popup suppression as in luCuenta_EditValueChanged.
            _forzar = true;
            luCliente.ShowPopup();
            CargaFacturas();
        }

        private void luCliente_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Checking the box loads candidate CFDIs and enables the group; unchecking drops them and
        /// disables it. Nothing happens while TipoMovimiento is above Altas or while the form is
        /// resetting.
        /// </summary>
        private void chkRelacionado_CheckedChanged(object sender, EventArgs e)
        {
            if (TipoMovimiento > (int)MovImpuesto.Altas || _limpiando)
                return;

            if (chkRelacionado.Checked)
            {
                CargaRelacionados();
                gbRelacionado.Enabled = true;
            }
            else
            {
                dtRelacionados = null;
                luCFDIRelacionado.Properties.DataSource = null;
                gbRelacionado.Enabled = false;
            }
        }

        /// <summary>
        /// Shows "FolioInterno - UUID" for the related CFDI.
        /// </summary>
        private void luCFDIRelacionado_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is SearchLookUpEdit sdr)
            {
                var datarow = sdr.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (datarow != null)
                    e.DisplayText = datarow.Row["FolioInterno"]?.ToString() + " - " + datarow.Row["UUID"]?.ToString();
            }
        }

        //Grids

        private void gvTiposCambio_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_limpiando)
                return;

            // Only an edit of the TipoCambio column recomputes the rows; the other columns in the
            // rate grid are read-only.
            if (e.Column.FieldName == "TipoCambio")
            {
                Recalcula();
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog for rows rejected in
        /// gvFacturas_ValidateRow, so the column error set there is the only message shown.
        /// </summary>
        private void gvFacturas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Picking a document copies its source row into the grid row; changing an amount
        /// recomputes all rows.
        /// </summary>
        private void gvFacturas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_limpiando)
                return;

            GridView grd = sender as GridView;
            switch (e.Column.FieldName)
            {
                case "FolioDocumento":
                    object val1 = null;
                    object val2 = null;

                    // The picked folio is looked up in dtFacturasCli through luFacturas; a folio
                    // not found there leaves the row unchanged.
                    DataRowView drv = ((luFacturas as RepositoryItemSearchLookUpEdit).GetRowByKeyValue(e.Value) as DataRowView);
                    if (drv == null)
                        break;

                    val1 = drv["EsFactura"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["EsFactura"], val1);

                    val1 = drv["IdDocumento"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["IdDocumento"], val1);

                    // val2 keeps IdFacCxC apart from val1, which is reused for the other fields,
                    // because the installment lookup below needs it.
                    val2 = drv["IdFacCxC"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["IdFacCxC"], val2);

                    val1 = drv["UUID"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["UUIDDocumento"], val1);

                    val1 = drv["Serie"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["Serie"], val1);

                    val1 = drv["Folio"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["Folio"], val1);

                    val1 = drv["Fecha"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["FechaDocumento"], val1);

                    val1 = drv["Moneda"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["MonedaDocumento"], val1);

                    val1 = drv["TotalMoneda"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["TotalDocumento"], val1);

                    val1 = drv["SaldoMoneda"];
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["SaldoDocumento"], val1);
                    
                    // The row takes the current collection currency text.
                    grd.SetRowCellValue(e.RowHandle, grd.Columns["MonedaCobro"], luMoneda.Text);

                    // The next installment is the last stored Parcialidad plus one; for example, a
                    // last installment of 2 gives 3. With no stored installment the field keeps
                    // its value.
                    csqlPartBancosIngresos csql = new csqlPartBancosIngresos();
                    DataTable dtCobros = csql.LeeParcialidadCobroxIdFacCXC(Convert.ToInt32(val2));
                    if (dtCobros.Rows.Count > 0)
                    {
                        DataRow drFac = dtCobros.Rows[0];

                        grd.SetRowCellValue(e.RowHandle, grd.Columns["Parcialidad"], Convert.ToInt32(xBasic.AsignaCampo(drFac, "Parcialidad")) + 1);
                    }

                    // A new document can bring a new currency, so the rate list is rebuilt.
                    ConfiguraMonedas();
                    break;
                case "CobroMoneda":
                    Recalcula();
                    break;
            }
        }

        //De esta forma se puede validar en caso de requerirse
        private void gvFacturas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string err = string.Empty;
            GridColumn gc = new GridColumn();

            // ValidaGrid reports the first failing column; the error is attached to that column
            // and the row is marked invalid.
            if (!ValidaGrid(gvFacturas, e.RowHandle, out gc, out err))
            {
                gvFacturas.SetColumnError(gc, err);
                e.Valid = false;
            }
        }

        //Botones
        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves in Altas or stamps in Cambios. All four buttons are disabled first so a second
        /// click cannot start the same work, and each exit path re-enables the buttons that still
        /// apply.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;
            // ValidateChildren runs every control's Validating handler. On failure the errorProv
            // marks stay and all buttons except Imprimir are re-enabled.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            //Revalida
            string err = string.Empty;
            // Revalida then checks the rows and rates as a whole.
            if (!Revalida(out err))
            {
                MessageBox.Show(err, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                case (int)MovImpuesto.Altas:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // AbreConexion and CierraConexion wrap the save, with CierraConexion in
                        // finally so it also runs when GuardarDatos throws.
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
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

                    // Stamping is offered only when the record includes an invoice; a record of
                    // remisiones alone goes straight to printing and the reset.
                    if (VerificaCobros())
                    {
                        try
                        {
                            if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // TipoMovimiento becomes Cambios before TimbrarCFDI, which passes
                                // it to prFacV33. If stamping fails it stays Cambios, so the next
                                // Aceptar click, captioned "Timbrar", takes the stamp-only branch
                                // instead of saving again.
                                TipoMovimiento = (int)MovImpuesto.Cambios;
                                TimbrarCFDI();

                                _estado = "T";

                                rbtnImprimir.Enabled = true;
                            }
                            else
                            {
                                // Declining to stamp re-enables the buttons, and execution still
                                // continues to the printing and reset below.
                                rbtnImprimir.Enabled = true;
                                rbtnAceptar.Enabled = true;
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnAceptar.Caption = "Timbrar";
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }

                    try
                    {
                        // Printing goes through the Imprimir handler. A print error ends here with
                        // only Salir enabled and the form not reset, because the data is already
                        // stored.
                        if (Folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // The reset runs with _limpiando set so that clearing the controls does not
                    // trigger loading or validation handlers. TipoMovimiento returns to Altas for
                    // the next capture.
                    _limpiando = true;
                    TipoMovimiento = (int)MovImpuesto.Altas;
                    InitVars();
                    dtFecha.Focus();
                    rbtnImprimir.Enabled = false;
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;

                    break;
                // Stamps an already saved record, then prints and closes. On failure Aceptar keeps
                // the "Timbrar" caption so the user can retry.
                case (int)MovImpuesto.Cambios: //Timbrar
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        TimbrarCFDI();
                        _estado = "T";
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    Close();
                    break;
            }
        }

        /// <summary>
        /// What happens depends on TipoMovimiento: Altas clears the capture, Cambios and Bajas
        /// cancel the record, and Imprimir confirms a pending cancellation. Every path except Altas
        /// saves through GuardarDatos with TipoMovimiento set to Cambios, so the stored status
        /// becomes "C".
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case (int)MovImpuesto.Altas:
                    try
                    {
                        _limpiando = true;
                        InitVars();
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
                    break;
                case (int)MovImpuesto.Cambios:
                    // With no invoice rows, only a non-empty reason is asked for and the record is
                    // saved as cancelled without going through CancelacionCFDI.
                    if (!VerificaCobros())
                    {
                        _motivoCancelacion = string.Empty;
                        // The validator returns an error text for an empty reason and an empty
                        // string to accept it.
                        InputBoxValidation validation = val => (val == "") ? "El motivo de cancelación no puede ser vacío" : "";
                        if (csInputBox.Show("Cancelación de cobranza", "Motivo de cancelación:", ref _motivoCancelacion, validation, true, false) == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();

                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                                    rbtnImprimir.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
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
                            return;
                        }
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // With invoices, CancelacionCFDI collects the SAT reason, the substitution
                        // and the free-text reason for _UUID. They are copied only when the dialog
                        // reports Validado, and the dialog is disposed either way.
                        CancelacionCFDI frm = new CancelacionCFDI();
                        frm.IdCliente = Convert.ToInt32(luCliente.EditValue);
                        frm.TipoDoc = "BAN";
                        frm.UUIDACancelar = _UUID;
                        frm.ShowDialog();

                        bool validado = frm.Validado;

                        if (validado)
                        {
                            _motivoCancelacionSAT = frm.MotivoCancelacionSAT;
                            _sustitucion = frm.Sustitucion;
                            _motivoCancelacion = frm.MotivoCancelacion;
                        }

                        frm.Dispose();

                        if (validado)
                        {
                            // A cancellation request is sent only for a stamped record ("T") and
                            // only when chkCanceladoSAT is unchecked; otherwise the flow goes
                            // straight to the save.
                            if (_estado == "T" && !chkCanceladoSAT.Checked) //verificamos que el estado sea timbrado y el usuario no haya solicitado quitar la solicitud
                            {
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    SolicitaCancelacion();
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

                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // Switching to Cambios makes GuardarDatos write status "C".
                                TipoMovimiento = (int)MovImpuesto.Cambios;
                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                TipoMovimiento = (int)MovImpuesto.Bajas;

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
                                    rbtnImprimir.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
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
                            return;
                        }
                    }
                    break;
                // Bajas follows the same steps as the invoice path of Cambios. chkCanceladoSAT is
                // visible in this mode, so the user can skip the request.
                case (int)MovImpuesto.Bajas:
                    Cursor.Current = Cursors.WaitCursor;

                    CancelacionCFDI frm2 = new CancelacionCFDI();
                    frm2.IdCliente = Convert.ToInt32(luCliente.EditValue);
                    frm2.TipoDoc = "BAN";
                    frm2.UUIDACancelar = _UUID;
                    frm2.ShowDialog();

                    bool validado2 = frm2.Validado;

                    if (validado2)
                    {
                        _motivoCancelacionSAT = frm2.MotivoCancelacionSAT;
                        _sustitucion = frm2.Sustitucion;
                        _motivoCancelacion = frm2.MotivoCancelacion;
                    }

                    frm2.Dispose();

                    if (validado2)
                    {
                        if (_estado == "T" && !chkCanceladoSAT.Checked) //verificamos que el estado sea timbrado y el usuario no haya solicitado quitar la solicitud
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                SolicitaCancelacion();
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

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            TipoMovimiento = (int)MovImpuesto.Cambios;
                            DB.ComandosDB.AbreConexion();
                            GuardarDatos();
                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // A failed save sets the mode back to Bajas so the next click retries
                            // the same path.
                            TipoMovimiento = (int)MovImpuesto.Bajas;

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
                                rbtnImprimir.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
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
                        return;
                    }
                    break;
                // Confirms a requested cancellation. The status is read first, and only a
                // "CANCELADO" answer lets the record be saved as cancelled.
                case (int)MovImpuesto.Imprimir: //Confirmar cancelación
                   try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (!ConfirmaCancelacion())
                        {
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // When reading the status throws, only Salir is re-enabled.
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    try
                    {
                        // The save runs in Cambios so the record is stored with status "C".
                        TipoMovimiento = (int)MovImpuesto.Cambios;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();

                        if (!csGlobal.facturarEnPruebas) //Validamos que se este timbrando en producción
                            RegistraZalnerenMQ(); //Para darlo de baja en el contador

                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // A failed save restores Imprimir mode so the confirmation can be retried.
                        TipoMovimiento = (int)MovImpuesto.Imprimir;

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
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    Close();

                    break;
            }
        }

        /// <summary>
        /// Generates the PDF when a format exists, the record has been saved (Id not 0) and a file
        /// name is known, then offers to email a stamped record when notifications are on.
        /// PerformClick runs this handler synchronously, so the exception rethrown at the end
        /// reaches the try/catch around each PerformClick call.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Folio.IdFormato > 0 && Id != 0)
                {
                    if (_nombrePDF != string.Empty)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        csVisorFormatos vis = new csVisorFormatos();
                        // The target folder is csGlobal.rutaDocs plus a backslash; _estado is
                        // passed along with the record key and the format.
                        vis.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + "\\", _nombrePDF, _estado, true);

                        Cursor.Current = Cursors.Default;
                    }
                }

                // The email offer depends only on csGlobal.enviaNotificaciones and status "T", not
                // on whether a PDF was generated above.
                if (csGlobal.enviaNotificaciones && _estado == "T")
                {
                    if (MessageBox.Show("Desea enviar el documento al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            csqlClientes csqlc = new csqlClientes();
                            // Rows[0] expects a row for the client.
                            DataTable dtCliente = csqlc.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue));
                            DataRow drCliente = dtCliente.Rows[0];

                            if (xBasic.AsignaCampo(drCliente, "CorreoCFDI") == string.Empty)
                            {
                                MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // This return leaves through the finally block, which resets the
                                // cursor.
                                return;
                            }

                            Notificador nf = new Notificador();
                            nf.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "COMPROBANTEPAGO", Id, _nombrePDF);
                            MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Shows the stored reason. _motivoCancelacion is passed by ref, so any text the input box
        /// writes back replaces it.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de cobranza", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        //Validaciones
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);
            // The error mark is cleared first; an automatic folio or a reset skips the check
            // entirely.
            if (Folio.Automatico || _limpiando)
                return;

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del ingreso de bancos"))
            {
                // Only new records check that no bank record already uses this folio.
                if (TipoMovimiento == (int)MovImpuesto.Altas)
                {
                    csqlBancos csql = new csqlBancos();
                    DataTable dtDatos = csql.LeeBancosXFolio(txtFolio.Text);
                    if (dtDatos.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio del ingreso de ingreso ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
                return;
            errorProv.SetError(dtFecha, string.Empty);
            // The date, as dd/MM/yyyy, must fall in the period of Folio.Fecha as judged by
            // xBasic.mismoPeriodo.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This and the next checks for reference, client, payment form and currency share one
        /// pattern: clear the mark, skip while resetting, and fail on a null or empty value.
        /// </summary>
        private void luCuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);
            if (_limpiando)
                return;
            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el cobro");
                e.Cancel = true;
            }
        }

        private void txtReferencia_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);
            if (_limpiando)
                return;
            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de referencia del cobro");
                e.Cancel = true;
            }
        }

        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);
            if (_limpiando)
                return;
            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar el cliente al cual se le aplicará el cobro");
                e.Cancel = true;
            }
        }

        private void luFormaPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, string.Empty);
            if (_limpiando)
                return;
            if (luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago a utilizar en el cobro");
                e.Cancel = true;
            }
        }

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando)
                return;
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el cobro");
                e.Cancel = true;
            }
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando)
                return;
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del cobro");
        }

        /// <summary>
        /// The bank name is required only for clients flagged Extranjero, and the client row is
        /// read every time this box validates. A null client value skips the check.
        /// </summary>
        private void txtBancoCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtBancoCliente, string.Empty);
            if (_limpiando || luCliente.EditValue == null)
                return;
            csqlClientes csql = new csqlClientes();
            DataTable dtCliente = csql.LeeClientexID(Convert.ToInt32(luCliente.EditValue));
            DataRow drCliente = dtCliente.Rows[0];
            if (Convert.ToBoolean(xBasic.AsignaCampo(drCliente, "Extranjero")) && txtBancoCliente.Text == string.Empty)
            {
                errorProv.SetError(txtBancoCliente, "Favor de indicar el nombre del banco del cliente extranjero");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The related CFDI is required only while chkRelacionado is checked and does not have
        /// focus, and not during a reset.
        /// </summary>
        private void luCFDIRelacionado_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCFDIRelacionado, string.Empty);
            if (chkRelacionado.Focused || !chkRelacionado.Checked || _limpiando)
                return;

            if (luCFDIRelacionado.EditValue == null || luCFDIRelacionado.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCFDIRelacionado, "Favor de indicar el CFDI relacionado");
                e.Cancel = true;
            }
        }
    }
}
