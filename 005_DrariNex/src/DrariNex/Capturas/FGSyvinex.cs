/*
 * Drives a window that builds, saves, stamps, prints and cancels a global invoice for the sales of
 * a date range. For a new record the user loads the period's sales total, subtracts expenses,
 * wages and others into an amount to invoice, and confirms it. Confirming picks notes in query
 * order until that amount is spent and hangs their tax rows under them in a two-level tree. Saving
 * runs through prFacturasGlobales inside an opened DB connection, and stamping turns the tree into
 * a CFDI 3.3 or 4.0 document. TipoMovimiento picks the branch each handler takes and is rewritten
 * mid-flow, while _estado holds the document's status letter.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;

namespace DrariNex.Capturas
{
    /// <summary>
    /// All working state sits in the private fields below and is shared by the event handlers.
    /// lstRemisiones is at once the tree's data source and the list that saving and stamping read,
    /// so any code that rebuilds it also changes what gets saved and stamped.
    /// </summary>
    public class FGSyvinex : RibbonForm
    {
        /// <summary>
        /// Handed to prFacturasGlobales on save. Callers open DB.ComandosDB right before
        /// GuardarDatos and close it in a finally block, so each save runs inside one connection
        /// that is opened explicitly.
        /// </summary>
        private Dbase.DefineBase DB;
        /// <summary>
        /// Mode of the form, per the case labels below: 1 new, 2 changes or stamping, 3
        /// cancellation, 4 confirmation of a requested cancellation. Handlers rewrite it during a
        /// flow. For example, it becomes 2 after a new record is saved, so a failed stamp can be
        /// retried through the mode-2 branch.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Key of the global invoice record. It is 0 while the record is new, is written back from
        /// prFacturasGlobales after a save, and must be non-zero for printing.
        /// </summary>
        private int _id;
        /// <summary>
        /// Key of the invoice record linked to the global invoice. Stamping reads Folio and Serie
        /// from that record, and the cancellation request and status query send this key as
        /// IdDocumento.
        /// </summary>
        private int _idFactura;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private string _nombrePDFFacEfectivo;
        private string _nombrePDFFacOtros;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// Status letter: G saved but not stamped, T stamped, C cancelled, P cancellation
        /// requested. CargarDatos loads it, and the save, stamp and cancel steps change it locally.
        /// Printing and the cancel flow both branch on it.
        /// </summary>
        private string _estado;
        /// <summary>
        /// Status text returned by the query in ConfirmaCancelacion. It is shown to the user when
        /// the cancellation cannot be completed.
        /// </summary>
        private string _estadoCancelacion;
        /// <summary>
        /// PDF file name, built as the XML name plus ".pdf", either from the stored record or from
        /// the stamping result. It is used only when a stamped document is printed.
        /// </summary>
        private string _nombrePDF;
        /// <summary>
        /// Fiscal folio of the stamped document, handed to the cancellation dialog.
        /// </summary>
        private string _UUID;
        /// <summary>
        /// The free-text reason, the SAT reason and the replacement reference come from the
        /// CancelacionCFDI dialog. They are passed both to the cancellation request and to
        /// GuardarDatos.
        /// </summary>
        private string _motivoCancelacion;
        private string _motivoCancelacionSAT;
        private string _sustitucion;
        /// <summary>
        /// Permission set that AsignaBotones consults when BotonesProg is false.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// IdFolio goes into the saved record. An IdFormato above 0 is what enables printing
        /// anywhere in the form.
        /// </summary>
        private csFolio folio;
        /// <summary>
        /// Flat list shown as a tree. Level-1 rows are notes with ParentId 0; level-2 rows are
        /// their tax lines, whose ParentId points to the note's Id. Every level-1 row is added
        /// before any tax row, and stamping relies on that order when it looks up a tax row's
        /// concept.
        /// </summary>
        private List<csRemisionGlobal> lstRemisiones;
        /// <summary>
        /// Notes in the period that did not fit into the amount to invoice, together with their tax
        /// rows. They never reach the tree, but they are passed to GuardarDatos with the used list.
        /// </summary>
        private List<csRemisionGlobal> lstRemisionesSinUso;
        /// <summary>
        /// True while the form is being reset. The EditValueChanged and Validating handlers return
        /// early when it is set, so clearing the controls neither recomputes the total nor raises
        /// validation errors.
        /// </summary>
        private bool _limpiando;


        // Propiedades generales
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Public so the opener can choose which record to show. CargarDatos and CargarRemisionesFG
        /// read it in modes 2 to 4, and GuardarDatos writes back the key the save assigned.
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

        /// <summary>
        /// A non-empty value replaces the caption of the Cancelar ribbon button in every mode; an
        /// empty one keeps the designer caption.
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
        /// When true, AsignaBotones follows BtnCancelarVisible instead of checking the mode against
        /// the permission set.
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

        public csFolio Folio
        {
            get { return folio; }
            set { folio = value; }
        }

        /// <summary>
        /// Creates the database handle, empty strings and empty lists before InitializeComponent,
        /// then applies the global skin and icon. No data is read until the Load event.
        /// </summary>
        public FGSyvinex()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _nombrePDFFacEfectivo = string.Empty;
            _nombrePDFFacOtros = string.Empty;
            _estado = string.Empty;
            _estadoCancelacion = string.Empty;
            _nombrePDF = string.Empty;
            _UUID = string.Empty;
            _motivoCancelacion = string.Empty;
            _motivoCancelacionSAT = string.Empty;
            _sustitucion = string.Empty;
            permiso = new csPermiso();
            folio = new csFolio();
            lstRemisiones = new List<csRemisionGlobal>();
            lstRemisionesSinUso = new List<csRemisionGlobal>();
            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        // Métodos privados
        private void AsignaBotones()
        {
            if(BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            // Visibility of Cancelar comes from one of two sources: the opener's explicit flag, or
            // the mode checked against permissions. Mode 2 always hides it, and mode 4 has no
            // case, so the button stays visible there.
            if(BotonesProg)
            {
                if(!BtnCancelarVisible)
                {
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:             // Altas
                        if(!permiso.Altas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2:             // Cambios
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    case 3:             // Bajas
                        if(!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                }
            }
            // Printing needs a configured format. Without one the Imprimir button is hidden
            // whatever the mode.
            if(Folio.IdFormato <= 0)
            {
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        private void AsignaDecimales()
        {
            
        }

        /// <summary>
        /// Resets the window, either for a new record or by jumping to the notes page for an
        /// existing one. It is called on Load, by the Limpiar action and after a new invoice is
        /// finished. The last two set _limpiando around it so the resets don't fire totals or
        /// validation.
        /// </summary>
        private void InitVars()
        {
            string _error = string.Empty;
            // When the startup check fails, its message is shown and Close is requested.
            if (!xBasic.validaArranqueFormas(out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            // Controls and error marks are cleared in every mode; existing records refill them
            // afterwards in CargarDatos.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // A new record empties its keys, list and tree and sets every date to today, so the
            // default period is a single day. Printing stays disabled and the notes page stays
            // hidden until a total is confirmed.
            if(TipoMovimiento == 1)
            {
                Id = 0;
                _idFactura = 0;
                rbtnImprimir.Enabled = false;
                dtFecha.Value = DateTime.Today;
                dtFechaInicial.Value = DateTime.Today;
                dtFechaFinal.Value = DateTime.Today;
                dtAnio.EditValue = DateTime.Today;
                navPageRemisiones.PageVisible = false;
                btnFacturar.Enabled = true;
                lstRemisiones.Clear();
                tlRemisiones.DataSource = null;
                navPane.SelectedPage = navPageGeneral;
                dtFechaInicial.Focus();
            }
            else
            {
                navPane.SelectedPage = navPageRemisiones;
            }
            // The period, month and year group is hidden whenever the configured CFDI version is
            // not exactly "4.0". CargarDatos can also hide it for a record stored as 3.3.
            if(xBasic.GetVersionCFDI() != "4.0")
            {
                this.gbCFDI40.Visible = false;
            }
        }

        /// <summary>
        /// Puts the period's sales total into txtTotalVentas. That change fires the shared
        /// EditValueChanged handler, which recomputes the amount to invoice. Both dates go to the
        /// query as yyyyMMdd text.
        /// </summary>
        private void CargarVentas()
        {
            try
            {
                csqlRemisiones oData = new csqlRemisiones();
                using(DataTable dt = oData.LeeTotalVentas(dtFechaInicial.Value.ToString("yyyyMMdd"), dtFechaFinal.Value.ToString("yyyyMMdd")))
                {
                    // Only the first row's TotalVentas is read; a result with no rows is reported
                    // as "no sales in the period".
                    if(dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        txtTotalVentas.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalVentas"));
                    }
                    else
                    {
                        throw new Exception("No existen ventas en el periodo seleccionado, favor de verificar");
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is rethrown carrying only its message, which btnCargar_Click shows in
                // a dialog.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Picks the notes that make up the invoice and builds the tree. Notes are taken in query
        /// order: each whose total fits into what is left of the amount to invoice is used and
        /// subtracted, and any other is set aside. Example with 1000 to invoice and totals 400,
        /// 700, 500: 400 is used (600 left), 700 is set aside, 500 is used (100 left). Tax rows
        /// then go under their note in whichever list holds it.
        /// </summary>
        private void CargarRemisiones()
        {
            try
            {
                // Remaining budget. It is compared with and reduced by each note's TotalMoneda,
                // which is taken as read, without applying TipoCambio.
                decimal _totalAFacturar = Convert.ToDecimal(txtTotalAFacturar.EditValue);
                csqlRemisiones oData = new csqlRemisiones();
                using(DataTable dt = oData.LeeRemisionesFacturaGlobal(dtFechaInicial.Value.ToString("yyyyMMdd"), dtFechaFinal.Value.ToString("yyyyMMdd")))
                {
                    if(dt.Rows.Count <= 0)
                    {
                        throw new Exception("No existen remisiones en el periodo seleccionado, favor de verificar");
                    }
                    else
                    {
                        // The tree is unbound and both lists are emptied first, so confirming
                        // again replaces the previous selection instead of adding to it.
                        tlRemisiones.DataSource = null;
                        lstRemisiones.Clear();
                        lstRemisionesSinUso.Clear();
                        // The node counter runs across both loops. Used notes take 1, 2, 3 and so
                        // on, and tax rows continue from the last value, so every Id bound to the
                        // tree is distinct.
                        int _idNodo = 0;
                        int _idRem = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // A note that exceeds the remaining budget goes to the unused list
                            // with EnUso false and does not advance the node counter. The budget
                            // is left as it was, so later, smaller notes can still fit.
                            if(Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda")) > _totalAFacturar)
                            {
                                csRemisionGlobal _row = new csRemisionGlobal();
                                _row.Id = _idNodo;
                                _row.ParentId = 0;
                                _row.Nivel = 1;
                                _row.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                                _row.Folio = xBasic.AsignaCampo(dr, "FolioInterno");
                                _row.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                                _row.Moneda = xBasic.AsignaCampo(dr, "Moneda");
                                _row.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                                _row.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                                _row.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                                _row.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                                _row.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                                _row.EnUso = false;
                                lstRemisionesSinUso.Add(_row);
                            }
                            else
                            {
                                // A used note takes the next node id and ParentId 0. Ids start at
                                // 1, so 0 matches no node and the note appears at the top level of
                                // the tree.
                                _idNodo = _idNodo + 1;
                                csRemisionGlobal _row = new csRemisionGlobal();
                                _row.Id = _idNodo;
                                _row.ParentId = 0;
                                _row.Nivel = 1;
                                _row.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                                _row.Folio = xBasic.AsignaCampo(dr, "FolioInterno");
                                _row.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                                _row.Moneda = xBasic.AsignaCampo(dr, "Moneda");
                                _row.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                                _row.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                                _row.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                                _row.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                                _row.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                                _row.EnUso = true;
                                // The budget can reach exactly 0 but never drops below it, because
                                // a note is only taken when its total is not above what remains.
                                _totalAFacturar = _totalAFacturar - _row.Total;
                                lstRemisiones.Add(_row);
                            }
                        }
                        // Each row of the tax query names its note by IdRemision. One row may add
                        // up to four child nodes: IEPS, IVA, ISR retention and IVA retention. Each
                        // child takes the next node id.
                        using (DataTable dt2 = oData.LeeImpuestosRemisionesFacturaGlobal(dtFechaInicial.Value.ToString("yyyyMMdd"), dtFechaFinal.Value.ToString("yyyyMMdd")))
                        {
                            foreach (DataRow dr in dt2.Rows)
                            {
                                _idRem = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                                csRemisionGlobal _remision = null;
                                csRemisionGlobal _remisionNoUso = null;
                                // The note is looked up among the used notes first, then among the
                                // unused ones. The child row joins its parent's list, so taxes of
                                // unused notes stay out of the tree as well.
                                _remision = lstRemisiones.Find(x => x.IdRemision == _idRem);
                                if (_remision == null)
                                {
                                    _remisionNoUso = lstRemisionesSinUso.Find(x => x.IdRemision == _idRem);
                                }
                                // Each note also carries the sum of its taxes: the invoice adds up
                                // the notes, not their tax rows.
                                csRemisionGlobal _nota = _remision ?? _remisionNoUso;
                                // An IEPS line is added only when the row's flag says the tax
                                // applies. Its base is the row's ImporteMoneda, while the IVA and
                                // retention lines below use SubTotalMoneda.
                                if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS")))
                                {
                                    _idNodo = _idNodo + 1;
                                    csRemisionGlobal _row = new csRemisionGlobal();
                                    _row.Id = _idNodo;
                                    if (_remision != null)
                                    {
                                        _row.IdRemision = _remision.IdRemision;
                                        _row.ParentId = _remision.Id;
                                    }
                                    else
                                    {
                                        _row.IdRemision = _remisionNoUso.IdRemision;
                                        _row.ParentId = _remisionNoUso.Id;
                                    }
                                    _row.Nivel = 2;
                                    _row.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                                    _row.Impuesto = "IEPS";
                                    _row.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS"));
                                    _row.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda"));
                                    _nota.IEPS += _row.TotalImpuesto;
                                    _row.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                                    if (_remision != null)
                                    {
                                        lstRemisiones.Add(_row);
                                    }
                                    else
                                    {
                                        lstRemisionesSinUso.Add(_row);
                                    }

                                }
                                // An IVA line is added for every row with a positive
                                // SubTotalMoneda, including exempt and zero-rate rows. The label
                                // chosen below tells the three cases apart, and stamping later
                                // uses that label to pick TipoFactor.
                                if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) > 0)
                                {
                                    _idNodo = _idNodo + 1;
                                    csRemisionGlobal _row = new csRemisionGlobal();
                                    _row.Id = _idNodo;
                                    if (_remision != null)
                                    {
                                        _row.IdRemision = _remision.IdRemision;
                                        _row.ParentId = _remision.Id;
                                    }
                                    else
                                    {
                                        _row.IdRemision = _remisionNoUso.IdRemision;
                                        _row.ParentId = _remisionNoUso.Id;
                                    }
                                    _row.Nivel = 2;
                                    _row.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA"));
                                    _row.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA"));
                                    _row.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda"));
                                    _nota.IVA += _row.TotalImpuesto;
                                    _row.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                                    // The exempt flag is checked before the rate, so an exempt row
                                    // with a 0 rate is still labelled EXENTO IVA, not IVA TASA
                                    // CERO.
                                    if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA")))
                                    {
                                        _row.Impuesto = "EXENTO IVA";
                                    }
                                    else
                                    {
                                        if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA")) == 0)
                                        {
                                            _row.Impuesto = "IVA TASA CERO";
                                        }
                                        else
                                        {
                                            _row.Impuesto = "IVA";
                                        }
                                    }
                                    if (_remision != null)
                                    {
                                        lstRemisiones.Add(_row);
                                    }
                                    else
                                    {
                                        lstRemisionesSinUso.Add(_row);
                                    }

                                }
                                // Each retention line needs the retention flag and its own
                                // positive rate. With both rates positive, the note gets two
                                // retention children.
                                if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion")))
                                {
                                    if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")) > 0)
                                    {
                                        _idNodo = _idNodo + 1;
                                        csRemisionGlobal _row = new csRemisionGlobal();
                                        _row.Id = _idNodo;
                                        if (_remision != null)
                                        {
                                            _row.IdRemision = _remision.IdRemision;
                                            _row.ParentId = _remision.Id;
                                        }
                                        else
                                        {
                                            _row.IdRemision = _remisionNoUso.IdRemision;
                                            _row.ParentId = _remisionNoUso.Id;
                                        }
                                        _row.Nivel = 2;
                                        _row.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                                        _row.Impuesto = "RET ISR";
                                        _row.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR"));
                                        _row.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda"));
                                        _nota.RetISR += _row.TotalImpuesto;
                                        _row.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                                        if (_remision != null)
                                        {
                                            lstRemisiones.Add(_row);
                                        }
                                        else
                                        {
                                            lstRemisionesSinUso.Add(_row);
                                        }
                                    }
                                    if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")) > 0)
                                    {
                                        _idNodo = _idNodo + 1;
                                        csRemisionGlobal _row = new csRemisionGlobal();
                                        _row.Id = _idNodo;
                                        if (_remision != null)
                                        {
                                            _row.IdRemision = _remision.IdRemision;
                                            _row.ParentId = _remision.Id;
                                        }
                                        else
                                        {
                                            _row.IdRemision = _remisionNoUso.IdRemision;
                                            _row.ParentId = _remisionNoUso.Id;
                                        }
                                        _row.Nivel = 2;
                                        _row.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                                        _row.Impuesto = "RET IVA";
                                        _row.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA"));
                                        _row.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda"));
                                        _nota.RetIVA += _row.TotalImpuesto;
                                        _row.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                                        if (_remision != null)
                                        {
                                            lstRemisiones.Add(_row);
                                        }
                                        else
                                        {
                                            lstRemisionesSinUso.Add(_row);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Only the used list is bound. The designer's KeyFieldName Id and
                    // ParentFieldName ParentId turn it into the two-level tree, and
                    // ForceInitialize builds the nodes at once.
                    tlRemisiones.DataSource = lstRemisiones;
                    tlRemisiones.ForceInitialize();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the tree of an already saved invoice from its stored lines and stored taxes
        /// instead of selecting notes again. Tax rows are matched to their line by
        /// IdPartFacturaGlobal, and a tax row whose line is absent is skipped. Each child keeps its
        /// stored Impuesto label, which stamping later inspects for ISR and EXENTO IVA.
        /// </summary>
        private void CargarRemisionesFG()
        {
            try
            {
                // As in CargarRemisiones, node ids start at 1 for the lines and continue upward
                // for the taxes, so parents and children never share an Id.
                int _idN = 0;
                csqlPartFacturasGlobales _data = new csqlPartFacturasGlobales();
                using(DataTable dt = _data.LeePartidasXId(Id))
                {
                    tlRemisiones.DataSource = null;
                    lstRemisiones.Clear();
                    foreach(DataRow dr in dt.Rows)
                    {
                        csRemisionGlobal _row = new csRemisionGlobal();
                        _idN = _idN + 1;
                        _row.Id = _idN;
                        _row.IdPartFacturaGlobal = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartFacturaGlobal"));
                        _row.ParentId = 0;
                        _row.Nivel = 1;
                        _row.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                        _row.Folio = xBasic.AsignaCampo(dr, "FolioRemision");
                        _row.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaRemision"));
                        _row.Moneda = xBasic.AsignaCampo(dr, "Moneda");
                        _row.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                        _row.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Importe"));
                        _row.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento"));
                        _row.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotal"));
                        _row.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Total"));
                        // Every stored line counts as used; this path never fills
                        // lstRemisionesSinUso.
                        _row.EnUso = true;
                        lstRemisiones.Add(_row);
                    }
                }
                csqlPartFacturasGlobalesImpuestos _data2 = new csqlPartFacturasGlobalesImpuestos();
                using(DataTable dt = _data2.LeePartidasXId(Id))
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        csRemisionGlobal _row = null;
                        _row = lstRemisiones.Find(x => x.IdPartFacturaGlobal == Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartFacturaGlobal")));
                        if(_row != null)
                        {
                            // The stored flags decide the kind of line: retention is checked
                            // first, then IEPS, and anything else is treated as an IVA line
                            // carrying its exempt flag.
                            if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion")))
                            {
                                _idN = _idN + 1;
                                csRemisionGlobal _nRow = new csRemisionGlobal();
                                _nRow.Id = _idN;
                                _nRow.IdPartFacturaGlobal = _row.IdPartFacturaGlobal;
                                _nRow.IdRemision = _row.IdRemision;
                                _nRow.ParentId = _row.Id;
                                _nRow.Nivel = 2;
                                _nRow.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                                _nRow.Impuesto = xBasic.AsignaCampo(dr, "Impuesto");
                                _nRow.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Tasa"));
                                _nRow.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalImpuesto"));
                                _nRow.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "BaseImpuesto"));
                                lstRemisiones.Add(_nRow);
                            }
                            else
                            {
                                if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS")))
                                {
                                    _idN = _idN + 1;
                                    csRemisionGlobal _nRow = new csRemisionGlobal();
                                    _nRow.Id = _idN;
                                    _nRow.IdPartFacturaGlobal = _row.IdPartFacturaGlobal;
                                    _nRow.IdRemision = _row.IdRemision;
                                    _nRow.ParentId = _row.Id;
                                    _nRow.Nivel = 2;
                                    _nRow.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                                    _nRow.Impuesto = xBasic.AsignaCampo(dr, "Impuesto");
                                    _nRow.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Tasa"));
                                    _nRow.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalImpuesto"));
                                    _nRow.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "BaseImpuesto"));
                                    lstRemisiones.Add(_nRow);
                                }
                                else
                                {
                                    _idN = _idN + 1;
                                    csRemisionGlobal _nRow = new csRemisionGlobal();
                                    _nRow.Id = _idN;
                                    _nRow.IdPartFacturaGlobal = _row.IdPartFacturaGlobal;
                                    _nRow.IdRemision = _row.IdRemision;
                                    _nRow.ParentId = _row.Id;
                                    _nRow.Nivel = 2;
                                    _nRow.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA"));
                                    _nRow.Impuesto = xBasic.AsignaCampo(dr, "Impuesto");
                                    _nRow.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Tasa"));
                                    _nRow.TotalImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalImpuesto"));
                                    _nRow.BaseImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "BaseImpuesto"));
                                    lstRemisiones.Add(_nRow);
                                }
                            }
                        }
                    }
                }
                tlRemisiones.DataSource = lstRemisiones;
                tlRemisiones.ForceInitialize();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the window from the stored global invoice in modes 2 to 4, then loads its lines.
        /// Any failure, including an empty result that makes Rows[0] throw, is shown as a message
        /// and not rethrown, so Load still goes on to lock the inputs.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlFacturasGlobales oData = new csqlFacturasGlobales();
                using(DataTable dt = oData.LeeFacturaxId(Id))
                {
                    DataRow dr = dt.Rows[0];
                    _idFactura = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFactura"));
                    txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                    dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                    dtFechaInicial.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaInicial"));
                    dtFechaFinal.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaFinal"));
                    // A stored record's period can't be changed here, so the date range is
                    // disabled and both load buttons are hidden.
                    dtFechaInicial.Enabled = false;
                    dtFechaFinal.Enabled = false;
                    btnCargarVentas.Visible = false;
                    btnConfirmarTotal.Visible = false;
                    // The stored status letter drives the screen set-up below, later prints and
                    // the cancellation path.
                    _estado = xBasic.AsignaCampo(dr, "Estado");
                    _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                    _nombrePDF = xBasic.AsignaCampo(dr, "NombreXML") + ".pdf";
                    _UUID = xBasic.AsignaCampo(dr, "UUID");
                    csFGSyvinex _syvinex = new csFGSyvinex();
                    // When no serialized summary was stored, the amounts come from a default
                    // csFGSyvinex.
                    if (dr["DatosFG"] != DBNull.Value)
                    {
                        _syvinex = xBasic.deserializaFGSyvinex((byte[]) dr["DatosFG"]);
                    }
                    txtTotalVentas.EditValue = _syvinex.TotalVentas;
                    txtGastos.EditValue = _syvinex.Gastos;
                    txtSueldos.EditValue = _syvinex.Sueldos;
                    txtOtros.EditValue = _syvinex.Otros;
                    txtConcepto.Text = _syvinex.Concepto;
                    txtTotalAFacturar.EditValue = _syvinex.TotalAFacturar;
                    lblSaldo.Text = "Monto autorizado por facturar: " + Convert.ToDecimal(txtTotalAFacturar.EditValue).ToString("c2");
                    // G relabels btnFacturar as a stamping button; T and C hide it. C also shows
                    // the cancellation-reason button and hides printing. Any other letter leaves
                    // the designer defaults.
                    switch(_estado)
                    {
                        case "G":           // Pendiente de timbrar
                            lblAviso.Visible = true;
                            lblAviso.Text = "DOCUMENTO " + xBasic.AsignaCampo(dr, "FolioFactura") + " PENDIENTE DE TIMBRAR ";
                            lblAviso.ForeColor = Color.Red;
                            btnFacturar.Text = "Timbrar factura";
                            break;
                        case "T":           // Timbrado
                            lblAviso.Visible = true;
                            lblAviso.Text = "DOCUMENTO " + xBasic.AsignaCampo(dr, "FolioFactura") + " TIMBRADO";
                            lblAviso.ForeColor = Color.Teal;
                            btnFacturar.Visible = false;
                            break;
                        case "C":           // Cancelado
                            lblAviso.Visible = true;
                            lblAviso.Text = "DOCUMENTO " + xBasic.AsignaCampo(dr, "FolioFactura") + " CANCELADO";
                            lblAviso.ForeColor = Color.Red;
                            btnFacturar.Visible = false;
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            break;
                    }
                    // Records stored as 3.3 hide the 4.0 group. For others, FindString selects the
                    // first item whose text starts with the stored code, so "04" selects "04
                    // Mensual". The year editor shows January 1 of the stored year.
                    if(xBasic.AsignaCampo(dr, "Version") == "3.3")
                    {
                        gbCFDI40.Visible = false;
                    }
                    else
                    {
                        cmbPeriodo.SelectedIndex = cmbPeriodo.FindString(xBasic.AsignaCampo(dr, "Periodo"));
                        cmbMes.SelectedIndex = cmbMes.FindString(xBasic.AsignaCampo(dr, "Mes"));
                        DateTime _fecha = new DateTime(Convert.ToInt32(xBasic.AsignaCampo(dr, "Anio")), 1, 1);
                        dtAnio.DateTime = _fecha;
                    }
                }
                ribbonCtrl.Refresh();
                // Lines come from what was saved, not from a new selection, so the tree and any
                // later stamp match the stored record.
                CargarRemisionesFG();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la factura global: " + ex.Message, csGlobal.nomApp, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the record through prFacturasGlobales and reads back the keys it assigned. The
        /// status depends only on the mode: mode 1 saves G and any other mode saves C. That is why
        /// the cancellation paths switch TipoMovimiento to 2 just before calling this. Callers open
        /// DB.ComandosDB first and close it in finally.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                if (TipoMovimiento == 1)
                {
                    _estado = "G";
                }
                else
                {
                    _estado = "C";
                }
                prFacturasGlobales oData = new prFacturasGlobales();
                oData.DBFactura = DB;
                oData.TipoMovimiento = TipoMovimiento;
                oData.IdFolio = Folio.IdFolio;
                oData.IdFacturaGlobal = Id;
                oData.IdFactura = _idFactura;
                oData.Estado = _estado;
                oData.Fecha = dtFecha.Value;
                oData.FechaInicial = dtFechaInicial.Value;
                oData.FechaFinal = dtFechaFinal.Value;
                // The free-text cancellation reason is stored upper-cased; the SAT reason and
                // replacement reference are passed as they are.
                oData.MotivoCancelacion = _motivoCancelacion.ToUpper();
                oData.MotivoCancelacionSAT = _motivoCancelacionSAT;
                oData.Sustitucion = _sustitucion;
                oData.LstRemisiones = lstRemisiones;
                oData.LstRemisionesSinUso = lstRemisionesSinUso;
                // Period and month keep only the first two characters of the item text, so "04
                // Mensual" gives "04". An empty combo, as under 3.3, leaves them unset.
                if(cmbPeriodo.Text.Length > 0)
                {
                    oData.Periodo = cmbPeriodo.Text.Substring(0, 2);
                }
                if(cmbMes.Text.Length > 0)
                {
                    oData.Mes = cmbMes.Text.Substring(0, 2);
                }
                // Only the year part of dtAnio is stored.
                oData.Anio = dtAnio.DateTime.Year;
                // The amounts typed on the General page are stored as a csFGSyvinex summary;
                // CargarDatos reads them back into the same controls.
                csFGSyvinex _syvinex = new csFGSyvinex();
                _syvinex.TotalVentas = Convert.ToDecimal(txtTotalVentas.EditValue);
                _syvinex.Gastos = Convert.ToDecimal(txtGastos.EditValue);
                _syvinex.Sueldos = Convert.ToDecimal(txtSueldos.EditValue);
                _syvinex.Otros = Convert.ToDecimal(txtOtros.EditValue);
                _syvinex.Concepto = txtConcepto.Text;
                _syvinex.TotalAFacturar = Convert.ToDecimal(txtTotalAFacturar.EditValue);
                oData.FacSyvinex = _syvinex;
                oData.GuardarFacturaGlobal();
                // The keys from the save are written back so later stamping, printing and
                // cancellation use the new record. Without them Id would stay 0 and printing would
                // do nothing.
                Id = oData.IdFacturaGlobal;
                _idFactura = oData.IdFactura;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a 3.3 invoice from the rows of lstRemisiones and stamps it. Every amount is
        /// converted with its note's TipoCambio and rounded to two decimals per note before
        /// summing. For example, Importe 10.00 at TipoCambio 17.3456 gives 173.456, which
        /// contributes 173.46. The header SubTotal sums converted Importe, so it is the amount
        /// before discount.
        /// </summary>
        private void TimbrarCFDI33()
        {
            decimal _subTotal = 0;
            decimal _descuento = 0;
            decimal _total = 0;
            foreach (csRemisionGlobal rem in lstRemisiones)
            {
                if(rem.Nivel == 1)
                {
                    _subTotal = _subTotal + Math.Round(rem.Importe * rem.TipoCambio, 2);
                    _descuento = _descuento + Math.Round(rem.Descuento * rem.TipoCambio, 2);
                    _total = _total + Math.Round(rem.Total * rem.TipoCambio, 2);
                }
            }

            
            try
            {
                prFacV33 _factura = new prFacV33();
                _factura.TipoMovimiento = TipoMovimiento;
                _factura.TipoDocumento = "FACTURA";
                _factura.IdFactura = _idFactura;
                csqlFacturas oTabla = new csqlFacturas();
                // Folio and Serie come from the linked invoice record, so _idFactura must already
                // be set, either by a save or by CargarDatos.
                using(DataTable dt = oTabla.LeeFacturaxID(_idFactura))
                {
                    DataRow dr = dt.Rows[0];
                    _factura.Folio = xBasic.AsignaCampo(dr, "Folio");
                    _factura.Serie = xBasic.AsignaCampo(dr, "Serie");
                }
                _factura.Fecha = dtFecha.Value.ToString("s");
                // Payment form, currency, document type and method are fixed values. The document
                // is always issued in MXN, which is why every amount is multiplied by TipoCambio.
                _factura.FormaPago = "01";
                _factura.Descuento = _descuento.ToString("f2");
                _factura.SubTotal = _subTotal.ToString("f2");
                _factura.Moneda = "MXN";
                _factura.Total = _total.ToString("f2");
                _factura.TipoComprobante = "I";
                _factura.MetodoPago = "PUE";
                csqlClientes oCliente = new csqlClientes();
                // Receptor data is read from client 1. IdFiscal is added only when that client is
                // flagged as foreign.
                using(DataTable dt = oCliente.LeeClientexID(1))
                {
                    DataRow dr = dt.Rows[0];
                    _factura.RfcReceptor = xBasic.AsignaCampo(dr, "RFC");
                    _factura.NombreReceptor = xBasic.AsignaCampo(dr, "Nombre");
                    if(Convert.ToBoolean(xBasic.AsignaCampo(dr, "Extranjero")))
                    {
                        _factura.IdFiscalReceptor = xBasic.AsignaCampo(dr, "IdFiscal");
                    }
                    _factura.UsoCFDI = "P01";
                }
                csConceptoSAT _concepto = null;
                foreach(csRemisionGlobal rem in lstRemisiones)
                {
                    switch(rem.Nivel)
                    {
                        case 1:
                            // Each note becomes one concept with quantity 1, the note's folio as
                            // its code, and its converted Importe as both unit price and amount.
                            csConceptoSAT _row = new csConceptoSAT();
                            _row.IdArticulo = 0;
                            _row.IdRemision = rem.IdRemision;
                            _row.CodigoSAT = "01010101";
                            _row.Codigo = rem.Folio;
                            _row.Cantidad = 1;
                            _row.UnidadSAT = "ACT";
                            _row.Descripcion = "Venta";
                            _row.PrecioUnitario = Math.Round(rem.Importe * rem.TipoCambio, 2);
                            _row.Importe = Math.Round(rem.Importe * rem.TipoCambio, 2);
                            _row.Descuento = Math.Round(rem.Descuento * rem.TipoCambio, 2);
                            _row.Subtotal = Math.Round(rem.SubTotal * rem.TipoCambio, 2);
                            _row.Total = Math.Round(rem.Total * rem.TipoCambio, 2);
                            _factura.LstConceptos.Add(_row);
                            break;
                        case 2:
                            // A tax row attaches to its note's concept, found by IdRemision. The
                            // concept exists only if the level-1 row came earlier in the list,
                            // which both loaders guarantee. A tax row with no concept is skipped.
                            _concepto = _factura.LstConceptos.Find(x => x.IdRemision == rem.IdRemision);
                            if(_concepto != null)
                            {
                                // Tax base and amount are converted with the parent note's
                                // TipoCambio, found by IdRemision among the level-1 rows.
                                decimal _tipoCambio = lstRemisiones.Find(x => x.Nivel == 1 && x.IdRemision == rem.IdRemision).TipoCambio;
                                if(rem.UsaRetencion)
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    _imp.TipoFactor = "Tasa";
                                    _imp.TasaRetISR = rem.Tasa;
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    // The label decides the retention kind: one containing "ISR"
                                    // fills RetISR, and any other fills RetIVA.
                                    if(rem.Impuesto.Contains("ISR"))
                                    {
                                        _imp.RetISR = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    }
                                    else
                                    {
                                        _imp.RetIVA = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    }
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                                else if(rem.UsaIEPS)
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    _imp.TipoFactor = "Tasa";
                                    _imp.TasaIEPS = rem.Tasa;
                                    _imp.IEPS = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                                else
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    // Only the exact label EXENTO IVA gets TipoFactor Exento;
                                    // zero-rate and normal IVA lines both get Tasa.
                                    if(_imp.Impuesto != "EXENTO IVA")
                                    {
                                        _imp.TipoFactor = "Tasa";
                                    }
                                    else
                                    {
                                        _imp.TipoFactor = "Exento";
                                    }
                                    _imp.TasaIVA = rem.Tasa;
                                    _imp.IVA = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                            }
                            break;
                    }
                }
                // After CreaCFDI, the generated XML name becomes the PDF name used by the next
                // print.
                _factura.EsGlobal = true;
                _factura.CreaCFDI();
                _nombrePDF = _factura.NombreXML + ".pdf";
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same totals and concept building as TimbrarCFDI33, plus the 4.0 data: ObjetoImp
        /// on each concept, and the period, month and year from the 4.0 group. Receptor values are
        /// fixed in code instead of read from client 1.
        /// </summary>
        private void TimbrarCFDI40()
        {
            decimal _subTotal = 0;
            decimal _descuento = 0;
            decimal _total = 0;
            foreach (csRemisionGlobal rem in lstRemisiones)
            {
                if (rem.Nivel == 1)
                {
                    _subTotal = _subTotal + Math.Round(rem.Importe * rem.TipoCambio, 2);
                    _descuento = _descuento + Math.Round(rem.Descuento * rem.TipoCambio, 2);
                    _total = _total + Math.Round(rem.Total * rem.TipoCambio, 2);
                }
            }

            try
            {
                prFacV40 _factura = new prFacV40();
                _factura.TipoMovimiento = TipoMovimiento;
                _factura.TipoDocumento = "FACTURA";
                _factura.IdFactura = _idFactura;
                csqlFacturas oTabla = new csqlFacturas();
                using (DataTable dt = oTabla.LeeFacturaxID(_idFactura))
                {
                    DataRow dr = dt.Rows[0];
                    _factura.Folio = xBasic.AsignaCampo(dr, "Folio");
                    _factura.Serie = xBasic.AsignaCampo(dr, "Serie");
                }
                _factura.Fecha = dtFecha.Value.ToString("s");
                _factura.FormaPago = "01";
                _factura.Descuento = _descuento.ToString("f2");
                _factura.SubTotal = _subTotal.ToString("f2");
                _factura.Moneda = "MXN";
                _factura.Total = _total.ToString("f2");
                _factura.TipoComprobante = "I";
                _factura.MetodoPago = "PUE";
                // Substring(0, 2) needs at least two characters in both combos. New records get
                // that from cmbPeriodo_Validating and cmbMes_Validating; stored ones get it from
                // the values CargarDatos selected.
                _factura.Periodicidad = cmbPeriodo.Text.Substring(0, 2);
                _factura.Mes = cmbMes.Text.Substring(0, 2);
                _factura.Anio = dtAnio.DateTime.Year;
                _factura.RfcReceptor = "XAXX010101000";
                _factura.NombreFiscalReceptor = "PUBLICO EN GENERAL";
                _factura.RegimenFiscalReceptor = "616";
                _factura.UsoCFDI = "S01";
                
                csConceptoSAT _concepto = null;
                foreach (csRemisionGlobal rem in lstRemisiones)
                {
                    switch (rem.Nivel)
                    {
                        case 1:
                            csConceptoSAT _row = new csConceptoSAT();
                            _row.IdArticulo = 0;
                            _row.IdRemision = rem.IdRemision;
                            _row.CodigoSAT = "01010101";
                            _row.Codigo = rem.Folio;
                            _row.Cantidad = 1;
                            _row.UnidadSAT = "ACT";
                            _row.Descripcion = "Venta";
                            _row.PrecioUnitario = Math.Round(rem.Importe * rem.TipoCambio, 2);
                            _row.Importe = Math.Round(rem.Importe * rem.TipoCambio, 2);
                            _row.Descuento = Math.Round(rem.Descuento * rem.TipoCambio, 2);
                            _row.Subtotal = Math.Round(rem.SubTotal * rem.TipoCambio, 2);
                            _row.Total = Math.Round(rem.Total * rem.TipoCambio, 2);
                            _row.ObjetoImp = "02";
                            _factura.LstConceptos.Add(_row);
                            break;
                        case 2:
                            _concepto = _factura.LstConceptos.Find(x => x.IdRemision == rem.IdRemision);
                            if (_concepto != null)
                            {
                                decimal _tipoCambio = lstRemisiones.Find(x => x.Nivel == 1 && x.IdRemision == rem.IdRemision).TipoCambio;
                                if (rem.UsaRetencion)
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    _imp.TipoFactor = "Tasa";
                                    _imp.TasaRetISR = rem.Tasa;
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    if (rem.Impuesto.Contains("ISR"))
                                    {
                                        _imp.RetISR = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    }
                                    else
                                    {
                                        _imp.RetIVA = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    }
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                                else if (rem.UsaIEPS)
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    _imp.TipoFactor = "Tasa";
                                    _imp.TasaIEPS = rem.Tasa;
                                    _imp.IEPS = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                                else
                                {
                                    csImpuestosConceptoSAT _imp = new csImpuestosConceptoSAT();
                                    _imp.Impuesto = rem.Impuesto;
                                    if (_imp.Impuesto != "EXENTO IVA")
                                    {
                                        _imp.TipoFactor = "Tasa";
                                    }
                                    else
                                    {
                                        _imp.TipoFactor = "Exento";
                                    }
                                    _imp.TasaIVA = rem.Tasa;
                                    _imp.IVA = Math.Round(rem.TotalImpuesto * _tipoCambio, 2);
                                    _imp.BaseImpuesto = Math.Round(rem.BaseImpuesto * _tipoCambio, 2);
                                    _concepto.LstImpuestos.Add(_imp);
                                }
                            }
                            break;
                    }
                }
                _factura.EsGlobal = true;
                _factura.CreaCFDI();
                _nombrePDF = _factura.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the cancellation request for the linked invoice with the reasons gathered by the
        /// dialog. The outcome is not known yet, so the caller only marks the status P; mode 4 of
        /// this form later checks the result through ConfirmaCancelacion.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI oCC = new prCancelaCFDI();
                oCC.IdDocumento = _idFactura;
                oCC.IdCliente = 1;
                oCC.TipoDocumento = "FACTURA";
                oCC.MotivoCancelacion = _motivoCancelacion;
                oCC.MotivoCancelacionSAT = _motivoCancelacionSAT;
                oCC.Sustitucion = _sustitucion;
                oCC.EsGlobal = true;
                oCC.SolicitaCancelacion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The amount to invoice is sales minus expenses, wages and others; for example 10000 −
        /// 2000 − 3000 − 500 = 4500. The result is not clamped and can be negative. Revalida
        /// rejects values of 0 or below when the total is confirmed or saved.
        /// </summary>
        private void Totaliza()
        {
            txtTotalAFacturar.EditValue = Convert.ToDecimal(txtTotalVentas.EditValue) -
                Convert.ToDecimal(txtGastos.EditValue) - Convert.ToDecimal(txtSueldos.EditValue) - Convert.ToDecimal(txtOtros.EditValue);
        }

        /// <summary>
        /// Locks every input on the General page in modes 2 to 4, so a stored record's period and
        /// amounts can't be edited.
        /// </summary>
        private void BloqueaCaptura()
        {
            dtFechaInicial.Enabled = false;
            dtFechaFinal.Enabled = false;
            txtTotalVentas.ReadOnly = true;
            txtGastos.ReadOnly = true;
            txtSueldos.ReadOnly = true;
            txtOtros.ReadOnly = true;
            txtConcepto.ReadOnly = true;
            txtTotalAFacturar.ReadOnly = true;
            btnCargarVentas.Visible = false;
            btnConfirmarTotal.Visible = false;
            cmbPeriodo.Enabled = false;
            cmbMes.Enabled = false;
            dtAnio.ReadOnly = true;
        }

        /// <summary>
        /// Asks for the current cancellation status of the stamped invoice (_idFactura). Only the status
        /// "CANCELADO", in any letter case, lets the cancellation be completed. The status text is
        /// kept so the caller can show it.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            // A failure of the status query is rethrown as a message-only exception; the mode-4
            // branch of rbtnCancelar_ItemClick shows it.
            try
            {
                prCancelaCFDI oC = new prCancelaCFDI();
                oC.IdDocumento = _idFactura;
                oC.IdCliente = 1;
                oC.TipoDocumento = "FACTURA";
                oC.MotivoCancelacion = _motivoCancelacion;
                oC.EsGlobal = true;
                _estadoCancelacion = oC.SolicitaEstado();
                if (_estadoCancelacion.ToUpper() != "CANCELADO")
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

        /// <summary>
        /// Checks that run before loading sales, confirming the total and saving. Modes other than
        /// 1 pass at once. For new records, neither the start date nor the end date may already
        /// belong to a stored global invoice; only those two days are looked up. confirmando also
        /// requires a positive amount to invoice, and guardando requires at least one row in
        /// lstRemisiones. The first failing check sets error and returns false.
        /// </summary>
        private bool Revalida(bool confirmando, bool guardando, out string error)
        {
            error = string.Empty;
            if (TipoMovimiento > 1)
            {
                return true;
            }
            csqlFacturasGlobales oData = new csqlFacturasGlobales();
            using (DataTable dt = oData.LeeFacturaxFecha(dtFechaInicial.Value.ToString("yyyyMMdd")))
            {
                if (dt.Rows.Count > 0)
                {
                    error = "La fecha inicial ya ha sido procesada, favor de verificar";
                    return false;
                }
            }
            using (DataTable dt = oData.LeeFacturaxFecha(dtFechaFinal.Value.ToString("yyyyMMdd")))
            {
                if (dt.Rows.Count > 0)
                {
                    error = "La fecha final ya ha sido procesada, favor de verificar";
                    return false;
                }
            }
            if(confirmando)
            {
                if(Convert.ToDecimal(txtTotalAFacturar.EditValue) <= 0)
                {
                    error = "El monto total a facturar no puede ser menor o igual cero, favor de verificar";
                    return false;
                }
            }
            if(guardando)
            {
                if(lstRemisiones.Count <= 0)
                {
                    error = "No se permite la generación de facturas globales sin remisiones seleccionadas, favor de verificar";
                    return false;
                }
            }
            return true;
        }

        // Eventos formas  y controles de captura
        private void FacturasGlobales_Load(object sender, EventArgs e)
        {
            // Runs in this order: buttons, then the reset, then in modes 2 to 4 the stored record
            // is loaded and input locked. Mode 3 also shows the "already cancelled at the SAT
            // portal" checkbox, which changes the path rbtnCancelar_ItemClick takes.
            AsignaBotones();
            AsignaDecimales();
            InitVars();
            switch (TipoMovimiento)
            {
                case 1:             // Altas
                    break;
                case 2:             // Modificación
                case 3:             // Bajas
                case 4:             // Imprimir
                    CargarDatos();
                    BloqueaCaptura();
                    if(TipoMovimiento == 3)
                    {
                        chkCanceladoSAT.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The designer wires this handler to all four amount editors, so editing sales, expenses,
        /// wages or others recomputes the total. It is skipped while the form is being reset.
        /// </summary>
        private void txtTotalVentas_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) { return; }
            Totaliza();
        }

        /// <summary>
        /// Setting Handled without painting leaves a cell blank. Root nodes (the notes) hide the
        /// tax columns. Child nodes (the taxes) hide the note's amounts and date, and also hide a
        /// rate or tax amount of 0, so a zero-rate line shows no rate.
        /// </summary>
        private void tlRemisiones_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            switch (e.Node.Level)
            {
                case 0:
                    if (e.Column.FieldName == "Tasa" || e.Column.FieldName == "TotalImpuesto") { e.Handled = true; }
                    break;
                case 1:
                    if (e.Column.FieldName == "TipoCambio" || e.Column.FieldName == "Importe" || e.Column.FieldName == "Descuento" ||
                        e.Column.FieldName == "SubTotal" || e.Column.FieldName == "Total" || e.Column.FieldName == "Fecha") { e.Handled = true; }
                    if (e.Column.FieldName == "Tasa" || e.Column.FieldName == "TotalImpuesto") 
                    {
                        if (Convert.ToDecimal(e.CellValue) == 0) { e.Handled = true; }
                    }
                    break;
            }
        }

        // Eventos controles superiores
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        // Eventos de móvimiento
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The buttons are disabled first so a second click can't start the same action while
            // one runs. The case for mode 1 clears the form, mode 3 cancels the document, and mode
            // 4 completes a requested cancellation.
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            btnCargarVentas.Enabled = false;
            btnConfirmarTotal.Enabled = false;
            switch (TipoMovimiento)
            {
                case 1:                 // Limpiar
                    try
                    {
                        // _limpiando keeps the EditValueChanged and Validating handlers quiet
                        // while InitVars clears the controls.
                        _limpiando = true;
                        InitVars();
                        _limpiando = false;
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: "+ex.Message, csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        btnCargarVentas.Enabled = true;
                        btnConfirmarTotal.Enabled = true;
                    }
                    break;
                case 3:                 // Cancelación
                    Cursor.Current = Cursors.WaitCursor;
                    // The dialog collects the SAT reason, the replacement reference and the
                    // free-text reason for the document's UUID.
                    CancelacionCFDI _frmCancelacion = new CancelacionCFDI();
                    _frmCancelacion.TipoDoc = "FAC";
                    _frmCancelacion.UUIDACancelar = _UUID;
                    _frmCancelacion.ShowDialog();
                    // Validado is read before Dispose, and the three reasons are copied only when
                    // the dialog reports a validated entry.
                    bool _validado = _frmCancelacion.Validado;
                    if (_validado)
                    {
                        _motivoCancelacionSAT = _frmCancelacion.MotivoCancelacionSAT;
                        _sustitucion = _frmCancelacion.Sustitucion;
                        _motivoCancelacion = _frmCancelacion.MotivoCancelacion;
                    }
                    _frmCancelacion.Dispose();
                    if(_validado)
                    {
                        // A stamped document that the checkbox doesn't mark as already cancelled
                        // at the portal needs a request first. It is marked P, and its final
                        // cancellation is completed later in mode 4. A document that was never
                        // stamped, or one already cancelled at the portal, is cancelled directly
                        // in the database.
                        if(_estado == "T" && !chkCanceladoSAT.Checked)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                SolicitaCancelacion();
                                _estado = "P";      // Proceso
                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación en" +
                                    " el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + ex.Message, csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // After a failed request the buttons come back and the window
                                // stays open with the status unchanged, so the request can be sent
                                // again.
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
                            // Confirma
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // Mode 2 makes GuardarDatos store the status C. A failed save puts
                                // the mode back to 3 so the user can retry.
                                TipoMovimiento = 2;
                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        try
                        {
                            // After a request the status is P, so the format is printed through
                            // the report viewer. After a direct cancellation the status is C and
                            // printing is skipped.
                            if (Folio.IdFormato > 0 && _estado != "C")
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el" +
                                " formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        this.Close();
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                    }
                    break;
                case 4:                     // Confirmación de cancelación
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only a returned status of CANCELADO lets the record be saved as
                        // cancelled. Any other status is shown and the window stays open for a
                        // later attempt.
                        if (!ConfirmaCancelacion())
                        {
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    try
                    {
                        // As in mode 3, switching to mode 2 makes GuardarDatos store C. A failed
                        // save restores mode 4 so the confirmation can be retried.
                        TipoMovimiento = 2;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Validates only the dates, since no total or notes exist yet, then loads the sales total.
        /// The buttons stay disabled during the query and are re-enabled in finally whether it
        /// succeeds or fails.
        /// </summary>
        private void btnCargar_Click(object sender, EventArgs e)
        {
            btnCargarVentas.Enabled = false;
            btnConfirmarTotal.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            string _error = string.Empty;
            if (!Revalida(false, false, out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCargarVentas.Enabled = true;
                btnConfirmarTotal.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CargarVentas();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar las ventas del periodo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnCargarVentas.Enabled = true;
                btnConfirmarTotal.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }

        /// <summary>
        /// Requires a positive amount to invoice, then selects the notes that fit it and opens the
        /// notes page. The label repeats the confirmed amount so the user can compare it with the
        /// Total column's footer sum.
        /// </summary>
        private void btnConfirmarTotal_Click(object sender, EventArgs e)
        {
            btnCargarVentas.Enabled = false;
            btnConfirmarTotal.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            string _error = string.Empty;
            if (!Revalida(true, false, out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCargarVentas.Enabled = true;
                btnConfirmarTotal.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CargarRemisiones();
                navPageRemisiones.PageVisible = true;
                // The "c2" format follows the current culture, so 4500 shows as $4,500.00 under a
                // culture that uses $ and comma grouping.
                lblSaldo.Text = "Monto autorizado por facturar: " + Convert.ToDecimal(txtTotalAFacturar.EditValue).ToString("c2");
                MessageBox.Show("Se ha realizado la carga de remisiones que cubren el importe total a facturar correctamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                navPane.SelectedPage = navPageRemisiones;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar las remisiones que cubren el importe total a facturar: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnCargarVentas.Enabled = true;
                btnConfirmarTotal.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }

        /// <summary>
        /// In mode 1 it validates, saves and offers to stamp; in mode 2 it stamps a stored record
        /// that is still pending. Once a new record is saved the mode becomes 2. If stamping then
        /// fails, the relabelled button takes the mode-2 branch on the next click and skips
        /// validation and saving.
        /// </summary>
        private void btnFacturar_Click(object sender, EventArgs e)
        {
            btnFacturar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;
            if (TipoMovimiento == 1)
            {
                // ValidateChildren runs the Validating handlers (date order, concept, period,
                // month, year), and only for new records, since existing ones have locked inputs.
                if (!this.ValidateChildren())
                {
                    btnFacturar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    rbtnImprimir.Enabled = true;
                    return;
                }
            }
            string _error = string.Empty;
            if (!Revalida(true, true, out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnFacturar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            switch (TipoMovimiento)
            {
                case 1:
                    if (MessageBox.Show("Desea confirmar la generación de la factura global?", "Generación de facturas globales", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The connection is opened only around GuardarDatos and closed in
                            // finally, before the stamping step starts.
                            DB.ComandosDB.AbreConexion();
                            GuardarDatos();
                            rbtnSalir.Enabled = true;
                            dtFechaInicial.Enabled = false;
                            dtFechaFinal.Enabled = false;
                            btnCargarVentas.Visible = false;
                            btnConfirmarTotal.Visible = false;
                            TipoMovimiento = 2;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnFacturar.Enabled = true;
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
                            if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento", 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The configured version picks the builder: exactly "3.3" uses
                                // TimbrarCFDI33, and any other value uses TimbrarCFDI40.
                                if(xBasic.GetVersionCFDI() == "3.3")
                                {
                                    TimbrarCFDI33();
                                }
                                else
                                {
                                    TimbrarCFDI40();
                                }
                                // Marking the status T before printing makes
                                // rbtnImprimir_ItemClick write the stamped PDF instead of opening
                                // the viewer.
                                _estado = "T";
                                rbtnImprimir.Enabled = true;
                            }
                            else
                            {
                                // Declining to stamp still allows printing; the record stays saved
                                // with status G and can be stamped later in mode 2.
                                rbtnImprimir.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // A failed stamp leaves the record saved as G. The button is
                            // relabelled and re-enabled for a retry, and the notice shows the
                            // document as not stamped.
                            btnFacturar.Text = "Timbrar factura"; 
                            btnFacturar.Enabled = true;
                            lblAviso.Visible = true;
                            lblAviso.Text = "DOCUMENTO SIN TIMBRAR";
                            lblAviso.ForeColor = Color.Red;
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                        try
                        {
                            // Printing runs only with a configured format. A print error returns
                            // here, leaving the form in mode 2 instead of resetting it.
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el" +
                                " formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        // After a complete new invoice the form goes back to mode 1 and is cleared
                        // for the next one, with the date range and load buttons enabled again.
                        _limpiando = true;
                        TipoMovimiento = 1;
                        InitVars();
                        dtFecha.Focus();
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        dtFechaInicial.Enabled = true;
                        dtFechaFinal.Enabled = true;
                        btnCargarVentas.Visible = true;
                        btnConfirmarTotal.Visible = true;
                        _limpiando = false;
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        btnFacturar.Enabled = true;
                    }
                    break;
                case 2:                 // Cambios
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        TipoMovimiento = 2;
                        if(xBasic.GetVersionCFDI() == "3.3")
                        {
                            TimbrarCFDI33();
                        }
                        else
                        {
                            TimbrarCFDI40();
                        }
                        // The T status set here makes the print that follows produce the stamped
                        // PDF before the window closes.
                        _estado = "T";
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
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
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el" +
                            " formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Prints only when a format exists and the record is saved. A stamped document is written
        /// as a PDF under csGlobal.rutaDocs using _nombrePDF; any other status opens the report
        /// viewer with its status letter. Errors are rethrown as message-only exceptions so callers
        /// using PerformClick can catch and report them.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if(Folio.IdFormato > 0 && Id != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    csVisorFormatos _frmVisor = new csVisorFormatos();
                    if (_estado == "T")
                    {
                        _frmVisor.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + @"\", _nombrePDF, _estado, true);
                    }
                    else
                    { 
                    _frmVisor.MuestraReporte(Id, Folio.IdFormato, _estado);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edits _motivoCancelacion in place through ref. The button is shown only for
            // cancelled records, by CargarDatos.
            csInputBox.Show("Cancelación de facturas", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        // Eventos de controles
        private void dtFechaFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The error mark is cleared first so a corrected date removes it. The check applies
            // only to new records and not during a reset. Switching to the General page brings the
            // marked control into view.
            errorProv.SetError(dtFechaFinal, string.Empty);
            if (_limpiando || TipoMovimiento > 1) { return; }
            if(dtFechaFinal.Value < dtFechaInicial.Value)
            {
                navPane.SelectedPage = navPageGeneral;
                errorProv.SetError(dtFechaFinal, "La fecha final no puede ser menor a la fecha inicial, favor de verificar");
                e.Cancel = true;
            }
        }

        private void txtConcepto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            // The concept is required only when Otros is above 0, and only for new records outside
            // a reset.
            if (_limpiando || Convert.ToDecimal(txtOtros.EditValue) <= 0 || TipoMovimiento > 1) { return; }
            if (xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del importe en Otros"))
            {
                navPane.SelectedPage = navPageGeneral;
            }
        }

        private void cmbPeriodo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbPeriodo, string.Empty);
            // Period, month and year are required only for new records when the version is not
            // 3.3; these are the fields TimbrarCFDI40 reads.
            if (_limpiando || xBasic.GetVersionCFDI() == "3.3" || TipoMovimiento > 1) { return; }
            if (xBasic.EsCampoVacio(errorProv, cmbPeriodo, e, "Favor de indicar el periodo aplicable a la factura"))
            {
                navPane.SelectedPage = navPageGeneral;
            }
        }

        private void cmbMes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbMes, string.Empty);
            if (_limpiando || xBasic.GetVersionCFDI() == "3.3" || TipoMovimiento > 1) { return; }
            if (xBasic.EsCampoVacio(errorProv, cmbMes, e, "Favor de indicar el mes aplicable a la factura"))
            {
                navPane.SelectedPage = navPageGeneral;
            }
        }

        private void dtAnio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(dtAnio, string.Empty);
            if (_limpiando || xBasic.GetVersionCFDI() == "3.3" || TipoMovimiento > 1) { return; }
            // The year is checked through its displayed text, so an empty DateEdit fails the
            // check.
            if (dtAnio.Text == string.Empty)
            {
                navPane.SelectedPage = navPageGeneral;
                errorProv.SetError(dtAnio, "Favor de indicar el año aplicable a la factura");
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring. txtGastos, txtSueldos and txtOtros share the sales editor's
        /// EditValueChanged handler. txtTotalVentas and txtTotalAFacturar are read-only, so they
        /// only change through the query and Totaliza. tlRemisiones is read-only, keyed on Id with
        /// ParentId as its parent field, and draws through tlRemisiones_CustomDrawNodeCell. The
        /// period and month items begin with the two-character codes that GuardarDatos keeps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGSyvinex));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.navPane = new JALRATO.NavigationPane();
            this.navPageGeneral = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFechaInicial = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalAFacturar = new DevExpress.XtraEditors.SpinEdit();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.txtTotalVentas = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGastos = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSueldos = new DevExpress.XtraEditors.SpinEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOtros = new DevExpress.XtraEditors.SpinEdit();
            this.txtConcepto = new DevExpress.XtraEditors.MemoEdit();
            this.dtFechaFinal = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbCFDI40 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbMes = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPeriodo = new System.Windows.Forms.ComboBox();
            this.dtAnio = new DevExpress.XtraEditors.DateEdit();
            this.navPageRemisiones = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCanceladoSAT = new System.Windows.Forms.CheckBox();
            this.lblAviso = new System.Windows.Forms.Label();
            this.tlRemisiones = new DevExpress.XtraTreeList.TreeList();
            this.b_Remisiones = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colR_Folio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_Fecha = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dtFechas = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colR_Importe = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colR_Descuento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_SubTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_Total = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.b_Impuestos = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colR_Impuesto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_Tasa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtTasas = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colR_TotalImpuesto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_IdRemision = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_Moneda = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colR_TipoCambio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtTiposCambios = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colR_BaseImpuesto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnCargarVentas = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarTotal = new DevExpress.XtraEditors.SimpleButton();
            this.btnFacturar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navPane)).BeginInit();
            this.navPane.SuspendLayout();
            this.navPageGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVentas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGastos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSueldos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).BeginInit();
            this.gbCFDI40.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnio.Properties.CalendarTimeProperties)).BeginInit();
            this.navPageRemisiones.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechas.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambios)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // navPane
            // 
            this.navPane.Controls.Add(this.navPageGeneral);
            this.navPane.Controls.Add(this.navPageRemisiones);
            this.navPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navPane.Location = new System.Drawing.Point(0, 158);
            this.navPane.Name = "navPane";
            this.navPane.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navPane.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.navPane.PageProperties.ShowCollapseButton = false;
            this.navPane.PageProperties.ShowExpandButton = false;
            this.navPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageGeneral,
            this.navPageRemisiones});
            this.navPane.RegularSize = new System.Drawing.Size(890, 517);
            this.navPane.SelectedPage = this.navPageRemisiones;
            this.navPane.Size = new System.Drawing.Size(890, 517);
            this.navPane.TabIndex = 0;
            this.navPane.Text = "navigationPane1";
            // 
            // navPageGeneral
            // 
            this.navPageGeneral.Caption = "General";
            this.navPageGeneral.Controls.Add(this.tableLayoutPanel1);
            this.navPageGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageGeneral.ImageOptions.SvgImage")));
            this.navPageGeneral.Name = "navPageGeneral";
            this.navPageGeneral.Size = new System.Drawing.Size(803, 447);
            toolTipTitleItem1.Text = "General";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.navPageGeneral.SuperTip = superToolTip1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.15518F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.57036F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.44209F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.46077F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.1071F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.994964F));
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFechaInicial, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalAFacturar, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalVentas, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtGastos, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtSueldos, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOtros, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtFechaFinal, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.gbCFDI40, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.btnCargarVentas, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnConfirmarTotal, 2, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(803, 447);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(122, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(157, 4);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(111, 21);
            this.txtFolio.TabIndex = 3;
            this.txtFolio.TabStop = false;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "txtBox1";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtFecha.Enabled = false;
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(482, 4);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(100, 21);
            this.dtFecha.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(440, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Fecha";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fecha inicial";
            // 
            // dtFechaInicial
            // 
            this.dtFechaInicial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtFechaInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaInicial.Location = new System.Drawing.Point(157, 34);
            this.dtFechaInicial.Name = "dtFechaInicial";
            this.dtFechaInicial.Size = new System.Drawing.Size(100, 21);
            this.dtFechaInicial.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(69, 248);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Total a facturar";
            // 
            // txtTotalAFacturar
            // 
            this.txtTotalAFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAFacturar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalAFacturar.Location = new System.Drawing.Point(157, 245);
            this.txtTotalAFacturar.MenuManager = this.ribbonCtrl;
            this.txtTotalAFacturar.Name = "txtTotalAFacturar";
            this.txtTotalAFacturar.Properties.AllowMouseWheel = false;
            this.txtTotalAFacturar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTotalAFacturar.Properties.Mask.EditMask = "c2";
            this.txtTotalAFacturar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalAFacturar.Properties.ReadOnly = true;
            this.txtTotalAFacturar.Size = new System.Drawing.Size(111, 20);
            this.txtTotalAFacturar.TabIndex = 22;
            this.txtTotalAFacturar.TabStop = false;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnCancelar,
            this.rbtnSalir,
            this.rbtnImprimir,
            this.rbtnMotivoCancelacion});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 9;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(890, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 5;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo  Cancelación";
            this.rbtnMotivoCancelacion.Id = 8;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Factura global";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 675);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(890, 24);
            // 
            // txtTotalVentas
            // 
            this.txtTotalVentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVentas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalVentas.Location = new System.Drawing.Point(157, 95);
            this.txtTotalVentas.MenuManager = this.ribbonCtrl;
            this.txtTotalVentas.Name = "txtTotalVentas";
            this.txtTotalVentas.Properties.AllowMouseWheel = false;
            this.txtTotalVentas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTotalVentas.Properties.Mask.EditMask = "c2";
            this.txtTotalVentas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalVentas.Properties.ReadOnly = true;
            this.txtTotalVentas.Size = new System.Drawing.Size(111, 20);
            this.txtTotalVentas.TabIndex = 3;
            this.txtTotalVentas.TabStop = false;
            this.txtTotalVentas.EditValueChanged += new System.EventHandler(this.txtTotalVentas_EditValueChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Total de ventas";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Gastos";
            // 
            // txtGastos
            // 
            this.txtGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGastos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGastos.Location = new System.Drawing.Point(157, 125);
            this.txtGastos.MenuManager = this.ribbonCtrl;
            this.txtGastos.Name = "txtGastos";
            this.txtGastos.Properties.AllowMouseWheel = false;
            this.txtGastos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtGastos.Properties.Mask.EditMask = "c2";
            this.txtGastos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGastos.Size = new System.Drawing.Size(111, 20);
            this.txtGastos.TabIndex = 4;
            this.txtGastos.EditValueChanged += new System.EventHandler(this.txtTotalVentas_EditValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(107, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Sueldos";
            // 
            // txtSueldos
            // 
            this.txtSueldos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSueldos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSueldos.Location = new System.Drawing.Point(157, 155);
            this.txtSueldos.MenuManager = this.ribbonCtrl;
            this.txtSueldos.Name = "txtSueldos";
            this.txtSueldos.Properties.AllowMouseWheel = false;
            this.txtSueldos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSueldos.Properties.Mask.EditMask = "c2";
            this.txtSueldos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSueldos.Size = new System.Drawing.Size(111, 20);
            this.txtSueldos.TabIndex = 5;
            this.txtSueldos.EditValueChanged += new System.EventHandler(this.txtTotalVentas_EditValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(117, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Otros";
            // 
            // txtOtros
            // 
            this.txtOtros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOtros.Location = new System.Drawing.Point(157, 185);
            this.txtOtros.MenuManager = this.ribbonCtrl;
            this.txtOtros.Name = "txtOtros";
            this.txtOtros.Properties.AllowMouseWheel = false;
            this.txtOtros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtOtros.Properties.Mask.EditMask = "c2";
            this.txtOtros.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOtros.Size = new System.Drawing.Size(111, 20);
            this.txtOtros.TabIndex = 6;
            this.txtOtros.EditValueChanged += new System.EventHandler(this.txtTotalVentas_EditValueChanged);
            // 
            // txtConcepto
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 2);
            this.txtConcepto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConcepto.Location = new System.Drawing.Point(398, 123);
            this.txtConcepto.MenuManager = this.ribbonCtrl;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel1.SetRowSpan(this.txtConcepto, 3);
            this.txtConcepto.Size = new System.Drawing.Size(384, 84);
            this.txtConcepto.TabIndex = 7;
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // dtFechaFinal
            // 
            this.dtFechaFinal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtFechaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaFinal.Location = new System.Drawing.Point(482, 34);
            this.dtFechaFinal.Name = "dtFechaFinal";
            this.dtFechaFinal.Size = new System.Drawing.Size(100, 21);
            this.dtFechaFinal.TabIndex = 2;
            this.dtFechaFinal.Validating += new System.ComponentModel.CancelEventHandler(this.dtFechaFinal_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(417, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fecha final";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(339, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Concepto";
            // 
            // gbCFDI40
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbCFDI40, 5);
            this.gbCFDI40.Controls.Add(this.tableLayoutPanel3);
            this.gbCFDI40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCFDI40.Location = new System.Drawing.Point(3, 303);
            this.gbCFDI40.Name = "gbCFDI40";
            this.gbCFDI40.Size = new System.Drawing.Size(779, 60);
            this.gbCFDI40.TabIndex = 23;
            this.gbCFDI40.TabStop = false;
            this.gbCFDI40.Text = "CFDI 4.0";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.150064F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.26132F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.761966F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.47089F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.538163F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Controls.Add(this.label14, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbMes, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbPeriodo, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtAnio, 5, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(773, 40);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(614, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 23;
            this.label14.Text = "Año";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(297, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "Mes";
            // 
            // cmbMes
            // 
            this.cmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMes.FormattingEnabled = true;
            this.cmbMes.Items.AddRange(new object[] {
            "01 Enero",
            "02 Febrero",
            "03 Marzo",
            "04 Abril",
            "05 Mayo",
            "06 Junio",
            "07 Julio",
            "08 Agosto",
            "09 Septiembre",
            "10 Octubre",
            "11 Noviembre",
            "12 Diciembre"});
            this.cmbMes.Location = new System.Drawing.Point(329, 9);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(245, 21);
            this.cmbMes.TabIndex = 22;
            this.cmbMes.Validating += new System.ComponentModel.CancelEventHandler(this.cmbMes_Validating);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Periodo";
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPeriodo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPeriodo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.Items.AddRange(new object[] {
            "01 Diario",
            "02 Semanal",
            "03 Quincenal",
            "04 Mensual"});
            this.cmbPeriodo.Location = new System.Drawing.Point(66, 9);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(197, 21);
            this.cmbPeriodo.TabIndex = 20;
            this.cmbPeriodo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbPeriodo_Validating);
            // 
            // dtAnio
            // 
            this.dtAnio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtAnio.EditValue = null;
            this.dtAnio.Location = new System.Drawing.Point(646, 10);
            this.dtAnio.MenuManager = this.ribbonCtrl;
            this.dtAnio.Name = "dtAnio";
            this.dtAnio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAnio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAnio.Properties.Mask.EditMask = "yyyy";
            this.dtAnio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtAnio.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.dtAnio.Size = new System.Drawing.Size(100, 20);
            this.dtAnio.TabIndex = 24;
            this.dtAnio.Validating += new System.ComponentModel.CancelEventHandler(this.dtAnio_Validating);
            // 
            // navPageRemisiones
            // 
            this.navPageRemisiones.Caption = "Remisiones a facturar";
            this.navPageRemisiones.Controls.Add(this.tableLayoutPanel2);
            this.navPageRemisiones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageRemisiones.ImageOptions.SvgImage")));
            this.navPageRemisiones.Name = "navPageRemisiones";
            this.navPageRemisiones.Size = new System.Drawing.Size(803, 447);
            toolTipTitleItem2.Text = "Remisiones a facturar";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.navPageRemisiones.SuperTip = superToolTip2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.53883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.71359F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Controls.Add(this.chkCanceladoSAT, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAviso, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tlRemisiones, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSaldo, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnFacturar, 2, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.070966F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.62077F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.30826F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(803, 447);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // chkCanceladoSAT
            // 
            this.chkCanceladoSAT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkCanceladoSAT.AutoSize = true;
            this.chkCanceladoSAT.BackColor = System.Drawing.Color.Transparent;
            this.chkCanceladoSAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel2.SetColumnSpan(this.chkCanceladoSAT, 2);
            this.chkCanceladoSAT.Location = new System.Drawing.Point(561, 3);
            this.chkCanceladoSAT.Name = "chkCanceladoSAT";
            this.chkCanceladoSAT.Size = new System.Drawing.Size(239, 17);
            this.chkCanceladoSAT.TabIndex = 1;
            this.chkCanceladoSAT.Text = "Documento cancelado desde el portal del SAT";
            this.chkCanceladoSAT.UseVisualStyleBackColor = false;
            this.chkCanceladoSAT.Visible = false;
            // 
            // lblAviso
            // 
            this.lblAviso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAviso.AutoSize = true;
            this.lblAviso.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblAviso.Location = new System.Drawing.Point(3, 1);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(60, 21);
            this.lblAviso.TabIndex = 0;
            this.lblAviso.Text = "label12";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAviso.Visible = false;
            // 
            // tlRemisiones
            // 
            this.tlRemisiones.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;
            this.tlRemisiones.Appearance.EvenRow.Options.UseBackColor = true;
            this.tlRemisiones.Appearance.OddRow.BackColor = System.Drawing.Color.LightBlue;
            this.tlRemisiones.Appearance.OddRow.Options.UseBackColor = true;
            this.tlRemisiones.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] {
            this.b_Remisiones,
            this.b_Impuestos});
            this.tlRemisiones.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colR_Id,
            this.colR_ParentId,
            this.colR_IdRemision,
            this.colR_Moneda,
            this.colR_TipoCambio,
            this.colR_Folio,
            this.colR_Fecha,
            this.colR_Importe,
            this.colR_Descuento,
            this.colR_SubTotal,
            this.colR_Total,
            this.colR_Impuesto,
            this.colR_Tasa,
            this.colR_BaseImpuesto,
            this.colR_TotalImpuesto});
            this.tableLayoutPanel2.SetColumnSpan(this.tlRemisiones, 3);
            this.tlRemisiones.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlRemisiones.CustomizationFormBounds = new System.Drawing.Rectangle(1098, 487, 268, 219);
            this.tlRemisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlRemisiones.KeyFieldName = "Id";
            this.tlRemisiones.Location = new System.Drawing.Point(3, 27);
            this.tlRemisiones.Name = "tlRemisiones";
            this.tlRemisiones.OptionsBehavior.PopulateServiceColumns = true;
            this.tlRemisiones.OptionsBehavior.ReadOnly = true;
            this.tlRemisiones.OptionsPrint.AutoRowHeight = false;
            this.tlRemisiones.OptionsView.AllowBandColumnsMultiRow = true;
            this.tlRemisiones.OptionsView.ShowSummaryFooter = true;
            this.tlRemisiones.ParentFieldName = "ParentId";
            this.tlRemisiones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTiposCambios,
            this.txtImportes,
            this.txtTasas,
            this.dtFechas});
            this.tlRemisiones.Size = new System.Drawing.Size(797, 329);
            this.tlRemisiones.TabIndex = 2;
            this.tlRemisiones.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlRemisiones_CustomDrawNodeCell);
            // 
            // b_Remisiones
            // 
            this.b_Remisiones.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.b_Remisiones.AppearanceHeader.Options.UseFont = true;
            this.b_Remisiones.AppearanceHeader.Options.UseTextOptions = true;
            this.b_Remisiones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.b_Remisiones.Caption = "Remisiones";
            this.b_Remisiones.Columns.Add(this.colR_Folio);
            this.b_Remisiones.Columns.Add(this.colR_Fecha);
            this.b_Remisiones.Columns.Add(this.colR_Importe);
            this.b_Remisiones.Columns.Add(this.colR_Descuento);
            this.b_Remisiones.Columns.Add(this.colR_SubTotal);
            this.b_Remisiones.Columns.Add(this.colR_Total);
            this.b_Remisiones.Name = "b_Remisiones";
            this.b_Remisiones.OptionsBand.AllowMove = false;
            this.b_Remisiones.Width = 543;
            // 
            // colR_Folio
            // 
            this.colR_Folio.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Folio.AppearanceCell.Options.UseFont = true;
            this.colR_Folio.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Folio.AppearanceHeader.Options.UseFont = true;
            this.colR_Folio.Caption = "Folio";
            this.colR_Folio.FieldName = "Folio";
            this.colR_Folio.Name = "colR_Folio";
            this.colR_Folio.Visible = true;
            this.colR_Folio.VisibleIndex = 0;
            this.colR_Folio.Width = 97;
            // 
            // colR_Fecha
            // 
            this.colR_Fecha.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Fecha.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Fecha.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_Fecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colR_Fecha.Caption = "Fecha";
            this.colR_Fecha.ColumnEdit = this.dtFechas;
            this.colR_Fecha.FieldName = "Fecha";
            this.colR_Fecha.Name = "colR_Fecha";
            this.colR_Fecha.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colR_Fecha.Visible = true;
            this.colR_Fecha.VisibleIndex = 1;
            this.colR_Fecha.Width = 89;
            // 
            // dtFechas
            // 
            this.dtFechas.AllowMouseWheel = false;
            this.dtFechas.AutoHeight = false;
            this.dtFechas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtFechas.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechas.Name = "dtFechas";
            // 
            // colR_Importe
            // 
            this.colR_Importe.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Importe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Importe.Caption = "Importe";
            this.colR_Importe.ColumnEdit = this.txtImportes;
            this.colR_Importe.FieldName = "Importe";
            this.colR_Importe.Name = "colR_Importe";
            this.colR_Importe.Visible = true;
            this.colR_Importe.VisibleIndex = 2;
            this.colR_Importe.Width = 91;
            // 
            // txtImportes
            // 
            this.txtImportes.AllowMouseWheel = false;
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.Mask.EditMask = "c2";
            this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportes.Name = "txtImportes";
            // 
            // colR_Descuento
            // 
            this.colR_Descuento.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Descuento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_Descuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Descuento.Caption = "Descuento";
            this.colR_Descuento.ColumnEdit = this.txtImportes;
            this.colR_Descuento.FieldName = "Descuento";
            this.colR_Descuento.Name = "colR_Descuento";
            this.colR_Descuento.Visible = true;
            this.colR_Descuento.VisibleIndex = 3;
            this.colR_Descuento.Width = 89;
            // 
            // colR_SubTotal
            // 
            this.colR_SubTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colR_SubTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_SubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_SubTotal.Caption = "SubTotal";
            this.colR_SubTotal.ColumnEdit = this.txtImportes;
            this.colR_SubTotal.FieldName = "SubTotal";
            this.colR_SubTotal.Name = "colR_SubTotal";
            this.colR_SubTotal.Visible = true;
            this.colR_SubTotal.VisibleIndex = 4;
            this.colR_SubTotal.Width = 88;
            // 
            // colR_Total
            // 
            this.colR_Total.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Total.Caption = "Total";
            this.colR_Total.ColumnEdit = this.txtImportes;
            this.colR_Total.FieldName = "Total";
            this.colR_Total.Name = "colR_Total";
            this.colR_Total.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colR_Total.SummaryFooterStrFormat = "{0:c2}";
            this.colR_Total.Visible = true;
            this.colR_Total.VisibleIndex = 5;
            this.colR_Total.Width = 89;
            // 
            // b_Impuestos
            // 
            this.b_Impuestos.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.b_Impuestos.AppearanceHeader.Options.UseFont = true;
            this.b_Impuestos.AppearanceHeader.Options.UseTextOptions = true;
            this.b_Impuestos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.b_Impuestos.Caption = "Impuestos";
            this.b_Impuestos.Columns.Add(this.colR_Impuesto);
            this.b_Impuestos.Columns.Add(this.colR_Tasa);
            this.b_Impuestos.Columns.Add(this.colR_TotalImpuesto);
            this.b_Impuestos.Name = "b_Impuestos";
            this.b_Impuestos.OptionsBand.AllowMove = false;
            this.b_Impuestos.Width = 189;
            // 
            // colR_Impuesto
            // 
            this.colR_Impuesto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Impuesto.AppearanceCell.Options.UseFont = true;
            this.colR_Impuesto.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Impuesto.AppearanceHeader.Options.UseFont = true;
            this.colR_Impuesto.Caption = "Impuesto";
            this.colR_Impuesto.FieldName = "Impuesto";
            this.colR_Impuesto.Name = "colR_Impuesto";
            this.colR_Impuesto.Visible = true;
            this.colR_Impuesto.VisibleIndex = 6;
            this.colR_Impuesto.Width = 189;
            // 
            // colR_Tasa
            // 
            this.colR_Tasa.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Tasa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Tasa.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_Tasa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_Tasa.Caption = "Tasa";
            this.colR_Tasa.ColumnEdit = this.txtTasas;
            this.colR_Tasa.FieldName = "Tasa";
            this.colR_Tasa.Name = "colR_Tasa";
            this.colR_Tasa.RowIndex = 1;
            this.colR_Tasa.Visible = true;
            this.colR_Tasa.VisibleIndex = 7;
            this.colR_Tasa.Width = 94;
            // 
            // txtTasas
            // 
            this.txtTasas.AllowMouseWheel = false;
            this.txtTasas.AutoHeight = false;
            this.txtTasas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTasas.Mask.EditMask = "P";
            this.txtTasas.Mask.UseMaskAsDisplayFormat = true;
            this.txtTasas.Name = "txtTasas";
            // 
            // colR_TotalImpuesto
            // 
            this.colR_TotalImpuesto.AppearanceCell.Options.UseTextOptions = true;
            this.colR_TotalImpuesto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_TotalImpuesto.AppearanceHeader.Options.UseTextOptions = true;
            this.colR_TotalImpuesto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colR_TotalImpuesto.Caption = "Total impuesto";
            this.colR_TotalImpuesto.ColumnEdit = this.txtImportes;
            this.colR_TotalImpuesto.FieldName = "TotalImpuesto";
            this.colR_TotalImpuesto.Name = "colR_TotalImpuesto";
            this.colR_TotalImpuesto.RowIndex = 1;
            this.colR_TotalImpuesto.Visible = true;
            this.colR_TotalImpuesto.VisibleIndex = 8;
            this.colR_TotalImpuesto.Width = 95;
            // 
            // colR_Id
            // 
            this.colR_Id.AllNodesSummary = true;
            this.colR_Id.Caption = "Id";
            this.colR_Id.FieldName = "Id";
            this.colR_Id.Name = "colR_Id";
            // 
            // colR_ParentId
            // 
            this.colR_ParentId.Caption = "Parentid";
            this.colR_ParentId.FieldName = "ParentId";
            this.colR_ParentId.Name = "colR_ParentId";
            // 
            // colR_IdRemision
            // 
            this.colR_IdRemision.Caption = "IdRemision";
            this.colR_IdRemision.FieldName = "IdRemision";
            this.colR_IdRemision.Name = "colR_IdRemision";
            // 
            // colR_Moneda
            // 
            this.colR_Moneda.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Moneda.AppearanceCell.Options.UseFont = true;
            this.colR_Moneda.AppearanceCell.Options.UseTextOptions = true;
            this.colR_Moneda.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colR_Moneda.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_Moneda.AppearanceHeader.Options.UseFont = true;
            this.colR_Moneda.Caption = "Moneda";
            this.colR_Moneda.FieldName = "Moneda";
            this.colR_Moneda.Name = "colR_Moneda";
            this.colR_Moneda.Width = 96;
            // 
            // colR_TipoCambio
            // 
            this.colR_TipoCambio.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_TipoCambio.AppearanceCell.Options.UseFont = true;
            this.colR_TipoCambio.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colR_TipoCambio.AppearanceHeader.Options.UseFont = true;
            this.colR_TipoCambio.Caption = "Tipo cambio";
            this.colR_TipoCambio.ColumnEdit = this.txtTiposCambios;
            this.colR_TipoCambio.FieldName = "TipoCambio";
            this.colR_TipoCambio.Name = "colR_TipoCambio";
            this.colR_TipoCambio.RowIndex = 1;
            this.colR_TipoCambio.Width = 96;
            // 
            // txtTiposCambios
            // 
            this.txtTiposCambios.AllowMouseWheel = false;
            this.txtTiposCambios.AutoHeight = false;
            this.txtTiposCambios.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTiposCambios.Mask.EditMask = "c4";
            this.txtTiposCambios.Mask.UseMaskAsDisplayFormat = true;
            this.txtTiposCambios.Name = "txtTiposCambios";
            // 
            // colR_BaseImpuesto
            // 
            this.colR_BaseImpuesto.Caption = "BaseImpuesto";
            this.colR_BaseImpuesto.FieldName = "BaseImpuesto";
            this.colR_BaseImpuesto.Name = "colR_BaseImpuesto";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSaldo.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblSaldo, 2);
            this.lblSaldo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSaldo.Location = new System.Drawing.Point(605, 417);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(60, 21);
            this.lblSaldo.TabIndex = 11;
            this.lblSaldo.Text = "label12";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label11, 2);
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Firebrick;
            this.label11.Location = new System.Drawing.Point(3, 364);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(627, 40);
            this.label11.TabIndex = 10;
            this.label11.Text = "IMPORTANTE: El monto de las remisiones seleccionadas puede ser igual o menor al monto confirmado para facturar";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // btnCargarVentas
            // 
            this.btnCargarVentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCargarVentas.ImageOptions.SvgImage")));
            this.btnCargarVentas.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCargarVentas.Location = new System.Drawing.Point(274, 93);
            this.btnCargarVentas.Name = "btnCargarVentas";
            this.btnCargarVentas.Size = new System.Drawing.Size(118, 23);
            this.btnCargarVentas.TabIndex = 24;
            this.btnCargarVentas.Text = "Cargar ventas";
            this.btnCargarVentas.Click += new System.EventHandler(this.btnCargar_Click);
            // 
            // btnConfirmarTotal
            // 
            this.btnConfirmarTotal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.btnConfirmarTotal.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnConfirmarTotal.Location = new System.Drawing.Point(274, 243);
            this.btnConfirmarTotal.Name = "btnConfirmarTotal";
            this.btnConfirmarTotal.Size = new System.Drawing.Size(118, 23);
            this.btnConfirmarTotal.TabIndex = 25;
            this.btnConfirmarTotal.Text = "Confirmar total";
            this.btnConfirmarTotal.Click += new System.EventHandler(this.btnConfirmarTotal_Click);
            // 
            // btnFacturar
            // 
            this.btnFacturar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnFacturar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage1")));
            this.btnFacturar.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnFacturar.Location = new System.Drawing.Point(671, 416);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new System.Drawing.Size(102, 23);
            this.btnFacturar.TabIndex = 25;
            this.btnFacturar.Text = "Crear factura";
            this.btnFacturar.Click += new System.EventHandler(this.btnFacturar_Click);
            // 
            // FGSyvinex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 699);
            this.Controls.Add(this.navPane);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "FGSyvinex";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Factura global";
            this.Load += new System.EventHandler(this.FacturasGlobales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navPane)).EndInit();
            this.navPane.ResumeLayout(false);
            this.navPageGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalVentas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGastos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSueldos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).EndInit();
            this.gbCFDI40.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAnio.Properties)).EndInit();
            this.navPageRemisiones.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechas.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for non-visual parts such as the tooltip and error provider; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private JALRATO.NavigationPane navPane;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtFechaInicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFechaFinal;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageRemisiones;
        private System.Windows.Forms.Label label5;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit txtTotalVentas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.MemoEdit txtConcepto;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SpinEdit txtGastos;
        private DevExpress.XtraEditors.SpinEdit txtSueldos;
        private DevExpress.XtraEditors.SpinEdit txtOtros;
        /// <summary>
        /// Read-only result of Totaliza; its value is the budget that CargarRemisiones spends on
        /// notes.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtTotalAFacturar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblSaldo;
        /// <summary>
        /// Bound to lstRemisiones; its Total column shows a sum in the footer.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlRemisiones;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Folio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Fecha;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Importe;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Descuento;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_SubTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Total;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Impuesto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Tasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTasas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_TotalImpuesto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_IdRemision;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_Moneda;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTiposCambios;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colR_BaseImpuesto;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private System.Windows.Forms.Label lblAviso;
        /// <summary>
        /// Shown only in cancellation mode. When checked, a stamped document is cancelled directly
        /// in the database without sending a request.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtFechas;
        private DevExpress.XtraTreeList.Columns.TreeListBand b_Remisiones;
        private DevExpress.XtraTreeList.Columns.TreeListBand b_Impuestos;
        /// <summary>
        /// Holds the 4.0 period, month and year inputs; it is hidden under 3.3.
        /// </summary>
        private System.Windows.Forms.GroupBox gbCFDI40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbMes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbPeriodo;
        private DevExpress.XtraEditors.DateEdit dtAnio;
        /// <summary>
        /// Buttons of the new-record flow, used in order: load sales, confirm the total, then
        /// create or stamp the invoice.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCargarVentas;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarTotal;
        private DevExpress.XtraEditors.SimpleButton btnFacturar;
    }
}
