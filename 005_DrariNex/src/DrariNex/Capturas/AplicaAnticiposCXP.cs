/*
 * Creates or cancels an application of a supplier advance payment against that supplier's open
 * invoices in accounts payable. On load it sets up the ribbon buttons, decimal formats and lookup
 * data. It then shows either an empty capture (Altas) or a stored application locked for reading
 * (Cambios). Choosing an advance fills the account, reference, supplier, balance and currency,
 * then loads the supplier's invoices. Each invoice added to the grid rebuilds the exchange-rate
 * list, and edits to a rate or a payment run recalcula to convert each payment into invoice
 * currency and MXN. Accept validates and saves through prAplicaAnticipoCxP and resets the form;
 * cancel asks for a reason and saves with state "C". The _limpiando flag silences the change and
 * validation handlers while controls are being reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dbase;
using JALRATO;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Design;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DrariNex.Capturas
{
    public partial class AplicaAnticiposCXP : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables, propiedades y clases locales
        /// <summary>
        /// Shared by both save paths: the accept and cancel handlers open its connection before
        /// calling guardarDatos and close it in their finally blocks. guardarDatos hands it to
        /// prAplicaAnticipoCxP.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// Holds an xBasic.iRegistro value. Altas gives a new capture and Cambios shows a stored
        /// one. It selects which advances and invoices are read, which buttons show and which state
        /// guardarDatos saves.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        private string _btnAltasCaption = string.Empty;
        private string _btnCancelarCaption = string.Empty;
        /// <summary>
        /// Either "A" or "C". cargaDatos reads it from the stored row and guardarDatos sets it
        /// before saving. imprimeFormato passes it to the report.
        /// </summary>
        private string _estado = string.Empty;
        /// <summary>
        /// Filled by the input box in the Cambios cancel path and uppercased when saved. For an
        /// already cancelled document, cargaDatos reads it from the stored row so the reason button
        /// can show it.
        /// </summary>
        private string _motivoCancelacion = string.Empty;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, asignaBotones uses the caller's BtnAltasVisible and BtnCancelarVisible flags
        /// instead of the permission checks.
        /// </summary>
        private bool _botonesProg;
        /// <summary>
        /// True while the form is reset after a save, or when cancel is pressed in Altas. The
        /// advance, grid and rate handlers and the folio, date and concept validators return early
        /// while it is set, so clearing controls does not trigger loads, recalculations or error
        /// marks.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// One-shot flag. luAnticipos_EditValueChanged sets it and luAnticipos_QueryPopUp consumes
        /// it.
        /// </summary>
        private bool _forzar;
        /// <summary>
        /// Read from the stored application in cargaDatos. initVars sets it to zero for a new
        /// capture, and it is passed on to the save.
        /// </summary>
        private int _idMovFacCxP;
        private csPermiso permiso = new csPermiso();
        private csFolio _fol = new csFolio();
        /// <summary>
        /// In Altas it holds advances still available; otherwise it holds advances already applied,
        /// so a stored application's advance can still be found. cargaAnticipo takes IdBanco and
        /// SaldoMoneda from its rows.
        /// </summary>
        private DataTable dtAnticipos = new DataTable();
        private DataTable dtCuentas = new DataTable();
        private DataTable dtProveedores = new DataTable();
        /// <summary>
        /// The selected supplier's invoices, used as the data source of the grid's invoice lookup.
        /// Its columns are copied into a grid line when that invoice is chosen.
        /// </summary>
        private DataTable dtFacturasProv = new DataTable();
        /// <summary>
        /// Rate pairs from the advance currency to MXN, as returned by xBasic.CargaMonedas.
        /// configuraMonedas merges them into lstTiposCambio.
        /// </summary>
        private List<csTipoCambio> lstTiposCambioAnt = new List<csTipoCambio>();
        /// <summary>
        /// Rate pairs between the advance currency and the currencies of the invoices in lstPagos.
        /// configuraMonedas merges them into lstTiposCambio.
        /// </summary>
        private List<csTipoCambio> lstTiposCambioFac = new List<csTipoCambio>();
        /// <summary>
        /// Merged rate list bound to the rates grid. recalcula reads it, revalida checks that every
        /// rate is positive, and it is saved with the application.
        /// </summary>
        private List<csTipoCambio> lstTiposCambio = new List<csTipoCambio>();
        /// <summary>
        /// Data source of gFacturas, so lines added or edited in gvFacturas are these csPagoFactura
        /// objects. It is passed whole to the save as LstPagos.
        /// </summary>
        private System.ComponentModel.BindingList<csPagoFactura> lstPagos = new System.ComponentModel.BindingList<csPagoFactura>();

        /// <summary>
        /// Must be set by the caller before the form loads, because Load uses it to choose buttons,
        /// data and focus, and every handler branches on it.
        /// </summary>
        public int TipoMovimiento
        {
            get
            {
                return _tipoMovimiento;
            }
            set
            {
                this._tipoMovimiento = value;
            }
        }
        /// <summary>
        /// Id of the application. initVars sets it to zero for a new capture. cargaDatos, cargaGrid
        /// and cargaTiposCambio read the stored record with it, and guardarDatos replaces it with
        /// the id returned by the save, which printing uses.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Optional caption for the accept button. An empty string keeps the designer caption
        /// "Aceptar".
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
        /// <summary>
        /// Optional caption for the cancel button. An empty string keeps the designer caption.
        /// </summary>
        public string BtnCancelarCaption
        {
            get
            {
                return _btnCancelarCaption;
            }
            set
            {
                this._btnCancelarCaption = value;
            }
        }
        /// <summary>
        /// Only consulted when BotonesProg is true. When it is false, the accept button is hidden.
        /// </summary>
        public bool BtnAltasVisible
        {
            get
            {
                return this._btnAltasVisible;
            }
            set
            {
                this._btnAltasVisible = value;
            }
        }
        /// <summary>
        /// Only consulted when BotonesProg is true. When it is false, the cancel button is hidden.
        /// </summary>
        public bool BtnCancelarVisible
        {
            get
            {
                return this._btnCancelarVisible;
            }
            set
            {
                this._btnCancelarVisible = value;
            }
        }
        public bool BotonesProg
        {
            get
            {
                return this._botonesProg;
            }
            set
            {
                this._botonesProg = value;
            }
        }
        /// <summary>
        /// Its Altas and Bajas flags decide button visibility in asignaBotones when BotonesProg is
        /// false.
        /// </summary>
        public csPermiso Permiso
        {
            get
            {
                return this.permiso;
            }
            set
            {
                this.permiso = value;
            }
        }

        /// <summary>
        /// Supplies IdFolio for the save, Automatico for the folio field, Fecha for the date period
        /// check, and IdFormato, which decides whether printing is offered.
        /// </summary>
        public csFolio Folio
        {
            get
            {
                return this._fol;
            }
            set
            {
                this._fol = value;
            }
        }
        #endregion
        public AplicaAnticiposCXP()
        {
            // The skin and icon are applied after InitializeComponent so they act on controls that
            // already exist.
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        #region Funciones y Procedimientos Locales
        /// <summary>
        /// Applies caption overrides first, then decides which ribbon buttons show, in one of two
        /// modes chosen by BotonesProg.
        /// </summary>
        private void asignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            // In permission mode, Altas without the Altas permission hides both accept and cancel.
            // Cambios always hides accept, because a stored application can only be cancelled. It
            // also hides cancel without the Bajas permission and locks the invoice grid, removing
            // the delete button and the new-item row.
            if (BotonesProg == false)
            {
                switch (TipoMovimiento)
                {
                    case (int)xBasic.iRegistro.Altas:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case (int)xBasic.iRegistro.Cambios:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        gFacturas.EmbeddedNavigator.Buttons.Remove.Visible = false;
                        gvFacturas.OptionsBehavior.Editable = false;
                        gvFacturas.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                        break;
                }
            }
            else
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            
            // A format id of zero or less means there is no report, so the print button is hidden.
            if (Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

        }
        /// <summary>
        /// Replaces the designer's "c2" masks on the amount editor with "n" plus the digit count in
        /// csGlobal.k3, and adds a Sum footer on PagoMoneda in currency format with the same
        /// digits. For example, k3 = 2 gives "n2" and a footer format of "{0:c2}". guardarDatos
        /// takes the saved total from this footer sum.
        /// </summary>
        private void asignaDecimales()
        {
            txtImportesPago.Mask.EditMask = "n" + csGlobal.k3.ToString();
            txtImportesPago.DisplayFormat.FormatString = "n" + csGlobal.k3.ToString();
            txtImportesPago.EditFormat.FormatString = "n" + csGlobal.k3.ToString();
            DevExpress.XtraGrid.GridColumnSummaryItem f = new DevExpress.XtraGrid.GridColumnSummaryItem
            {
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                FieldName = "PagoMoneda",
                DisplayFormat = string.Format("{{0:c{0}}}", csGlobal.k3)
            };
            gvFacturas.Columns["PagoMoneda"].Summary.Add(f);
        }
        /// <summary>
        /// Clears controls and error marks, then reloads the grid for the current Id. In Altas, Id,
        /// the movement id and all rate lists are reset first, so the grid reads lines for Id 0. In
        /// Cambios, Id is kept so the stored lines load.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            if (TipoMovimiento == (int)xBasic.iRegistro.Altas)
            {
                Id = 0;
                _idMovFacCxP = 0;
                lstTiposCambioAnt.Clear();
                lstTiposCambioFac.Clear();
                lstTiposCambio.Clear();
                gTiposCambio.DataSource = null;
                // Printing stays disabled until a save gives the form an Id to print.
                rbtnImprimir.Enabled = false;
            }
            cargaGrid();
        }
        /// <summary>
        /// Binds the three header lookups. The advance list depends on the mode, so Altas offers
        /// only advances still available, while Cambios can display the advance of a stored
        /// application.
        /// </summary>
        private void cargaAuxiliares()
        {
            csqlFacCXP cF = new csqlFacCXP();
            if(TipoMovimiento == (int)xBasic.iRegistro.Altas)
            {
                dtAnticipos = cF.LeeAnticiposCXP();
            }
            else
            {
                dtAnticipos = cF.LeeAnticiposAplicadosCXP();
            }
            
            luAnticipos.Properties.DataSource = dtAnticipos;
            luAnticipos.Properties.ValueMember = "IdFacCxP";
            luAnticipos.Properties.DisplayMember = "Factura";

            // The account and supplier lookups are read-only in the designer. Their values come
            // from the advance's bank movement, and their CustomDisplayText handlers show the code
            // with the bank or supplier name.
            csqlCuentasBancarias cC = new csqlCuentasBancarias();
            dtCuentas = cC.LeeCuentasLookUp();
            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            csqlProveedores cP = new csqlProveedores();
            dtProveedores = cP.LeeProveedorLookUp();
            luProveedor.Properties.DataSource = dtProveedores;
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Codigo";
        }
        /// <summary>
        /// Copies the header fields, the invoice lines and the rate list into prAplicaAnticipoCxP
        /// and saves them. The caller must open and close the connection around this call.
        /// </summary>
        private void guardarDatos()
        {
            try
            {
                decimal _importe = 0;
                // The applied total is the PagoMoneda footer sum. If its text does not parse,
                // TryParse leaves _importe at 0.
                decimal.TryParse(gvFacturas.Columns["PagoMoneda"].SummaryItem.SummaryValue.ToString(), out _importe);

                // In Cambios the only path that saves is cancellation, so any mode other than
                // Altas saves the state "C". This lets one method serve both creation and
                // cancellation.
                if(TipoMovimiento == (int)xBasic.iRegistro.Altas)
                {
                    _estado = "A";
                }
                else
                {
                    _estado = "C";
                }
                
                prAplicaAnticipoCxP datos = new prAplicaAnticipoCxP();
                datos.DBAplicaAntCxP = DB;
                datos.TipoMovimiento = TipoMovimiento;
                datos.IdFolio = Folio.IdFolio;
                datos.FolioInterno = txtFolio.Text;
                datos.Estado = _estado;
                datos.IdAnticipoCxP = Convert.ToInt32(luAnticipos.EditValue);
                datos.IdMovFacCxP = _idMovFacCxP;
                datos.Fecha = dtFecha.Value;
                datos.IdProveedor = Convert.ToInt32(luProveedor.EditValue);
                datos.SaldoAnticipo = Convert.ToDecimal(txtSaldoAnticipo.EditValue);
                datos.Moneda = txtMonedaAnticipo.Text;
                datos.Signo = 1;
                datos.ImporteMoneda = _importe;
                datos.Concepto = txtConcepto.Text;
                datos.MotivoCancelacion = _motivoCancelacion.ToUpper();
                datos.IdAplicacion = Id;
                datos.IdMovFacCxP = _idMovFacCxP;
                datos.LstPagos = lstPagos;
                datos.LstTiposCambio = lstTiposCambio;
                datos.guardaDatos();
                // guardaDatos sets IdAplicacion, and copying it back lets the print right after
                // the save show the new document.
                Id = datos.IdAplicacion;
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception carrying only the message, which the accept and
                // cancel handlers show in their error box.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// In Altas only the supplier's invoices still payable are offered. Otherwise all of the
        /// supplier's invoices are loaded, so lines of a stored application still find their
        /// invoice in the lookup.
        /// </summary>
        private void cargaFacturas()
        {
            csqlFacCXP cL = new csqlFacCXP();
            if(TipoMovimiento == (int)xBasic.iRegistro.Altas)
            {
                dtFacturasProv = cL.LeeFacCxPxPorPagarxIdProv(Convert.ToInt32(luProveedor.EditValue));
            }
            else
            {
                dtFacturasProv = cL.LeeFacCxPxIdProv(Convert.ToInt32(luProveedor.EditValue));
            }
            luFacturas.DataSource = dtFacturasProv;
            luFacturas.ValueMember = "IdFacCxP";
            luFacturas.DisplayMember = "Factura";
        }
        /// <summary>
        /// Fills the header from the bank movement behind the advance, while the balance comes from
        /// the lookup row the caller read. The currency is set before configuraMonedas because the
        /// rate pairs are built from txtMonedaAnticipo. The supplier is set before cargaFacturas
        /// because the invoice query uses it. If no movement row exists, nothing changes.
        /// </summary>
        private void cargaDatosAnticipo(int _idBancos, decimal _saldoAnticipo)
        {
            csqlBancos cL = new csqlBancos();
            using(DataTable dtDatos = cL.LeeBancosxId(_idBancos))
            {
                if(dtDatos.Rows.Count > 0)
                {
                    DataRow row = dtDatos.Rows[0];
                    luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCuentaBancaria"));
                    rgTipoReferencia.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(row,"TipoReferencia"));
                    txtReferencia.Text = xBasic.AsignaCampo(row, "Referencia", txtReferencia);
                    luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdProveedor"));
                    txtSaldoAnticipo.EditValue = _saldoAnticipo;
                    txtMonedaAnticipo.Text = xBasic.AsignaCampo(row, "Moneda");
                    configuraMonedas();
                    cargaFacturas();
                }
            }
        }
        /// <summary>
        /// Reads the advance from the lookup's data row for the current EditValue, because the
        /// balance and currency data live in that row. If the row has no value for IdBanco,
        /// nothing is loaded.
        /// </summary>
        private void cargaAnticipo()
        {
            try
            {
                // If no lookup row matches the EditValue, _dataRow is null and both values stay
                // null. The SaldoMoneda column is the advance balance passed to
                // cargaDatosAnticipo.
                DataRowView _dataRow = luAnticipos.Properties.GetRowByKeyValue(luAnticipos.EditValue) as DataRowView;

                object _idBanco = _dataRow != null ? _dataRow["IdBanco"] : null;
                object _moneda = _dataRow != null ? _dataRow["SaldoMoneda"] : null;

                if (_idBanco != null)
                {
                    cargaDatosAnticipo(Convert.ToInt32(_idBanco), Convert.ToDecimal(_moneda));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here rather than thrown, because this runs from the advance
                // lookup's change handler.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del anticipo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds lstPagos from the stored lines of application Id, mapping PagoPesos to PagoMXN
        /// and IdPartAplicacion to IdPartDocumento.
        /// </summary>
        private void cargaGrid()
        {
            // BeginUpdate holds grid repaints while lstPagos is refilled. EndUpdate sits after the
            // catch, so the grid is released even when the read fails.
            gFacturas.BeginUpdate();
            try
            {
                lstPagos.Clear();
                //Cargamos partidas de la aplicación
                csqlPartAplicaAnticiposCXP cL = new csqlPartAplicaAnticiposCXP();
                using(DataTable dtPartidas = cL.LeePartAplicaAnticiposCXPxIdAplicacion(Id))
                {
                    foreach(DataRow row in dtPartidas.Rows)
                    {
                        csPagoFactura datos = new csPagoFactura();
                        datos.IdPartDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartAplicacion"));
                        datos.IdFacCxP = Convert.ToInt32(xBasic.AsignaCampo(row, "IdFacCxP"));
                        datos.IdMovFacCxP = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMovFacCxP"));
                        datos.FolioFactura = xBasic.AsignaCampo(row, "FolioFactura");
                        datos.FechaFactura = Convert.ToDateTime(xBasic.AsignaCampo(row, "FechaFactura"));
                        datos.MonedaFactura = xBasic.AsignaCampo(row, "MonedaFactura");
                        datos.MonedaPago = xBasic.AsignaCampo(row, "MonedaPago");
                        datos.TotalFactura = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalFactura"));
                        datos.SaldoFactura = Convert.ToDecimal(xBasic.AsignaCampo(row, "SaldoFactura"));
                        datos.PagoMoneda = Convert.ToDecimal(xBasic.AsignaCampo(row, "PagoMoneda"));
                        datos.PagoFactura = Convert.ToDecimal(xBasic.AsignaCampo(row, "PagoFactura"));
                        datos.PagoMXN = Convert.ToDecimal(xBasic.AsignaCampo(row, "PagoPesos"));
                        datos.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio"));
                        datos.TipoCambioMXN = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambioMXN"));
                        lstPagos.Add(datos);
                    }
                }
                gFacturas.DataSource = lstPagos;
                gFacturas.ForceInitialize();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la aplicación: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gFacturas.EndUpdate();
        }
        /// <summary>
        /// Replaces lstTiposCambio with the rates stored for application Id instead of rebuilding
        /// pairs through configuraMonedas, so a stored document shows the rates it was saved with.
        /// Only cargaDatos calls it.
        /// </summary>
        private void cargaTiposCambio()
        {
            lstTiposCambio.Clear();
            //Cargamos partidas de la aplicación
            csqlPartTipoCambioAplicaAnticipoCxP cL = new csqlPartTipoCambioAplicaAnticipoCxP();
            using (DataTable dtTC = cL.LeePartTipoCambioAplicaAnticipoCxPxIdAplicacion(Id))
            {
                foreach (DataRow row in dtTC.Rows)
                {
                    csTipoCambio tc = new csTipoCambio();
                    tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartTipoCambioAplicaAnticipoCxP"));
                    tc.DeMoneda = xBasic.AsignaCampo(row, "DeMoneda");
                    tc.AMoneda = xBasic.AsignaCampo(row, "AMoneda");
                    tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio"));
                    lstTiposCambio.Add(tc);
                }
                despliegaTiposCambio();
            }
        }
        /// <summary>
        /// Loads a stored application for Cambios. Assigning luAnticipos.EditValue can raise its
        /// change handler, which loads the advance's own data. The stored currency, concept and
        /// balance are assigned after that, and cargaTiposCambio runs last, so the saved values are
        /// what stays on screen.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlAplicaAnticiposCXP cL = new csqlAplicaAnticiposCXP();
                using(DataTable dtDatos = cL.LeeAplicacionxId(Id))
                {
                    if(dtDatos.Rows.Count > 0)
                    {
                        DataRow row = dtDatos.Rows[0];
                        _estado = xBasic.AsignaCampo(row, "Estado");
                        _idMovFacCxP = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMovFacCxP"));
                        txtFolio.Text = xBasic.AsignaCampo(row, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "Fecha"));
                        luAnticipos.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdAnticipoCxP"));
                        luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdProveedor"));
                        cargaFacturas();
                        txtMonedaAnticipo.Text = xBasic.AsignaCampo(row, "Moneda");
                        txtConcepto.Text = xBasic.AsignaCampo(row, "Concepto", txtConcepto);
                        txtSaldoAnticipo.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "SaldoAnticipo"));
                        // For a cancelled document, the reason is loaded, the reason button and
                        // red banner are shown, and cancel is hidden so it cannot be cancelled
                        // again.
                        if(_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
                cargaTiposCambio();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la aplicación: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Locks the fields the user could still edit in Cambios. The account, supplier and
        /// reference controls are already read-only from the designer.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            luAnticipos.Enabled = false;
            dtFecha.Enabled = false;
            txtConcepto.Bloquea();
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            gvFacturas.OptionsBehavior.ReadOnly = true;

        }
        /// <summary>
        /// For each line, scans every rate pair for two rates. _tipoCambio links the advance
        /// currency with the invoice currency, and _tipoCambioMXN converts to pesos.
        /// xBasic.MultiMoneda then turns PagoMoneda into PagoFactura and PagoMXN. A later matching
        /// pair overrides an earlier one, so the order of lstTiposCambio matters.
        /// </summary>
        private void recalcula()
        {
            foreach (csPagoFactura pago in lstPagos)
            {
                decimal _pagoFactura = 0;
                decimal _pagoMXN = 0;
                decimal _tipoCambio = 0;
                decimal _tipoCambioMXN = 0;
                foreach (csTipoCambio tc in lstTiposCambio)
                {
                    // For an MXN invoice, an MXN to MXN pair or an advance-currency to MXN pair
                    // sets both rates to the same value. For example, with a USD advance and the
                    // pair USD to MXN at 17, both rates become 17.
                    if (pago.MonedaFactura == "MXN")
                    {
                        if (tc.DeMoneda == "MXN" && tc.AMoneda == "MXN")
                        {
                            _tipoCambio = tc.TipoCambio;
                            _tipoCambioMXN = tc.TipoCambio;
                        }
                        else if (tc.DeMoneda == txtMonedaAnticipo.Text && tc.AMoneda == pago.MonedaFactura)
                        {
                            _tipoCambio = tc.TipoCambio;
                            _tipoCambioMXN = tc.TipoCambio;
                        }
                    }
                    else
                    {
                        // For a foreign invoice, the invoice-to-MXN pair sets _tipoCambio only if
                        // nothing was found yet. Example with a USD advance, a EUR invoice and the
                        // pairs USD→MXN 17, USD→EUR 0.92, EUR→MXN 18.5 in that order: the first
                        // gives _tipoCambioMXN 17, the second gives _tipoCambio 0.92, and the
                        // third keeps 0.92 but sets _tipoCambioMXN to 18.5.
                        if (tc.DeMoneda == pago.MonedaFactura && tc.AMoneda == "MXN")
                        {
                            if (_tipoCambio == 0)
                            {
                                _tipoCambio = tc.TipoCambio;
                            }
                            _tipoCambioMXN = tc.TipoCambio;
                        }
                        else if (tc.DeMoneda == txtMonedaAnticipo.Text && tc.AMoneda == pago.MonedaFactura)
                        {
                            _tipoCambio = tc.TipoCambio;
                        }
                        else if (tc.DeMoneda == pago.MonedaFactura && tc.AMoneda == txtMonedaAnticipo.Text)
                        {
                            _tipoCambio = tc.TipoCambio;
                        }
                        if (tc.DeMoneda == txtMonedaAnticipo.Text && tc.AMoneda == "MXN")
                        {
                            _tipoCambioMXN = tc.TipoCambio;
                        }
                        else if (tc.DeMoneda == pago.MonedaFactura && tc.AMoneda == "MXN")
                        {
                            _tipoCambioMXN = tc.TipoCambio;
                        }
                    }
                }
                pago.MonedaPago = txtMonedaAnticipo.Text;
                pago.TipoCambio = _tipoCambio;
                pago.TipoCambioMXN = _tipoCambioMXN;
                // A rate with no matching pair stays 0. revalida later rejects any line whose
                // PagoFactura is not positive, with a message pointing at the exchange rates.
                xBasic.MultiMoneda(pago.PagoMoneda, txtMonedaAnticipo.Text, pago.MonedaFactura, _tipoCambio, _tipoCambioMXN, out _pagoFactura, out _pagoMXN);
                pago.PagoFactura = _pagoFactura;
                pago.PagoMXN = _pagoMXN;
            }
            // Unbinding and rebinding lstPagos makes the grid redraw the values just changed on
            // the line objects.
            gFacturas.DataSource = null;
            gFacturas.DataSource = lstPagos;
            gFacturas.ForceInitialize();
        }
        private void despliegaTiposCambio()
        {
            {
                // Rebinding to null first makes the grid reread the list even though it is the
                // same object.
                gTiposCambio.DataSource = null;
                gTiposCambio.DataSource = lstTiposCambio;
                gTiposCambio.ForceInitialize();
            }
        }
        /// <summary>
        /// Rebuilds lstTiposCambio, putting advance-to-MXN pairs first and then invoice pairs whose
        /// DeMoneda and AMoneda are not already present. It runs after an advance loads, an invoice
        /// is chosen or a line is deleted, so the pairs follow the currencies now in lstPagos.
        /// </summary>
        private void configuraMonedas()
        {
            lstTiposCambioAnt.Clear();
            lstTiposCambioAnt = xBasic.CargaMonedas(txtMonedaAnticipo.Text, "MXN");
            lstTiposCambioFac.Clear();
            lstTiposCambioFac = xBasic.CargaMonedas(txtMonedaAnticipo.Text, lstPagos);
            lstTiposCambio.Clear();
            foreach (csTipoCambio tc in lstTiposCambioAnt)
            {
                lstTiposCambio.Add(tc);
            }
            foreach (csTipoCambio tc in lstTiposCambioFac)
            {
                csTipoCambio _tc = lstTiposCambio.Find(x =>
                        x.DeMoneda == tc.DeMoneda
                        && x.AMoneda == tc.AMoneda);
                if (_tc == null)
                {
                    lstTiposCambio.Add(tc);
                }
            }
            despliegaTiposCambio();
        }
        /// <summary>
        /// Checks only the IdFacCxP and PagoMoneda cells of the focused row. An empty value gives
        /// "required". The invoice id must differ, compared as text, from every other data row. The
        /// payment must parse and be non-zero, though a negative value passes here. Returns the
        /// failing column and message through the out parameters.
        /// </summary>
        private bool validaGrid(GridView grid,int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            foreach (GridColumn cols in grid.Columns)
            {
                if (cols.FieldName != "IdFacCxP" && cols.FieldName != "PagoMoneda")
                {
                    continue;
                }
                string _valor = grid.GetRowCellValue(grid.FocusedRowHandle, cols).ToString();     
                
                if (_valor == string.Empty)
                {
                    col = cols;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }           
                switch (cols.FieldName)
                {
                    case "IdFacCxP":
                        // Example: if invoice 15 is on row 0 and is chosen again on row 2 (indice
                        // = 2), comparing row 2 with row 0 gives the repeat error.
                        for (int i = 0; i < grid.DataRowCount; i++)
                        {
                            if (i != indice)
                            {
                                object o1 = grid.GetRowCellValue(indice, cols);
                                object o2 = grid.GetRowCellValue(i, cols);
                                if (o1.ToString() == o2.ToString())
                                {
                                    col = cols;
                                    error = "El número de factura no se puede repetir, favor de verificar";
                                    return false;
                                }
                            }
                        }
                        break;
                    case "PagoMoneda":
                        decimal _importe = 0;
                        if (!decimal.TryParse(_valor, out _importe))
                        {
                            col = cols;
                            error = "Favor de indicar el importe del pago";
                            return false;
                        }
                        if (_importe == 0)
                        {
                            col = cols;
                            error = "El importe de pago no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                }
            }
            return true;
        }
        /// <summary>
        /// Final checks before saving, in this order: at least one line, and each line's
        /// PagoFactura positive and not above its SaldoFactura. The PagoMoneda total must not
        /// exceed the advance balance, and there must be at least one rate pair with every rate
        /// positive. Example: with a balance of 1,000 and payments of 600 and 500, the total of
        /// 1,100 is rejected.
        /// </summary>
        private bool revalida(out string error)
        {
            error = string.Empty;

            if (lstPagos.Count <= 0)
            {
                error = "Se requiere al menos una factura para crear el registro, favor de verificar";
                return false;
            }
            decimal _importe = 0;
            foreach (csPagoFactura pago in lstPagos)
            {
                if (pago.PagoFactura <= 0)
                {
                    error = "La factura " + pago.FolioFactura + " reporta un pago en ceros debido a los tipos de cambio, favor de verificar";
                    return false;
                }
                if (pago.SaldoFactura < pago.PagoFactura)
                {
                    error = "La factura " + pago.FolioFactura + " reporta un pago mayor a su saldo, favor de verificar";
                    return false;
                }
                _importe += pago.PagoMoneda;
            }
            // Both sides are in the advance currency: PagoMoneda is captured in the advance
            // currency, and txtSaldoAnticipo holds the advance's SaldoMoneda.
            if(_importe > Convert.ToDecimal(txtSaldoAnticipo.EditValue))
            {
                error = "El monto de las aplicaciones es mayor al saldo del anticipo, favor de verificar";
                return false;
            }
            if(lstTiposCambio.Count <= 0)
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }
            foreach(csTipoCambio tc in lstTiposCambio)
            {
                if (tc.TipoCambio <= 0)
                {
                    error = "Favor de indicar el tipo de cambio para las monedas: " + tc.DeMoneda + " a " + tc.AMoneda;
                    return false;
                }
            }
                return true;
        }
        #endregion
        #region Eventos del Controles
        /// <summary>
        /// Buttons and formats are set before any data loads, and cargaAuxiliares runs before
        /// initVars so the lookups have data sources when controls are cleared. Cambios then loads
        /// the stored record and locks it. Altas with an automatic folio locks the folio field and
        /// starts at the advance.
        /// </summary>
        private void PagoProveedores_Load(object sender, EventArgs e)
        {
            asignaBotones();
            asignaDecimales();
            cargaAuxiliares();
            initVars();

            switch (TipoMovimiento)
            {
                case (int)xBasic.iRegistro.Altas:
                    if(Folio.Automatico)
                    {
                        this.txtFolio.Bloquea();
                        luAnticipos.Focus();
                    }
                    else
                    {
                        this.txtFolio.Focus();
                    }
                    break;
                case (int)xBasic.iRegistro.Cambios:
                    cargaDatos();
                    bloqueaCaptura();
                    break;
            }
        }
        private void PagoProveedores_Resize(object sender, EventArgs e)
        {
            // Forces a full repaint after every size change of the form.
            this.Refresh();
        }
        /// <summary>
        /// _forzar makes the QueryPopUp handler cancel the popup opened just below, so ShowPopup
        /// only commits the selection, without leaving the list open.
        /// </summary>
        private void luAnticipos_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            _forzar = true;
            luAnticipos.ShowPopup();
            // Fills account, supplier, balance, currency, rate pairs and invoices from the chosen
            // advance.
            cargaAnticipo();
        }
        private void luAnticipos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The flag is cleared when consumed, so only the popup requested by the change handler
            // is cancelled and later user clicks open normally.
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        /// <summary>
        /// Shows "Codigo - Banco" for the selected account. When the key matches no row, the
        /// default text is left as is.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView _dataRow = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (_dataRow != null)
                e.DisplayText = _dataRow.Row["Codigo"] + " - " + _dataRow.Row["Banco"];
        }
        /// <summary>
        /// Shows "Codigo - Nombre" for the selected supplier. When the key matches no row, the
        /// default text is left as is.
        /// </summary>
        private void luProveedor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView _dataRow = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (_dataRow != null)
                e.DisplayText = _dataRow.Row["Codigo"] + " - " + _dataRow.Row["Nombre"];
        }
        private void gvTiposCambio_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if(_limpiando)
            {
                return;
            }
            // Only a rate edit matters here, and it recomputes every line because one rate pair
            // can serve several invoices.
            if (e.Column.FieldName == "TipoCambio")
            {
                recalcula();
            }
        }
        private void gvFacturas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default message for an invalid row, leaving the column error
            // set by gvFacturas_ValidateRow as the only indication.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Choosing an invoice copies its folio, date, currency, total and balance from the lookup
        /// row into the line, and sets the payment currency to the advance currency. It then
        /// rebuilds the rate pairs, since the invoice may bring a new currency. Editing the payment
        /// amount recomputes the conversions. Writes to the other columns match no case here, so
        /// they cause no further work.
        /// </summary>
        private void gvFacturas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            GridView _GridView = sender as GridView;
            object _valor;
            switch (e.Column.FieldName)
            {
                case "IdFacCxP":
                    _valor = null;
                    DataRowView _dataRow = luFacturas.GetRowByKeyValue(e.Value) as DataRowView;
                    _valor = _dataRow["Factura"];
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["FolioFactura"], _valor);
                    _valor = _dataRow["Fecha"];
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["FechaFactura"], _valor);
                    _valor = _dataRow["Moneda"];
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["MonedaFactura"], _valor);
                    _valor = _dataRow["TotalMoneda"];
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["TotalFactura"], _valor);
                    _valor = _dataRow["SaldoMoneda"];
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["SaldoFactura"], _valor);
                    _GridView.SetRowCellValue(e.RowHandle, _GridView.Columns["MonedaPago"], txtMonedaAnticipo.Text);
                    configuraMonedas();
                    break;
                case "PagoMoneda":
                    recalcula();
                    break;
            }
        }
        private void gvFacturas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string _error = string.Empty;
            GridColumn _col = new GridColumn();

            // On failure the offending column gets the error text and the row stays invalid, so
            // the user cannot leave it until it is corrected.
            if (!validaGrid(gvFacturas,e.RowHandle, out _col, out _error))
            {
                gvFacturas.SetColumnError(_col, _error);
                e.Valid = false;
            }
        }
        private void gvFacturas_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            // Rebuilds the rate pairs from the remaining lines, dropping pairs only the deleted
            // invoice needed.
            configuraMonedas();
        }
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The buttons are disabled first so a second click cannot start another save, and every
        /// early exit re-enables them. ValidateChildren runs the folio, date and concept
        /// validators, then revalida checks the lines and rates. Only Altas saves here, because
        /// Cambios hides the accept button.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            string _error = string.Empty;
            if(!revalida(out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            switch (TipoMovimiento)
            {
                case (int)xBasic.iRegistro.Altas:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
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

                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            imprimeFormato();
                        }
                    }
                    catch (Exception x)
                    {
                        // The data is already saved at this point, so only Salir is re-enabled.
                        // Pressing accept again would save a second application.
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + x.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // Resets under _limpiando so clearing controls fires no loads or validations.
                    // Lookups are reloaded so the advance list reflects the balance just applied.
                    _limpiando = true;
                    cargaAuxiliares();
                    initVars();
                    dtFecha.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;

                    break;
            }
        }
        /// <summary>
        /// In Altas, cancel only clears the capture. In Cambios it asks for a reason and saves with
        /// state "C" through guardarDatos, optionally prints, and closes the form.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;
            switch (TipoMovimiento)
            {
                case (int)xBasic.iRegistro.Altas:
                    try
                    {
                        _limpiando = true;
                        initVars();
                        luAnticipos.Focus();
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
                case (int)xBasic.iRegistro.Cambios:
                    _motivoCancelacion = string.Empty;
                    // An empty return means the reason is accepted. Any other text is shown as the
                    // error and the box stays open.
                    InputBoxValidation validacion = delegate (string val) { if (val == "") return "El motivo de cancelación no puede ser vacío"; return ""; };
                    if (csInputBox.Show("Cancelación de otros egresos", "Motivo de cancelación:", ref _motivoCancelacion, validacion, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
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
                            {
                                imprimeFormato();
                            }
                        }
                        catch (Exception x)
                        {
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + x.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        this.Close();
                    }
                    else
                    {
                        // If the reason dialog is dismissed, nothing is saved. Accept stays
                        // disabled, since it is hidden in Cambios anyway.
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Shows the report for the current Id and format, passing the state so a cancelled
        /// document prints as such. Errors from a direct click are shown here; the save and cancel
        /// paths call imprimeFormato, catch its errors and report a print problem.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                imprimeFormato();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The cursor is only reset on success. If MuestraReporte throws, rbtnImprimir_ItemClick
        /// resets it in its catch.
        /// </summary>
        private void imprimeFormato()
        {
            Cursor.Current = Cursors.WaitCursor;
            csVisorFormatos _VFo = new csVisorFormatos();
            _VFo.MuestraReporte(Id, Folio.IdFormato, _estado);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Shows the reason that cargaDatos loaded for a cancelled document.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de aplicación de anticipos de CXP", "Motivo de cancelación:", ref _motivoCancelacion,
                        null, false, true);
        }
        #endregion
        #region Control de Eventos
        /// <summary>
        /// Clears the previous error first. The check is skipped when the folio is automatic or the
        /// form is resetting. An empty folio is rejected, and in Altas any stored application
        /// already using the folio text marks it as taken and keeps focus.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando)
                return;

            if (xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la aplicación"))
                return;

            if (TipoMovimiento == (int)xBasic.iRegistro.Altas)
            {
                csqlAplicaAnticiposCXP cL = new csqlAplicaAnticiposCXP();
                using (DataTable dtDatos = cL.LeeAplicacionAnticipoXFolio(txtFolio.Text))
                {
                    if (dtDatos.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio de la apliación ya existe, favor de verificar");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
                return;
            errorProv.SetError(dtFecha, string.Empty);

            // The date, formatted as dd/MM/yyyy, must fall in the same period as Folio.Fecha
            // according to xBasic.mismoPeriodo. Otherwise focus stays on the picker with the
            // period shown in the error.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Requires a concept unless the form is resetting. An earlier error is cleared before the
        /// check.
        /// </summary>
        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);

            if (_limpiando)
                return;

            if (xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto de la aplicación del anticipo"))
                return;
        }

        #endregion

    }
}
