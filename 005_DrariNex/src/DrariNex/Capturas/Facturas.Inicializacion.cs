/*
 * Prepares the invoice capture form: its fields, the properties a caller sets before use, and the
 * setup routines that shape the ribbon, number formats and line-item grid. AsignaBotones picks
 * which ribbon buttons show and how they read, either from caller-supplied captions and visibility
 * flags or from TipoMovimiento combined with the Permiso rights, and it also reads Folio.
 * AsignaDecimales turns the global decimal counts into edit masks and grid footer totals. InitVars
 * checks startup, clears the form, resets state for a new capture and shows or hides optional
 * controls from global settings. It ends by loading the grid and then calling OrdenaColumnas, so
 * the column order is applied last.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using JALRATO;
using System;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    public partial class Facturas : RibbonForm
    {
        /// <summary>
        /// Built when the form object is constructed, so csGlobal.connEmpresa must already hold the
        /// company connection before any Facturas instance is created.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        private string _btnAltasCaption = string.Empty;
        private string _btnCancelarCaption = string.Empty;
        #region Propiedades
        /// <summary>
        /// AsignaBotones treats 1 as capture, 2 as modification, 3 as deletion and 4 as
        /// cancellation; any other value leaves the ribbon buttons as designed, apart from the
        /// print rule.
        /// </summary>
        public int TipoMovimiento
        {
            set { _tipoMovimiento = value; }
            get { return _tipoMovimiento; }
        }
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// An empty value keeps the designer caption, because AsignaBotones only applies values
        /// that differ from string.Empty.
        /// </summary>
        public string BtnAltasCaption
        {
            set { _btnAltasCaption = value; }
            get { return _btnAltasCaption; }
        }
        public string BtnCancelarCaption
        {
            set { _btnCancelarCaption = value; }
            get { return _btnCancelarCaption; }
        }
        public bool BtnAltasVisible
        {
            set { _btnAltasVisible = value; }
            get { return _btnAltasVisible; }
        }
        public bool BtnCancelarVisible
        {
            set { _btnCancelarVisible = value; }
            get { return _btnCancelarVisible; }
        }
        /// <summary>
        /// When true, AsignaBotones uses BtnAltasVisible and BtnCancelarVisible instead of the
        /// TipoMovimiento and permission rules; those flags can only hide the two buttons, never
        /// re-show ones already hidden.
        /// </summary>
        public bool BotonesProg
        {
            set { _botonesProg = value; }
            get { return _botonesProg; }
        }
        #endregion

        #region Variables locales
        private string _motivoCancelacion = string.Empty;
        private string _motivoCancelacionSAT = string.Empty;
        private string _sustitucion = string.Empty;
        private string _estadoCancelacion = string.Empty;
        private string _estado = string.Empty;
        private string _nombrePDF = string.Empty;
        private string _UUID = string.Empty;
        /// <summary>
        /// AsignaBotones reads its Altas, Bajas and Cambios flags to decide which buttons each mode
        /// keeps, so the caller should assign Permiso before that method runs.
        /// </summary>
        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// Its IdFormato decides whether printing is offered: zero or less hides the print button
        /// in every mode.
        /// </summary>
        private csFolio _fol = new csFolio();
        public csPermiso Permiso
        {
            set { permiso = value; }
            get { return permiso; }
        }
        public csFolio Folio
        {
            set { _fol = value; }
            get { return _fol; }
        }
        #endregion

        #region DataTables
        private System.Data.DataTable dtCotizaciones = new System.Data.DataTable();
        private System.Data.DataTable dtClientes = new System.Data.DataTable();
        private System.Data.DataTable dtMonedas = new System.Data.DataTable();
        private System.Data.DataTable dtArticulos = new System.Data.DataTable();
        private System.Data.DataTable dtFormaPagoSat = new System.Data.DataTable();
        private System.Data.DataTable dtUsoCFDI = new System.Data.DataTable();
        private System.Data.DataTable dtRelacionados = new System.Data.DataTable();
        private System.Data.DataTable dtUUIDRelacionados = new System.Data.DataTable();
        private System.Data.DataTable dtIncoterm = new System.Data.DataTable();
        private System.Data.DataTable dtPaisesSAT = new System.Data.DataTable();
        private System.ComponentModel.BindingList<csImpuestoLocal> lstImpLocales = new System.ComponentModel.BindingList<csImpuestoLocal>();
        private System.Data.DataTable dtInmuebles = new System.Data.DataTable();
        private string _codigoAddenda = string.Empty;
        private System.Data.DataTable dtAlmacenes = new System.Data.DataTable();
        private System.Data.DataTable dtLotes = new System.Data.DataTable();
        private System.Data.DataTable dtPedimentos = new System.Data.DataTable();
        private System.Data.DataTable dtAutoTransporte = new System.Data.DataTable();
        private System.Data.DataTable dtTipoPermisoSCT = new System.Data.DataTable();
        private System.Data.DataTable dtConfigVehicular = new System.Data.DataTable();
        private System.Data.DataTable dtSeguros = new System.Data.DataTable();
        private System.Data.DataTable dtTipoRemolque = new System.Data.DataTable();
        private System.Data.DataTable dtArticulosCP = new System.Data.DataTable();
        private System.Data.DataTable dtUnidadesCP = new System.Data.DataTable();
        private System.Data.DataTable dtPeligrosoCP = new System.Data.DataTable();
        private System.Data.DataTable dtEmbalajesCP = new System.Data.DataTable();
        private System.Data.DataTable dtAlumnos = new System.Data.DataTable();
        private System.ComponentModel.BindingList<csEntidadINE> lstEntidadesINE = new System.ComponentModel.BindingList<csEntidadINE>();
        private System.ComponentModel.BindingList<csArticulo> lstArticulos = new System.ComponentModel.BindingList<csArticulo>();
        #endregion

        /// <summary>
        /// Setting the skin on UserLookAndFeel.Default changes the shared default look and feel,
        /// not just this form, so every control that uses the default takes csGlobal.skin.
        /// </summary>
        public Facturas()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #region Funciones y procedimientos
        /// <summary>
        /// Order matters here: the caller captions are applied first, so the fixed "Timbrar" and
        /// "Confirmar cancelación" captions set later for modes 2 and 4 replace any custom caption.
        /// </summary>
        void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty) 
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption; 

            // Programmed mode skips every permission check below; for example, with BotonesProg
            // true and BtnAltasVisible false, only the accept button is hidden, and the copy
            // buttons keep their designer visibility.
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
                    // In capture mode, lacking Altas hides both accept and cancel, while the
                    // copy-from-invoice and copy-from-remission buttons are always shown.
                    case 1: //Captura
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        }
                        rbtnCopiarFactura.Visibility= BarItemVisibility.Always;
                        rbtnCopiarRemision.Visibility= BarItemVisibility.Always;
                        break;
                    // In modification mode, cancel and both copy buttons are always hidden; accept
                    // survives only with Altas.
                    case 2: //Modificación
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                        }
                        // The caption is changed even when the button was just hidden for lack of
                        // Altas, which has no visible effect then.
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                        rbtnCopiarFactura.Visibility= BarItemVisibility.Never;
                        rbtnCopiarRemision.Visibility= BarItemVisibility.Never;
                        break;
                    // In deletion mode, accept is always hidden, so the cancel button is the only
                    // action, and it stays only with Bajas.
                    case 3: //Baja
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        }
                        rbtnCopiarFactura.Visibility= BarItemVisibility.Never;
                        rbtnCopiarRemision.Visibility= BarItemVisibility.Never;
                        break;
                    // In cancellation mode, the Cambios right, not Bajas, gates the cancel button.
                    case 4: //Cancelación
                        if (!permiso.Cambios)
                        {
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        }
                        rbtnCancelar.Caption = "Confirmar cancelación";
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                        rbtnCopiarFactura.Visibility= BarItemVisibility.Never;
                        rbtnCopiarRemision.Visibility= BarItemVisibility.Never;
                        break;
                }
            }

            // Runs after both branches, so a folio without a print format hides printing even when
            // BotonesProg is set.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// k1 drives quantity decimals, k2 the amount editor and k3 the money totals in the grid
        /// footer; for example, k1 = 3 gives the mask "n3", so 2.5 shows as 2.500, and k3 = 2 gives
        /// footer totals formatted as {0:c2}.
        /// </summary>
        void AsignaDecimales()
        {
            this.txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            this.txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            this.txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            this.txtImportes.Mask.EditMask = "c" + csGlobal.k2.ToString();
            this.txtImportes.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            this.txtImportes.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            // The "c" format takes its currency symbol and separators from the current culture, so
            // totals follow the machine's regional settings.
            DevExpress.XtraGrid.GridColumnSummaryItem itemCantidad = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemImporte = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "Importe", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemDescuento = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "Descuento", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemIEPS = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "IEPS", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemSubtotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "SubTotal", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "IVA", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemRetISR = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "RetISR", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemRetIVA = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "RetIVA", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem itemTotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,
                "Total", "{0:c" + csGlobal.k3.ToString() + "}");

            // Each Summary.Add appends another footer item, so this method should run once per
            // form instance; a second call would show every total twice. The field names must
            // match grid columns that already exist.
            this.gvPartidas.Columns["Cantidad"].Summary.Add(itemCantidad);
            this.gvPartidas.Columns["Importe"].Summary.Add(itemImporte);
            this.gvPartidas.Columns["Descuento"].Summary.Add(itemDescuento);
            this.gvPartidas.Columns["IEPS"].Summary.Add(itemIEPS);
            this.gvPartidas.Columns["SubTotal"].Summary.Add(itemSubtotal);
            this.gvPartidas.Columns["IVA"].Summary.Add(itemIVA);
            this.gvPartidas.Columns["RetISR"].Summary.Add(itemRetISR);
            this.gvPartidas.Columns["RetIVA"].Summary.Add(itemRetIVA);
            this.gvPartidas.Columns["Total"].Summary.Add(itemTotal);
        }

        /// <summary>
        /// A VisibleIndex of zero or more also makes the column visible, so a column left out of a
        /// branch keeps whatever visibility it already had; this is how Lote stays hidden when
        /// usaLotes is false.
        /// </summary>
        void OrdenaColumnas()
        {
            this.gvPartidas.Columns["IdArticulo"].VisibleIndex = 0;
            this.gvPartidas.Columns["Descripcion"].VisibleIndex = 1;
            this.gvPartidas.Columns["UnidadMedida"].VisibleIndex = 2;
            // The four inner branches cover every combination of usaLotes and usaPedimentos, so
            // exactly one runs whenever inventories are affected.
            if (csGlobal.afectaInventarios)
            {
                // Lots only: Lote goes right after the unit, and Pedimento is still placed, at the
                // end before Observaciones.
                if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                {
                    this.gvPartidas.Columns["Lote"].VisibleIndex = 3;
                    this.gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                    this.gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                    this.gvPartidas.Columns["Importe"].VisibleIndex = 6;
                    this.gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                    this.gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                    this.gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                    this.gvPartidas.Columns["IVA"].VisibleIndex = 10;
                    this.gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                    this.gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                    this.gvPartidas.Columns["Total"].VisibleIndex = 13;
                    this.gvPartidas.Columns["Pedimento"].VisibleIndex = 14;
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 15;
                }
                else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                {
                    this.gvPartidas.Columns["Pedimento"].VisibleIndex = 3;
                    this.gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                    this.gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                    this.gvPartidas.Columns["Importe"].VisibleIndex = 6;
                    this.gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                    this.gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                    this.gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                    this.gvPartidas.Columns["IVA"].VisibleIndex = 10;
                    this.gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                    this.gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                    this.gvPartidas.Columns["Total"].VisibleIndex = 13;
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 14;
                }
                else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                {
                    this.gvPartidas.Columns["Lote"].VisibleIndex = 3;
                    this.gvPartidas.Columns["Pedimento"].VisibleIndex = 4;
                    this.gvPartidas.Columns["Cantidad"].VisibleIndex = 5;
                    this.gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 6;
                    this.gvPartidas.Columns["Importe"].VisibleIndex = 7;
                    this.gvPartidas.Columns["Descuento"].VisibleIndex = 8;
                    this.gvPartidas.Columns["IEPS"].VisibleIndex = 9;
                    this.gvPartidas.Columns["SubTotal"].VisibleIndex = 10;
                    this.gvPartidas.Columns["IVA"].VisibleIndex = 11;
                    this.gvPartidas.Columns["RetISR"].VisibleIndex = 12;
                    this.gvPartidas.Columns["RetIVA"].VisibleIndex = 13;
                    this.gvPartidas.Columns["Total"].VisibleIndex = 14;
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 15;
                }
                else if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
                {
                    this.gvPartidas.Columns["Cantidad"].VisibleIndex = 3;
                    this.gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 4;
                    this.gvPartidas.Columns["Importe"].VisibleIndex = 5;
                    this.gvPartidas.Columns["Descuento"].VisibleIndex = 6;
                    this.gvPartidas.Columns["IEPS"].VisibleIndex = 7;
                    this.gvPartidas.Columns["SubTotal"].VisibleIndex = 8;
                    this.gvPartidas.Columns["IVA"].VisibleIndex = 9;
                    this.gvPartidas.Columns["RetISR"].VisibleIndex = 10;
                    this.gvPartidas.Columns["RetIVA"].VisibleIndex = 11;
                    this.gvPartidas.Columns["Total"].VisibleIndex = 12;
                    this.gvPartidas.Columns["Pedimento"].VisibleIndex = 13;
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 14;
                }
            }
            else
            {
                // Without inventories, the layout matches the no-lots, no-pedimentos case up to
                // Total.
                this.gvPartidas.Columns["Cantidad"].VisibleIndex = 3;
                this.gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 4;
                this.gvPartidas.Columns["Importe"].VisibleIndex = 5;
                this.gvPartidas.Columns["Descuento"].VisibleIndex = 6;
                this.gvPartidas.Columns["IEPS"].VisibleIndex = 7;
                this.gvPartidas.Columns["SubTotal"].VisibleIndex = 8;
                this.gvPartidas.Columns["IVA"].VisibleIndex = 9;
                this.gvPartidas.Columns["RetISR"].VisibleIndex = 10;
                this.gvPartidas.Columns["RetIVA"].VisibleIndex = 11;
                this.gvPartidas.Columns["Total"].VisibleIndex = 12;
                // Activity 4 gives Pedimento no index, so the hiding done in InitVars is not
                // undone here, and Observaciones moves up to 13.
                if (csGlobal.actividadEmpresa != 4)
                {
                    this.gvPartidas.Columns["Pedimento"].VisibleIndex = 13;
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 14;
                }
                else
                    this.gvPartidas.Columns["Observaciones"].VisibleIndex = 13;
            }
        }

        void InitVars()
        {
            // If startup validation fails, the returned message is shown and the form is asked to
            // close.
            if (!xBasic.validaArranqueFormas(out string mensaje))
            {
                MessageBox.Show(mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

            // Errors and control contents are cleared first, so the defaults assigned further down
            // in this method are the values left in the controls.
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            // Only capture mode resets the record ids and flags to zero and false; the other modes
            // keep the Id and related values the caller loaded. Printing is disabled because a new
            // invoice has nothing to print yet.
            if (TipoMovimiento == 1) //Captura
            {
                Id = 0;
                _idCotizacion = 0;
                _idRemision = 0;
                _idInventarios = 0;
                _idFacCxC = 0;
                _IdBancos = 0;
                _idMovFacCxC = 0;
                _extranjero = false;
                _impLocal = false;
                _estado = string.Empty;
                _remolqueAmbos = false;
                _editandoCartaPorte = false;
                _usaINE = false;

                cmbMetodoPago.SelectedIndex = 1;
                rbtnImprimir.Enabled = false;
            }

            // Carta porte is offered only when the global flag is on and actividadEmpresa is 0;
            // with any other activity the checkbox is hidden and _usaCartaPorte is forced back to
            // false.
            _usaCartaPorte = csGlobal.cartaPorte;
            if (_usaCartaPorte)
            {
                if (csGlobal.actividadEmpresa == 0)
                {
                    // The two checkboxes and cartaPorte are set between _forzar = true and _forzar
                    // = false, so any code that reads _forzar while these assignments run sees
                    // true.
                    _forzar = true;
                    chkUsaRetencion.Checked = true;
                    chkCartaPorte.Checked = true;
                    cartaPorte = null;
                    _forzar = false;
                }
                else
                {
                    chkCartaPorte.Visible = false;
                    _usaCartaPorte = false;
                }
            }
            else
                chkCartaPorte.Visible = false;

            // Activity 4 turns on the Iedu checkbox and hides the Pedimento column; OrdenaColumnas
            // later leaves that column unindexed in the no-inventory layout.
            _usaIedu = csGlobal.actividadEmpresa == 4 ? true : false;
            chkIedu.Visible = _usaIedu;

            if (csGlobal.actividadEmpresa == 4)
                this.gvPartidas.Columns["Pedimento"].Visible = false;

            InitComplementos();
            InitAddendas();

            // Activity 6 shows the property selector with its label.
            if (csGlobal.actividadEmpresa == 6)
            {
                lblNumInmueble.Visible = true;
                luInmuebles.Visible = true;
            }

            // With zero credit days, the due date starts on the same day as the invoice date.
            dtFecha.Value = DateTime.Now;
            txtDiasCredito.Text = "0";
            dtVencimento.Value = DateTime.Now;

            // Currency 1 is paired with an exchange rate of 1 as the starting state.
            luMoneda.EditValue = 1;
            txtTipoCambio.EditValue = 1;

            // Lote visibility here matches the flag that OrdenaColumnas uses to decide whether
            // Lote gets a position.
            gvPartidas.Columns["Lote"].Visible = csGlobal.usaLotes;
            gvPartidas.Columns["PartidaDallavo"].Visible = csGlobal.dallavo;

            // The warehouse selector and its label appear only when multiple warehouses are
            // enabled.
            if(csGlobal.multiAlmacenes)
            {
                lblAlmacen.Visible = true;
                luAlmacenes.Visible = true;
            }

            // CargaGrid runs before OrdenaColumnas, so the column order is applied after the grid
            // is loaded and is not replaced by the load.
            navFrame.SelectedPage = navPageGeneral;
            CargaGrid();
            OrdenaColumnas();
        }
        #endregion
    }
}
