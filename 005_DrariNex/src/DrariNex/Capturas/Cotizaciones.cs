/*
 * Drives a quotation capture window. On load it applies button permissions and decimal formats,
 * fills the currency, article and customer lookups, resets the header, and then either prepares a
 * new quotation or reads an existing one by Id. Grid edits go through gvPartidas_CellValueChanged
 * into Totaliza, which recomputes the csArticulo objects in lstArticulos, the grid's data source.
 * Aceptar runs every control's Validating handler and Revalida, then GuardarDatos passes header
 * values, the grid view and lstArticulos to prCotizacion while DB's connection is open. Several
 * handlers check the shared _limpiando flag so that form resets do not re-trigger recalculation or
 * validation.
 */
using System;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Dbase;
using System.Linq;

namespace DrariNex.Capturas
{
    public partial class Cotizaciones : RibbonForm
    {
        /// <summary>
        /// Mode of the window, compared against Sistema.TipoMovimiento values. The cancel path sets
        /// it to Baja just before saving, so GuardarDatos marks the record as cancelled.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Key of the quotation being edited. InitVars sets it to 0 in add mode, and GuardarDatos
        /// stores the key that prCotizacion reports. The print button requires it to be non-zero.
        /// </summary>
        private int _id;
        /// <summary>
        /// Caption overrides for the accept and cancel buttons. AsignaBotones applies them only
        /// when they are not empty; otherwise the captions set in InitializeComponent stay.
        /// </summary>
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// Read by AsignaBotones only when BotonesProg is true, and then they replace the
        /// permission-based visibility rules.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// Connection holder shared with prCotizacion. The accept and cancel handlers open its
        /// connection around GuardarDatos and close it in a finally block.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// Reason typed when cancelling. It is saved upper-cased. For a cancelled quotation
        /// CargaDatos loads it so the Motivo Cancelación button can show it.
        /// </summary>
        private string _motivoCancelacion;
        /// <summary>
        /// Document state. It is "A" when saved in a mode below Baja and "C" otherwise. CargaDatos
        /// reads it, and the print viewer receives it.
        /// </summary>
        private string _estado;
        /// <summary>
        /// Set while the form is reset after a save, or by Cancelar in add mode. Change and
        /// validation handlers that check it return at once instead of recalculating lines or
        /// flagging empty fields.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set by luMoneda_EditValueChanged just before ShowPopup. luMoneda_QueryPopUp consumes it
        /// to cancel that one popup.
        /// </summary>
        private bool _forzar;
        private DataTable dtClientes;
        private DataTable dtMonedas;
        private DataTable dtArticulos;
        private DataTable dtPartCotizaciones;
        private csPermiso permiso;
        private csFolio _fol;
        /// <summary>
        /// Data source of the line grid. Every amount is computed on these csArticulo objects, and
        /// Revalida and GuardarDatos read the same list.
        /// </summary>
        BindingList<csArticulo> lstArticulos;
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
        /// When true, BtnAltasVisible and BtnCancelarVisible decide whether accept and cancel are
        /// visible. When false, Permiso and the current mode decide.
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
        /// Permission set read by AsignaBotones. The constructor creates a default csPermiso so an
        /// instance exists even when the caller assigns none.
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
        /// Folio settings used across the form. IdFormato above zero enables printing, Automatico
        /// locks the folio box, IdFolio is saved with the document, and Fecha is the period the
        /// date must fall in.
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
        /// The database holder, tables, permission, folio and article list are created before
        /// InitializeComponent, so each field already holds an instance when Load runs. Skin and
        /// icon are applied afterwards from shared globals.
        /// </summary>
        public Cotizaciones()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _motivoCancelacion = string.Empty;
            _estado = string.Empty;

            dtClientes = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtPartCotizaciones = new DataTable();

            permiso = new csPermiso();
            _fol = new csFolio();

            lstArticulos = new BindingList<csArticulo>();

            InitializeComponent();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Captions are overridden first. Then either the explicit visibility flags (BotonesProg)
        /// or the permission check for the current mode decides what shows. For example, in
        /// Modificar with Cambios false and Bajas true, only Aceptar is hidden. Imprimir is hidden
        /// whenever Folio.IdFormato is zero or negative.
        /// </summary>
        private void AsignaBotones()
        {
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
                rbtnAceptar.Caption = BtnAltasCaption;
            }

            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }

            if (BotonesProg == true)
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
                switch (TipoMovimiento)
                {
                    // In add mode, a user without Altas loses both Aceptar and Cancelar; Cancelar
                    // only clears the form in that mode.
                    case (int)Sistema.TipoMovimiento.Agregar:
                        {
                            if (permiso.Altas == false)
                            {
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }

                            break;
                        }

                    case (int)Sistema.TipoMovimiento.Modificar:
                        {
                            if (permiso.Cambios == false)
                            {
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }

                            if (permiso.Bajas == false)
                            {
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }

                            break;
                        }
                }
            }

            if (Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Order matters here. Lookups are filled before InitVars assigns currency key 1 to
        /// luMoneda, and an existing record is read only after the reset, so its values are not
        /// cleared. _limpiando is false at this point, so InitVars' assignments still raise the
        /// change handlers.
        /// </summary>
        private void Cotizaciones_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();

            switch (TipoMovimiento)
            {
                case (int)Sistema.TipoMovimiento.Agregar:
                    {
                        // With an automatic folio the folio box is locked and focus starts at the
                        // date. Otherwise focus starts on the folio, which txtFolio_Validating
                        // requires.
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
                    }

                case (int)Sistema.TipoMovimiento.Modificar:
                    {
                        CargaDatos();
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds masks and footer sums from precision globals. csGlobal.k1 is appended to "n" for
        /// quantities, csGlobal.k2 to "c" for unit price and line amounts, and csGlobal.k3 is used
        /// only in the footer sums; for example, k2 = 4 gives mask "c4". Each call adds one more
        /// sum item per column, so it is run once per Load.
        /// </summary>
        private void AsignaDecimales()
        {
            txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            txtImportes.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtImportes.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            // Footer items are Sum totals over the bound field name with a composite format, e.g.
            // "{0:c2}" when k3 is 2.
            DevExpress.XtraGrid.GridColumnSummaryItem colCantidad = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_Cantidad.FieldName, "{0:n" + csGlobal.k1.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colImporte = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_Importe.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colDescuento = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_Descuento.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colIEPS = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_IEPS.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colSubTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_SubTotal.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_IVA.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colRetISR = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_RetISR.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colRetIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_RetIVA.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem colTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, colA_Total.FieldName, "{0:c" + csGlobal.k3.ToString() + "}");

            gvPartidas.Columns[colA_Cantidad.FieldName].Summary.Add(colCantidad);
            gvPartidas.Columns[colA_Importe.FieldName].Summary.Add(colImporte);
            gvPartidas.Columns[colA_Descuento.FieldName].Summary.Add(colDescuento);
            gvPartidas.Columns[colA_IEPS.FieldName].Summary.Add(colIEPS);
            gvPartidas.Columns[colA_SubTotal.FieldName].Summary.Add(colSubTotal);
            gvPartidas.Columns[colA_IVA.FieldName].Summary.Add(colIVA);
            gvPartidas.Columns[colA_RetISR.FieldName].Summary.Add(colRetISR);
            gvPartidas.Columns[colA_RetIVA.FieldName].Summary.Add(colRetIVA);
            gvPartidas.Columns[colA_Total.FieldName].Summary.Add(colTotal);
        }

        /// <summary>
        /// Resets the window to a blank quotation. It clears errors and control values through
        /// xBasic, zeroes Id in add mode, sets both dates to now, sets zero credit days, currency
        /// key 1 with rate 1, and reloads the grid for the current Id.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            if (this.TipoMovimiento == (int)Sistema.TipoMovimiento.Agregar)
            {
                // Printing needs a saved Id, so Imprimir stays disabled until a save in this mode
                // succeeds.
                Id = 0;
                rbtnImprimir.Enabled = false;
            }

            dtFecha.Value = DateTime.Now;
            txtDiasCredito.Text = "0";
            dtVencimento.Value = DateTime.Now;
            luMoneda.EditValue = 1;
            txtTipoCambio.EditValue = 1;

            CargaGrid();
        }

        /// <summary>
        /// Copies the header controls, the cancellation reason, the grid view and lstArticulos into
        /// a prCotizacion and calls guardaDatos. It then keeps the key that prCotizacion reports,
        /// so printing uses it. The caller must open DB's connection first. A failure is rethrown
        /// as a new Exception carrying only the original message, which the ribbon handlers
        /// display.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // A mode whose value is below Baja saves "A"; Baja and above save "C".
                // rbtnCancelar sets Baja before calling here.
                if (TipoMovimiento < (int)Sistema.TipoMovimiento.Baja)
                {
                    _estado = "A";
                }
                else
                {
                    _estado = "C";
                }

                prCotizacion oPrCotizaciones = new prCotizacion();
                oPrCotizaciones.DBCotizacion = DB;
                oPrCotizaciones.TipoMovimiento = this.TipoMovimiento;

                oPrCotizaciones.IdCotizacion = this.Id;
                oPrCotizaciones.IdFolio = this.Folio.IdFolio;
                oPrCotizaciones.FolioInterno = txtFolio.Text;
                oPrCotizaciones.Estado = _estado;
                oPrCotizaciones.Fecha = dtFecha.Value;
                oPrCotizaciones.UsaRetencion = chkUsaRetencion.Checked;
                // Called from Aceptar, luCliente_Validating has already refused an empty
                // selection, so the key converts to an integer.
                oPrCotizaciones.IdCliente = Convert.ToInt32(luCliente.EditValue);
                // Saves the currency's display text rather than its IdMoneda key. That text is
                // Codigo, because CargaAuxiliares sets Codigo as DisplayMember.
                oPrCotizaciones.Moneda = luMoneda.Text;
                oPrCotizaciones.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                // Credit days are parsed from the spin editor's text. The editor is masked to
                // whole numbers with MaxValue 99.
                oPrCotizaciones.DiasCredito = Convert.ToInt32(txtDiasCredito.Text);
                oPrCotizaciones.FechaVencimiento = dtVencimento.Value;
                oPrCotizaciones.Descuento1 = Convert.ToDecimal(txtDescuento1.EditValue);
                oPrCotizaciones.Descuento2 = Convert.ToDecimal(txtDescuento2.EditValue);
                oPrCotizaciones.Descuento3 = Convert.ToDecimal(txtDescuento3.EditValue);
                oPrCotizaciones.Descuento4 = Convert.ToDecimal(txtDescuento4.EditValue);
                oPrCotizaciones.MotivoCancelacion = _motivoCancelacion.ToUpper();
                oPrCotizaciones.Partidas = gvPartidas;
                oPrCotizaciones.LstArticulos = lstArticulos;

                oPrCotizaciones.guardaDatos();
                this.Id = oPrCotizaciones.IdCotizacion;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Rebuilds lstArticulos from the stored line items of the current Id and binds the list to
        /// the grid. Amounts come from the *Moneda columns. For inventory articles the unit cost is
        /// CostoPromedio from the first returned row, or 0 when none is returned; other articles
        /// get 0. Errors are shown in a message box instead of being thrown.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                // The list is cleared in place rather than replaced, so the grid keeps the same
                // instance.
                lstArticulos.Clear();
                csqlPartCotizaciones oPartCotizaciones = new csqlPartCotizaciones();

                using (DataTable dtTemp = oPartCotizaciones.LeePartidasXId(Id))
                {
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        csArticulo oArt = new csArticulo();

                        // The line's own key goes into IdDocumento, which feeds the hidden grid
                        // column of that name.
                        oArt.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartCotizacion"));
                        oArt.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo"));
                        oArt.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios"));
                        oArt.Codigo = xBasic.AsignaCampo(dr, "Codigo");
                        oArt.Descripcion = xBasic.AsignaCampo(dr, "Descripcion");
                        oArt.UnidadMedida = xBasic.AsignaCampo(dr, "UnidadMedida");
                        oArt.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad"));
                        oArt.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioUnitarioMoneda"));
                        oArt.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                        oArt.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                        oArt.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                        oArt.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS"));
                        oArt.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda"));
                        oArt.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                        oArt.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA"));
                        oArt.IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda"));
                        oArt.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                        oArt.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR"));
                        oArt.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda"));
                        oArt.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA"));
                        oArt.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda"));
                        oArt.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                        oArt.Pedimento = xBasic.AsignaCampo(dr, "Pedimento");
                        oArt.Observaciones = xBasic.AsignaCampo(dr, "Observaciones");

                        if (oArt.AfectaInventarios)
                        {
                            csqlExistencias oExis = new csqlExistencias();

                            using (DataTable dtArts = oExis.GetCostoUnitarioXIdArticulo(oArt.IdArticulo))
                            {
                                if (dtArts.Rows.Count > 0)
                                {
                                    DataRow drRow = dtArts.Rows[0];
                                    oArt.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio"));
                                }
                                else
                                {
                                    oArt.CostoUnitario = 0;
                                }                                
                            }
                        }
                        else
                        {
                            oArt.CostoUnitario = 0;
                        }                        

                        lstArticulos.Add(oArt);
                    }

                    // The list is bound and ForceInitialize is called once, after all rows are
                    // added.
                    gPartidas.DataSource = lstArticulos;
                    gPartidas.ForceInitialize();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la Cotización: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the three lookups; each displays Codigo and stores a key (IdMoneda, IdArticulo,
        /// Id). It must run before InitVars and CargaDatos assign EditValue keys, and before any
        /// article is picked, because gvPartidas_CellValueChanged reads the article's row from
        /// luArticulos.
        /// </summary>
        private void CargaAuxiliares()
        {
            #region SAT
            csqlSAT oSAT = new csqlSAT();

            dtMonedas = oSAT.LeeSATMonedas();

            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
            #endregion

            #region Artículos
            csqlArticulos oArts = new csqlArticulos();

            dtArticulos = oArts.LeeArticulosLookUpConImpuestosCotizaciones();

            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";
            #endregion

            #region Clientes (X Razón social)
            csqlClientes oCli = new csqlClientes();

            dtClientes = oCli.LeeClientesLookUp();

            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";
            #endregion
        }

        /// <summary>
        /// Reads the header of quotation Id into the controls; if no row returns, the reset values
        /// stay. A cancelled document (state "C") also loads its reason, shows the red banner and
        /// the reason button, hides Aceptar and Cancelar, and locks every input. Errors go to a
        /// message box.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlCotizaciones oCot = new csqlCotizaciones();

                using (DataTable dtCotizacion = oCot.LeeCotizacionxID(Id))
                {
                    if (dtCotizacion.Rows.Count > 0)
                    {
                        DataRow drRow = dtCotizacion.Rows[0];

                        _estado = xBasic.AsignaCampo(drRow, "Estado");
                        txtFolio.Text = xBasic.AsignaCampo(drRow, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(drRow, "Fecha"));
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaRetencion"));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdCliente"));
                        // Setting the currency raises luMoneda_EditValueChanged. That runs
                        // ConfiguraMoneda, which empties the rate for any key other than 1. This
                        // is why the stored rate is assigned on the next line, after the currency.
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TipoCambio"));
                        // Setting the text raises txtDiasCredito_TextChanged, which recomputes the
                        // due date from dtFecha. The stored FechaVencimiento on the next line then
                        // overwrites it.
                        txtDiasCredito.Text = xBasic.AsignaCampo(drRow, "DiasCredito", txtDiasCredito);
                        dtVencimento.Value = Convert.ToDateTime(xBasic.AsignaCampo(drRow, "FechaVencimiento"));
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento4"));

                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(drRow, "MotivoCancelacion");

                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                            BloqueaCaptura();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la cotización: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Currency key 1 fixes the rate at 1, read-only and skipped by Tab. Any other key empties
        /// the rate and opens it for input, so txtTipoCambio_Validating makes the user type one.
        /// For example, switching from key 1 to key 2 removes the previous 1.
        /// </summary>
        private void ConfiguraMoneda()
        {
            if (Convert.ToInt32(luMoneda.EditValue) == 1)
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                txtTipoCambio.EditValue = string.Empty;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
            }
        }

        /// <summary>
        /// Recomputes one line in place. The order is Importe, Descuento, IEPS on the discounted
        /// amount, SubTotal, IVA and withholdings on SubTotal, then Total = SubTotal + IVA − RetISR
        /// − RetIVA. Each amount is rounded to 2 decimals with Math.Round's default to-even rule,
        /// so 0.125 becomes 0.12.
        /// </summary>
        private void Totaliza(csArticulo art)
        {
            #region Totalización de artículos
            art.Importe = Math.Round(art.Cantidad * art.PrecioUnitario, 2);

            // Discounts compound rather than add. Each box is read as a percentage of 100, and the
            // remaining fractions are multiplied. With 10 and 5 and the others 0, des = 0.90 ×
            // 0.95 × 1 × 1 = 0.855, so the effective discount is 1 − 0.855 = 0.145, not 0.15.
            decimal des1 = new decimal(100) - Convert.ToDecimal(txtDescuento1.EditValue);
            decimal des2 = new decimal(100) - Convert.ToDecimal(txtDescuento2.EditValue);
            decimal des3 = new decimal(100) - Convert.ToDecimal(txtDescuento3.EditValue);
            decimal des4 = new decimal(100) - Convert.ToDecimal(txtDescuento4.EditValue);
            decimal des = des1 / new decimal(100) * (des2 / new decimal(100)) * (des3 / new decimal(100)) * (des4 / new decimal(100));
            des = new decimal(1) - des;

            // Continuing the example, 2 units at 50.00 give Importe 100.00 and Descuento 14.50.
            // That leaves 85.50 as the base for IEPS and SubTotal.
            art.Descuento = Math.Round(art.Importe * des, 2);

            if (art.UsaIEPS)
            {
                // With TasaIEPS 8, IEPS = 85.50 × 0.08 = 6.84. SubTotal is then 85.50 + 6.84 =
                // 92.34, and IVA at 16 is 14.7744, rounded to 14.77.
                art.IEPS = Math.Round((art.Importe - art.Descuento) * (art.TasaIEPS / new decimal(100)), 2);
            }
            else
            {
                art.IEPS = 0;
            }

            art.SubTotal = Math.Round((art.Importe - art.Descuento) + art.IEPS, 2);
            art.IVA = Math.Round(art.SubTotal * (art.TasaIVA / new decimal(100)), 2);

            // With the checkbox on, withholding rates are re-read from the article's database row.
            // The code takes Rows[0], so the article must still exist.
            if (chkUsaRetencion.Checked)
            {
                #region Carga detalle del artículo
                csqlArticulos qArt = new csqlArticulos();

                using (DataTable dt = qArt.LeeArticulosxID(art.IdArticulo))
                {
                    DataRow dr = dt.Rows[0];

                    art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                    if (art.UsaRetencion)
                    {
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetencionISR"));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetencionIVA"));
                    }
                    else
                    {
                        art.TasaRetISR = 0;
                        art.TasaRetIVA = 0;
                    }
                }
                #endregion
            }
            else
            {
                art.UsaRetencion = false;
                art.TasaRetISR = 0;
                art.TasaRetIVA = 0;
            }

            // Withholdings use SubTotal as their base. At 10 and 10 on 92.34 each is 9.23, giving
            // Total = 92.34 + 14.77 − 9.23 − 9.23 = 88.65.
            if (art.UsaRetencion)
            {
                art.RetISR = Math.Round(art.SubTotal * (art.TasaRetISR / new decimal(100)), 2);
                art.RetIVA = Math.Round(art.SubTotal * (art.TasaRetIVA / new decimal(100)), 2);
            }
            else
            {
                art.RetISR = 0;
                art.RetIVA = 0;
            }

            art.Total = Math.Round(art.SubTotal + art.IVA - art.RetISR - art.RetIVA, 2);

            #endregion
        }

        /// <summary>
        /// Makes every header input disabled or read-only, hides the navigator's Remove button and
        /// makes the grid read-only. CargaDatos calls it for cancelled documents.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            chkUsaRetencion.Enabled = false;
            luCliente.ReadOnly = true;
            dtVencimento.Enabled = false;
            txtDiasCredito.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;

            nvPartidas.Buttons.Remove.Visible = false;
            gvPartidas.OptionsBehavior.ReadOnly = true;
        }

        /// <summary>
        /// Checks one line for the required columns, in grid column order, and stops at the first
        /// problem, returning that column and its message for ValidateRow. Article, description,
        /// quantity and price must be non-empty. Quantity and price must parse as non-zero
        /// decimals. An inventory article's quantity goes through ValidaExistencias, and a
        /// pedimento is optional but must satisfy xBasic.EsPedimentoValido if given.
        /// </summary>
        private bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
        {
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;
            string valor = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
            {
                if (column.FieldName == colA_IdArticulo.FieldName ||
                    column.FieldName == colA_Descripcion.FieldName ||
                    column.FieldName == colA_Cantidad.FieldName ||
                    column.FieldName == colA_PrecioUnitario.FieldName ||
                    column.FieldName == colA_Pedimento.FieldName)
                {
                    if (column.FieldName != colA_Pedimento.FieldName)
                    {
                        // Required values are read from the focused row handle. The inventory and
                        // pedimento checks below read row indice.
                        valor = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();

                        if (valor == string.Empty)
                        {
                            col = column;
                            error = "Dato requerido, favor de verificar";
                            return false;
                        }
                    }

                    // valor still holds the text read above. A quantity of "0" parses to 0 and
                    // fails with the zero message, while text that does not parse fails the first
                    // check.
                    decimal val = 0;
                    switch (column.FieldName)
                    {
                        case "IdArticulo":
                            break;
                        case "Cantidad":
                            if (!decimal.TryParse(valor, out val))
                            {
                                col = column;
                                error = "Favor de indicar la cantidad de artículos";
                                return false;
                            }

                            if (val == 0)
                            {
                                col = column;
                                error = "La cantidad de artículos no puede ser cero, favor de verificar";
                                return false;
                            }

                            // A stock shortfall only produces a warning inside ValidaExistencias.
                            // The row is refused only when that method finds no existence row for
                            // the article.
                            if (Convert.ToBoolean(grid.GetRowCellValue(indice, "AfectaInventarios")))
                            {
                                if (!ValidaExistencias(Convert.ToInt32(grid.GetRowCellValue(indice, "IdArticulo")), val, out error))
                                {
                                    col = column;
                                    return false;
                                }
                            }

                            break;
                        case "PrecioUnitario":
                            if (!decimal.TryParse(valor, out val))
                            {
                                col = column;
                                error = "Favor de indicar el precio unitario";
                                return false;
                            }

                            if (val == 0)
                            {
                                col = column;
                                error = "El precio unitario no puede ser cero, favor de verificar";
                                return false;
                            }

                            break;
                        case "Pedimento":
                            // Pedimento is the one column allowed to stay empty. It skips the
                            // required check and is read directly from row indice.
                            object val3 = grid.GetRowCellValue(indice, "Pedimento");
                            if (val3 != null && val3.ToString() != string.Empty && !xBasic.EsPedimentoValido(val3.ToString()))
                            {
                                col = column;
                                error = "Si se indica un pedimento debe cumplir con el patrón del SAT, favor de verificar";
                                return false;
                            }

                            break;
                        default:
                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Final line check before saving. It refuses an empty quotation and any line with quantity
        /// zero or less, then sums quantities per article so stock is checked on totals; two lines
        /// of one article with 3 and 4 units are checked as 7. A shortfall only warns and moves on,
        /// while an inventory article with no existence row fails.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // CloseEditor pushes a value still being typed into the bound csArticulo, so the
            // checks below see it.
            this.gvPartidas.CloseEditor();
            this.gvPartidas.RefreshData();

            BindingList<csArticulo> dtRevalida = new BindingList<csArticulo>();

            if (lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una Cotización sin partidas, favor de verficar";
                return false;
            }

            #region Consolida partidas x artículo
            foreach (csArticulo art in lstArticulos)
            {
                if (art.Cantidad <= 0)
                {
                    error = error + " El artículo " + art.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }

                // The first line of each article is added through Clone, and later lines add their
                // Cantidad to that entry. The AfectaInventarios flag carried with it drives the
                // stock check below.
                csArticulo oArt = dtRevalida.Where(x => x.IdArticulo == art.IdArticulo).FirstOrDefault();
                if (oArt == null)
                {
                    csArticulo cArt = art.Clone() as csArticulo;
                    dtRevalida.Add(cArt);
                }
                else
                {
                    oArt.Cantidad += art.Cantidad;
                }
            }
            #endregion

            #region Verifica existencias totales x artículo
            foreach (csArticulo art in dtRevalida)
            {
                if (art.AfectaInventarios)
                {
                    csqlExistencias oExistencia = new csqlExistencias();

                    using (DataTable dt = oExistencia.GetExistenciaXIdArticulo(Convert.ToInt32(art.IdArticulo)))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];

                            if (art.Cantidad > Convert.ToDecimal(xBasic.AsignaCampo(dr, "Existencia")))
                            {
                                MessageBox.Show(
                                      error + "Artículo sin existencias, verifique sus inventarios previo a la conversión en factura o remisión.",
                                      csGlobal.nomApp,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                                continue;
                            }
                        }
                        else
                        {
                            error = "Artículo sin existencias";
                            return false;
                        }
                    }
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Compares one quantity with the Existencia of the first row returned for the article.
        /// When the quantity is above stock it shows a warning and still returns true; quantity 5
        /// against Existencia 3 warns and passes. Only an empty result sets the error and returns
        /// false.
        /// </summary>
        private bool ValidaExistencias(int idArticulo, decimal cantidad, out string error)
        {
            error = string.Empty;

            csqlExistencias oExistencia = new csqlExistencias();

            using (DataTable dt = oExistencia.GetExistenciaXIdArticulo(Convert.ToInt32(idArticulo)))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    if (cantidad > Convert.ToDecimal(xBasic.AsignaCampo(dr, "Existencia")))
                    {
                        MessageBox.Show(
                              error + "Artículo sin existencias, verifique sus inventarios previo a la conversión en factura o remisión.",
                              csGlobal.nomApp,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    error = "Artículo sin existencias";
                    return false;
                }
            }

            return true;
        }

        #region Eventos
        /// <summary>
        /// Repaints the whole form on every resize.
        /// </summary>
        private void Cotizaciones_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Toggling withholding re-totals every line. Inside Totaliza this fetches each article's
        /// withholding rates or zeroes them.
        /// </summary>
        private void chkUsaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo oArt in lstArticulos)
                {
                    Totaliza(oArt);
                }
            }
        }

        /// <summary>
        /// A changed currency sets _forzar and calls ShowPopup; luMoneda_QueryPopUp then cancels
        /// that popup. After that, ConfiguraMoneda adjusts the exchange rate box. Skipped during
        /// resets.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            _forzar = true;
            luMoneda.ShowPopup();
            ConfiguraMoneda();
        }

        /// <summary>
        /// Cancels exactly one popup request after a currency change and clears _forzar, so later
        /// clicks on the lookup open it normally.
        /// </summary>
        private void luMoneda_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Shows the selected customer as "Codigo - Nombre" instead of Codigo alone; code C01 with
        /// name ABC displays "C01 - ABC". When the key has no row, the default text stays.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView view = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// Keeps the due date equal to dtFecha plus the credit days, so 30 gives a date thirty days
        /// after dtFecha. Text that is not an integer leaves the due date alone. Changing dtFecha
        /// itself does not re-run this.
        /// </summary>
        private void txtDiasCredito_TextChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            int dias;
            if (!int.TryParse(txtDiasCredito.Text, out dias))
            {
                return;
            }

            dtVencimento.Value = dtFecha.Value.AddDays(dias);
        }

        /// <summary>
        /// InitializeComponent wires this only to txtDescuento1, so discount boxes 2 to 4 raise no
        /// change event of their own. Every line is re-totaled with all four current discounts.
        /// </summary>
        private void txtDescuento1_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo oArt in lstArticulos)
                {
                    Totaliza(oArt);
                }
            }
        }

        /// <summary>
        /// Handles edits by column. A new article resets the line and copies catalogue data and
        /// rates from luArticulos' row. A new quantity looks up the unit price by price-list mode
        /// and re-totals, and a new unit price re-totals. Null values are ignored.
        /// </summary>
        private void gvPartidas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            csArticulo art = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as csArticulo;

            switch (e.Column.FieldName)
            {
                case "IdArticulo":
                    #region Creación de partidas
                    // Picking an article starts the line over. Lot, pedimento, quantity and costs
                    // are zeroed before the new article's data is copied, so nothing from a
                    // previous article survives.
                    art.Lote = string.Empty;
                    art.Pedimento = string.Empty;
                    art.Cantidad = 0;
                    art.CostoUnitario = 0;
                    art.TotalCosto = 0;

                    // The lookup row for the chosen key supplies code, description, unit,
                    // inventory flag and tax rates. The table loaded in CargaAuxiliares must
                    // return those columns.
                    DataRowView dr = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;

                    art.Codigo = dr["Codigo"].ToString();
                    art.Descripcion = dr["Descripcion"].ToString();
                    art.UnidadMedida = dr["UnidadMedida"].ToString();
                    art.AfectaInventarios = Convert.ToBoolean(dr["AfectaInventarios"]);
                    if (art.AfectaInventarios)
                    {
                        csqlExistencias oExis = new csqlExistencias();

                        using (DataTable dtArts = oExis.GetCostoUnitarioXIdArticulo(art.IdArticulo))
                        {
                            if (dtArts.Rows.Count > 0)
                            {
                                DataRow drRow = dtArts.Rows[0];
                                art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio"));
                            }
                            else
                            {
                                art.CostoUnitario = 0;
                            }
                        }
                    }
                    else
                    {
                        art.CostoUnitario = 0;
                    }
                    art.UsaIEPS = Convert.ToBoolean(dr["UsaIEPS"]);
                    if (art.UsaIEPS)
                    {
                        art.TasaIEPS = Convert.ToDecimal(dr["TasaIEPS"]);
                    }
                    else
                    {
                        art.TasaIEPS = 0;
                    }
                    art.TasaIVA = Convert.ToDecimal(dr["TasaIVA"]);
                    // Withholding rates are taken only when the header checkbox is on. Otherwise
                    // the line is set to no withholding, whatever the article says.
                    if (chkUsaRetencion.Checked)
                    {
                        art.UsaRetencion = Convert.ToBoolean(dr["UsaRetencion"]);
                        if (art.UsaRetencion)
                        {
                            art.TasaRetISR = Convert.ToDecimal(dr["RetencionISR"]);
                            art.TasaRetIVA = Convert.ToDecimal(dr["RetencionIVA"]);
                        }
                        else
                        {
                            art.TasaRetISR = 0;
                            art.TasaRetIVA = 0;
                        }
                    }
                    else
                    {
                        art.UsaRetencion = false;
                        art.TasaRetISR = 0;
                        art.TasaRetIVA = 0;
                    }
                    #endregion
                    break;
                case "Cantidad":
                    #region Cálculo de precio de artículo
                    // The unit price is looked up again on every quantity edit, so a price typed
                    // by hand is replaced by the list price the next time the quantity changes.
                    // Without an article the price is 0.
                    if (art.IdArticulo > 0)
                    {
                        switch (csGlobal.tipoListaPrecios)
                        {
                            // Single list: the price is the article's PrecioBase from its database
                            // row, taken as Rows[0].
                            case (int)Sistema.TipoListasPrecios.Unica:
                                csqlArticulos oArt = new csqlArticulos();

                                using (DataTable dt = oArt.LeeArticulosxID(art.IdArticulo))
                                {
                                    DataRow drRow = dt.Rows[0];
                                    art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "PrecioBase"));
                                }
                                break;
                            // Volume list: the price row is chosen by article and the current
                            // quantity. With no matching row, the previous price stays.
                            case (int)Sistema.TipoListasPrecios.Volumen:
                                csqlListasPrecios oListasXVol = new csqlListasPrecios();

                                using (DataTable dt = oListasXVol.LeeListaPreciosXIdArticuloVolumen(art.IdArticulo, art.Cantidad))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        DataRow drLista = dt.Rows[0];
                                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drLista, "Precio"));
                                    }
                                }
                                break;
                            case (int)Sistema.TipoListasPrecios.XCliente:
                                csqlListasPrecios oListasXCli = new csqlListasPrecios();

                                // Prices by customer take the row of the selected customer for
                                // the line's article; if none is found the previous price is kept.
                                using (DataTable dt = oListasXCli.LeeListaPreciosXIdCliente(Convert.ToInt32(luCliente.EditValue)))
                                {
                                    DataRow[] rPreciosCliente = dt.Select("IdArticulo = " + art.IdArticulo.ToString());
                                    if (rPreciosCliente.Length > 0)
                                    {
                                        DataRow drLista = rPreciosCliente[0];
                                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drLista, "Precio"));
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        art.PrecioUnitario = 0;
                    }
                    // Unrounded cost total from the unit cost loaded with the article. For
                    // example, 12.50 × 4 = 50.00.
                    art.TotalCosto = art.CostoUnitario * art.Cantidad;
                    Totaliza(art);
                    #endregion
                    break;
                case "PrecioUnitario":
                    Totaliza(art);
                    break;
                default:
                    break;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disables all three buttons for the whole save, so a second click cannot start another
        /// save, and re-enables them on each early return. ValidateChildren runs every control's
        /// Validating handler, then Revalida checks the lines. The connection is closed in finally
        /// even when the catch returns. A successful add prints and resets for the next quotation;
        /// a successful modify closes the window.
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

            #region Revalida datos             
            string err = string.Empty;
            if (!Revalida(out err))
            {
                MessageBox.Show(err, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            #endregion

            switch (TipoMovimiento)
            {
                case (int)Sistema.TipoMovimiento.Agregar:
                case (int)Sistema.TipoMovimiento.Modificar:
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
                                // PerformClick runs rbtnImprimir_ItemClick, whose rethrown errors
                                // land in the catch below. That catch leaves only Salir enabled,
                                // since the data is already stored.
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        if (TipoMovimiento == (int)Sistema.TipoMovimiento.Agregar)
                        {
                            // The reset runs with _limpiando set, so InitVars' assignments do not
                            // fire the recalculation or validation handlers.
                            _limpiando = true;

                            this.InitVars();
                            dtFecha.Focus();

                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;

                            _limpiando = false;
                        }
                        else
                        {
                            this.Close();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// In add mode this only clears the form. In modify mode it asks for a non-empty reason,
        /// switches TipoMovimiento to Baja so GuardarDatos writes "C", saves with the connection
        /// open, prints when a format exists and closes. Dismissing the reason box re-enables the
        /// buttons and returns without saving.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            switch (TipoMovimiento)
            {
                case (int)Sistema.TipoMovimiento.Agregar:
                    {
                        try
                        {
                            _limpiando = true;

                            this.InitVars();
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
                    }
                case (int)Sistema.TipoMovimiento.Modificar:
                    {
                        _motivoCancelacion = string.Empty;
                        #region GetMotivoCancelacion
                        // Validator for csInputBox. A non-empty return string is the error to
                        // show; an empty string accepts the typed value.
                        InputBoxValidation vRazon = delegate(string val) {
                            if (val == "")
                            {
                                return "El motivo de cancelacion ser vacío";
                            }

                            return "";
                        };

                        // The reason is written straight into _motivoCancelacion through ref, and
                        // GuardarDatos then saves it upper-cased.
                        DialogResult dres = csInputBox.Show("Cancelación de cotizaciones", "Motivo de cancelación:", ref _motivoCancelacion, vRazon, true, false);

                        if (dres != System.Windows.Forms.DialogResult.OK)
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            rbtnSalir.Enabled = true;

                            return;
                        }
                        #endregion

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();

                            TipoMovimiento = (int)Sistema.TipoMovimiento.Baja;
                            GuardarDatos();

                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message,
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);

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
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            return;
                        }

                        this.Close();

                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the folio's print format for the saved Id, passing _estado to the viewer. Nothing
        /// happens while Id is 0 or no format is set. Errors are rethrown with only their message,
        /// which the save and cancel handlers catch around PerformClick.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Folio.IdFormato > 0 && this.Id != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    csVisorFormatos oFrm = new csVisorFormatos();
                    oFrm.MuestraReporte(this.Id, Folio.IdFormato, _estado);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reopens the input box on the stored reason with no validator. The dialog result is not
        /// used.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dres = csInputBox.Show("Cancelación de cotizaciones", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// The folio is required only when it is not automatic. In add mode, a folio that
        /// LeeCotizacionXFolio already finds is refused as a duplicate. The error mark is cleared
        /// first, so a corrected value removes it.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando)
            {
                return;
            }

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la cotización"))
            {
                if (this.TipoMovimiento == Convert.ToInt32(Sistema.TipoMovimiento.Agregar))
                {
                    csqlCotizaciones oCot = new csqlCotizaciones();

                    using (DataTable dt = oCot.LeeCotizacionXFolio(txtFolio.Text))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio de la cotización ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The date must fall in the folio's period. It is formatted as dd/MM/yyyy and compared by
        /// xBasic.mismoPeriodo with Folio.Fecha, which also appears in the message.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            errorProv.SetError(dtFecha, string.Empty);

            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
                return;
            }
        }

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando)
            {
                return;
            }

            // Refuses a null or empty selection; any chosen key passes.
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la cotización");
                e.Cancel = true;
                return;
            }
        }

        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);

            // Currency key 1 skips the check, since ConfiguraMoneda fixes its rate at 1. For other
            // currencies, the empty rate that ConfiguraMoneda leaves blocks saving until one is
            // typed.
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando)
            {
                return;
            }

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la cotización");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog for an invalid row. The column error set
        /// in gvPartidas_ValidateRow is the feedback the user sees.
        /// </summary>
        private void gvPartidas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Runs ValidaGrid for the row being committed and marks the failing column with its
        /// message. Setting e.Valid to false keeps the row from being accepted.
        /// </summary>
        private void gvPartidas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error = string.Empty;
            // This column only satisfies the out parameter; ValidaGrid replaces it.
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();

            if (!ValidaGrid(gvPartidas, e.RowHandle, out col, out error))
            {
                gvPartidas.SetColumnError(col, error);
                e.Valid = false;
                return;
            }
        }

        /// <summary>
        /// A customer must be picked before saving. The error mark is cleared first, so a corrected
        /// selection removes it, and the check is skipped during resets.
        /// </summary>
        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);
            if (_limpiando)
            {
                return;
            }

            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar un cliente para la cotización");
                e.Cancel = true;
                return;
            }
        }
        #endregion
    }
}
