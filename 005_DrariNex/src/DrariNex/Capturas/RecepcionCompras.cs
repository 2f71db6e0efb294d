/*
 * Drives a purchase-receipt capture form that either registers a new receipt or shows an existing
 * one and lets it be cancelled, depending on TipoMovimiento. Compras_Load sets the buttons and
 * number formats, fills the lookups, clears the form through InitVars and, for a query, loads the
 * header and lines from the database. Line items live in lstArticulos, which is bound to the
 * gArticulos grid; grid edits and the four header discount editors feed Totaliza, which recomputes
 * each line's amounts from the shared discount factor. Saving goes through GuardarDatos, which
 * sends the header fields, footer totals and line list to prCompras on the connection the button
 * handler opened. The _limpiando flag silences change and validation handlers during programmatic
 * fills, and _forzar lets a value change request a popup that the shared QueryPopUp handler
 * cancels at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALRATO;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace DrariNex.Capturas
{
    public partial class RecepcionCompras : RibbonForm
    {
        #region Variables
        /// <summary>
        /// Holds a csGlobal.modoEjecucion value cast to int; Altas and Consulta are the only cases
        /// the switches in this form branch on, so any other value matches none of them.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Receipt key: zero in Altas until GuardarDatos stores the id reported by prCompras, and
        /// the value CargaGrid, CargaDatos and the report viewer read.
        /// </summary>
        private int _id;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, AsignaBotones hides Aceptar and Cancelar from the BtnAltasVisible and
        /// BtnCancelarVisible flags instead of from the permissions and the mode.
        /// </summary>
        private bool _botonesProg;
        /// <summary>
        /// Database wrapper shared with prCompras through DBCom; the save handlers open its
        /// connection before GuardarDatos and close it in a finally block.
        /// </summary>
        private Dbase.DefineBase DB;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// Cancellation reason: typed in the input box before a cancellation save, read from the
        /// record by CargaDatos for a cancelled receipt, and shown again by rbtnMotivoCancelacion.
        /// </summary>
        private string _motivoCancelacion;
        /// <summary>
        /// Status letter: GuardarDatos sets A for Altas and C otherwise, CargaDatos reads it from
        /// the record and treats C as cancelled, and printing passes it to the report viewer.
        /// </summary>
        private string _estado;
        /// <summary>
        /// True while code fills or clears the form; change handlers and most Validating handlers
        /// return early so programmatic values raise no popups, order loading or error marks.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// One-shot flag: an EditValueChanged handler sets it before ShowPopup, and the shared
        /// QueryPopUp handler cancels that popup and clears the flag.
        /// </summary>
        private bool _forzar;
        /// <summary>
        /// Combined fraction of the four header discounts, recomputed by CalculaFactorDescuento on
        /// every Totaliza call; a line's discount is its Importe times this value.
        /// </summary>
        private decimal factorDesc;
        /// <summary>
        /// Ids of related records read by CargaDatos (IdInventario and IdFacCXP) and sent back
        /// unchanged by GuardarDatos; InitVars resets both to zero in Altas.
        /// </summary>
        private int _idInventarios;
        private int _idFacCxP;
        private DataTable dtOrdenesCompra;
        private DataTable dtProveedores;
        private DataTable dtMonedas;
        /// <summary>
        /// Article lookup table; besides code and description it carries the flags and tax rates
        /// that gvArticulos_CellValueChanged copies into a line when its article changes.
        /// </summary>
        private DataTable dtArticulos;
        private DataTable dtAlmacenes;
        /// <summary>
        /// Line items bound to gArticulos; CargaGrid and CargaOrdenCompra only Clear and refill
        /// this same instance, Revalida checks it and GuardarDatos hands it whole to prCompras.
        /// </summary>
        private BindingList<csArticulo> lstArticulos;
        /// <summary>
        /// Permission flags; AsignaBotones reads Altas in Altas mode and Bajas in Consulta mode.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// Folio settings: Automatico locks the folio box, IdFolio is saved with the receipt,
        /// IdFormato above zero enables printing, and Fecha is the period dtFecha_Validating
        /// enforces.
        /// </summary>
        private csFolio _fol;
        #endregion

        #region Propiedades
        /// <summary>
        /// Obtiene o establece un valor que indica el tipo de movimiento que realizará la ventana (alta, baja, modificación, etc)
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
        /// Obtiene o establece el id de la recepción de compra que se consultará o cancelará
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
        /// Obtiene o establece un valor que indica el texto mostrado en el botón de aceptar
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
        /// Obtiene o establece un valor que indica el texto mostrado en el botón de cancelar
        /// </summary>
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
        /// Obtiene o establece un valor que indica la visibilidad del botón de aceptar o altas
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

        /// <summary>
        /// Obtiene o establece un valor que indica la visibilidad del botón de cancelar o bajas
        /// </summary>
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
        /// Obtiene o establece un valor que indica qua es un llamado en modo programador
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
        /// Obtiene o establece un objeto que almacena el nivel de permisos para altas/bajas/informe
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
        /// Obtiene o establece un objeto que contiene la información de la configuración de folios de la pantalla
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
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public RecepcionCompras()
        {
            // The tables and list start empty and Compras_Load fills them; lstArticulos keeps this
            // instance for the life of the form, because the loaders never replace it.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _motivoCancelacion = string.Empty;
            _estado = string.Empty;
            dtOrdenesCompra = new DataTable();
            dtProveedores = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtAlmacenes = new DataTable();
            lstArticulos = new BindingList<csArticulo>();
            permiso = new csPermiso();
            _fol = new csFolio();
            InitializeComponent();
            // Skin and icon are applied after InitializeComponent, once the controls exist.
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Método del objeto que activa o desactiva la visibilidad de algunos botones dependiendo de ciertos casos
        /// </summary>
        private void AsignaBotones()
        {
            // Captions set by the caller replace the designer captions only when they are not
            // empty.
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            // With BotonesProg the caller's visibility flags decide, and permissions and mode are
            // not consulted.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // In Altas a user without the Altas permission gets neither Aceptar nor
                    // Cancelar.
                    case ((int)csGlobal.modoEjecucion.Altas):
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // In Consulta the record cannot be saved again; Cancelar stays only for users
                    // with the Bajas permission, and the grid turns read-only with no remove
                    // button and no new-item row.
                    case ((int)csGlobal.modoEjecucion.Consulta):
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        gArticulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
                        gvArticulos.OptionsBehavior.Editable = false;
                        gvArticulos.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                        break;
                }
            }
            // Printing needs a configured format, so IdFormato of zero or less hides the button
            // whatever the mode or BotonesProg.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Método del objeto que asigna los formatos de decimales
        /// </summary>
        private void AsignaDecimales()
        {
            // Replaces the designer's n2 and c2 formats: quantities append csGlobal.k1 to n, line
            // amounts append csGlobal.k2 to c, and the Total column appends csGlobal.k3; mask,
            // display and edit formats are kept equal so values look the same while editing.
            txtCantidad.Mask.EditMask = "n" + csGlobal.k1;
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1;
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1;

            txtImporteUnitarioMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtImporteUnitarioMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtImporteUnitarioMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtImporteMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtImporteMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtImporteMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtDescuentoMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtDescuentoMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtDescuentoMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtSubTotalMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtSubTotalMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtSubTotalMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtIEPSMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtIEPSMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtIEPSMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtIVAMoneda.Mask.EditMask = "c" + csGlobal.k2;
            txtIVAMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtIVAMoneda.EditFormat.FormatString = "c" + csGlobal.k2;

            txtTotalMoneda.Mask.EditMask = "c" + csGlobal.k3;
            txtTotalMoneda.DisplayFormat.FormatString = "c" + csGlobal.k3;
            txtTotalMoneda.EditFormat.FormatString = "c" + csGlobal.k3;

            // Footer sums are built here, not in the designer; GuardarDatos reads their
            // SummaryValue as the header totals, so this must run before any save. Each call adds
            // another summary to every column, which is why Compras_Load calls it once.
            GridColumnSummaryItem item1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1 + "}");
            GridColumnSummaryItem item2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c" + csGlobal.k3 + "}");
            GridColumnSummaryItem item3 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "{0:c" + csGlobal.k3 + "}");
            GridColumnSummaryItem item4 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c" + csGlobal.k3 + "}");
            GridColumnSummaryItem item5 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c" + csGlobal.k3 + "}");
            GridColumnSummaryItem item6 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c" + csGlobal.k3 + "}");
            GridColumnSummaryItem item7 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c" + csGlobal.k3 + "}");

            gvArticulos.Columns["Cantidad"].Summary.Add(item1);
            gvArticulos.Columns["Importe"].Summary.Add(item2);
            gvArticulos.Columns["Descuento"].Summary.Add(item3);
            gvArticulos.Columns["SubTotal"].Summary.Add(item4);
            gvArticulos.Columns["IEPS"].Summary.Add(item5);
            gvArticulos.Columns["IVA"].Summary.Add(item6);
            gvArticulos.Columns["Total"].Summary.Add(item7);
        }

        /// <summary>
        /// Método del objeto que inicializa todas las variables a utilizar dentro del objeto
        /// </summary>
        private void InitVars()
        {
            // Clears error marks and control contents through the xBasic helpers before the
            // defaults below are reapplied.
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);
            // Only a new capture resets the record ids and disables printing; in Consulta Id keeps
            // the caller's value, so CargaGrid at the end loads that receipt's lines.
            if (TipoMovimiento == (int)csGlobal.modoEjecucion.Altas)
            {
                Id = 0;
                _idInventarios = 0;
                _idFacCxP = 0;
                rbtnImprimir.Enabled = false;
            }
            // Selects currency id 1 and then applies its rules; ConfiguraMoneda reads
            // luMoneda.Text, which resolves to a code only after CargaAuxiliares has bound the
            // currency table.
            luMoneda.EditValue = 1;
            ConfiguraMoneda();
            // Lot and customs columns follow the global settings; ValidaGrid, CellValueChanged and
            // the focus handlers check the same flags.
            gvArticulos.Columns["Lote"].Visible = csGlobal.usaLotes;
            gvArticulos.Columns["Pedimento"].Visible = csGlobal.usaPedimentos;
            // The warehouse lookup is hidden in the designer and this method only ever shows it,
            // when multiple warehouses are in use.
            if (csGlobal.multiAlmacenes)
            {
                lblAlmacen.Visible = true;
                luAlmacenes.Visible = true;
            }
            // With Id zero this yields an empty line list, giving a clean grid for a new capture.
            CargaGrid();
        }

        /// <summary>
        /// Método del objeto que guarda los datos de la recepción de compra en la base de datos
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // Header totals come from the footer sums added by AsignaDecimales; TryParse
                // leaves a total at zero when its summary text does not parse.
                decimal cantidad, importe, descuento, subtotal, ieps, iva, total;
                cantidad = importe = descuento = subtotal = ieps = iva = total = decimal.Zero;
                decimal.TryParse(gvArticulos.Columns["Cantidad"].SummaryItem.SummaryValue.ToString(), out cantidad);
                decimal.TryParse(gvArticulos.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out importe);
                decimal.TryParse(gvArticulos.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out descuento);
                decimal.TryParse(gvArticulos.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out subtotal);
                decimal.TryParse(gvArticulos.Columns["IEPS"].SummaryItem.SummaryValue.ToString(), out ieps);
                decimal.TryParse(gvArticulos.Columns["IVA"].SummaryItem.SummaryValue.ToString(), out iva);
                decimal.TryParse(gvArticulos.Columns["Total"].SummaryItem.SummaryValue.ToString(), out total);
                // The state sent is A for a new receipt and C for anything else, which lets the
                // cancellation path in rbtnCancelar_ItemClick reuse this method.
                if (TipoMovimiento == (int)csGlobal.modoEjecucion.Altas)
                    _estado = "A";
                else
                    _estado = "C";
                prCompras metExecute = new prCompras();
                metExecute.DBCom = DB;
                metExecute.IdCompra = Id;
                metExecute.TipoMovimiento = TipoMovimiento;
                metExecute.Evento = "C";
                metExecute.FolioInterno = txtFolio.Text;
                metExecute.IdFolio = Folio.IdFolio;
                metExecute.Estado = _estado;
                metExecute.Fecha = dtFecha.Value;
                // The supplier must hold a value; before an Altas save luProveedor_Validating, run
                // through ValidateChildren, requires it.
                metExecute.IdProveedor = Convert.ToInt32(luProveedor.EditValue);
                metExecute.Factura = txtFactura.Text;
                metExecute.Concepto = txtConcepto.Text;
                // Currency is sent as the displayed code (the lookup's DisplayMember), not as its
                // id.
                metExecute.Moneda = luMoneda.Text;
                metExecute.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                metExecute.Descuento1 = Convert.ToDecimal(txtDescuento1.EditValue);
                metExecute.Descuento2 = Convert.ToDecimal(txtDescuento2.EditValue);
                metExecute.Descuento3 = Convert.ToDecimal(txtDescuento3.EditValue);
                metExecute.Descuento4 = Convert.ToDecimal(txtDescuento4.EditValue);
                metExecute.Signo = 1;
                metExecute.Cantidad = cantidad;
                metExecute.ImporteMoneda = importe;
                metExecute.DescuentoMoneda = descuento;
                metExecute.SubtotalMoneda = subtotal;
                metExecute.IEPSMoneda = ieps;
                metExecute.IVAMoneda = iva;
                metExecute.TotalMoneda = total;
                // The order link is set only when an order was chosen; otherwise prCompras keeps
                // its own value for the property.
                if (luOrdenCompra.EditValue != null)
                    metExecute.IdOrdenCompra = Convert.ToInt32(luOrdenCompra.EditValue);
                metExecute.MotivoCancelacion = _motivoCancelacion;
                // Related ids loaded by CargaDatos go back as they were, zero for a new receipt.
                metExecute.IdInventarios = _idInventarios;
                metExecute.IdFacCxP = _idFacCxP;
                metExecute.LstArticulos = lstArticulos;
                // A warehouse id is sent only when multiple warehouses are in use, matching the
                // visibility rule in InitVars.
                if (csGlobal.multiAlmacenes)
                {
                    metExecute.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);
                }
                // Runs on the connection the caller opened on DB; afterwards Id takes the id
                // prCompras reports, so a print right after saving targets the new record.
                metExecute.GuardaDatos();
                Id = metExecute.IdCompra;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message text; the callers show it in their own message
                // box and restore their buttons.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método del objeto que carga los datos de las partidas de la recepción de compra
        /// </summary>
        private void CargaGrid()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the grid redraws once; EndUpdate
            // sits after the catch, so the grid is released even when reading fails.
            gArticulos.BeginUpdate();
            try
            {
                // The list is cleared and the grid unbound before refilling, so no row from a
                // previous receipt remains.
                lstArticulos.Clear();
                gArticulos.DataSource = null;
                csqlPartCompras metExecute = new csqlPartCompras();
                using (DataTable dt = metExecute.LeePartidasXId(Id))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        csArticulo articulo = new csArticulo();
                        // Each row becomes a csArticulo carrying the amounts as stored, with
                        // nothing recomputed; a value Convert cannot handle jumps to the message
                        // box before the grid is bound again.
                        articulo.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartCompra"));
                        articulo.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo"));
                        articulo.Descripcion = xBasic.AsignaCampo(dr, "Descripcion");
                        articulo.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios"));
                        articulo.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad"));
                        articulo.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteUnitarioMoneda"));
                        articulo.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                        articulo.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                        articulo.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                        articulo.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                        articulo.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS"));
                        articulo.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda"));
                        articulo.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA"));
                        articulo.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA"));
                        articulo.IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda"));
                        articulo.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                        // Only lines loaded from a saved receipt carry their inventory line id;
                        // lines taken from an order in CargaOrdenCompra leave it unset.
                        articulo.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario"));
                        articulo.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes"));
                        articulo.Lote = xBasic.AsignaCampo(dr, "Lote");
                        articulo.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos"));
                        articulo.Pedimento = xBasic.AsignaCampo(dr, "Pedimento");

                        lstArticulos.Add(articulo);
                    }
                }
                gArticulos.DataSource = lstArticulos;
                // ForceInitialize makes the bound columns and footer summaries available right
                // away instead of on the next paint.
                gArticulos.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la recepción de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gArticulos.EndUpdate();
        }

        /// <summary>
        /// Método del objeto que carga los datos de los lookup
        /// </summary>
        private void CargaAuxiliares()
        {
            // Each lookup binds a table with its id column as value and its code column as
            // display; these field names must match the popup columns declared in the designer.
            csqlOrdenesCompra csqlOC = new csqlOrdenesCompra();
            dtOrdenesCompra = csqlOC.LeeOrdenCompraLookup();
            luOrdenCompra.Properties.DataSource = dtOrdenesCompra;
            luOrdenCompra.Properties.ValueMember = "IdOrdenCompra";
            luOrdenCompra.Properties.DisplayMember = "FolioInterno";

            csqlSAT csqlSAT = new csqlSAT();
            dtMonedas = csqlSAT.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            // Articles are read together with their tax rates and flags so CellValueChanged can
            // copy UsaIEPS, TasaIEPS, ExentoIVA and TasaIVA from the chosen row.
            csqlArticulos csqlArticulos = new csqlArticulos();
            dtArticulos = csqlArticulos.LeeArticulosLookUpConImpuestos();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";

            csqlProveedores csqlProv = new csqlProveedores();
            dtProveedores = csqlProv.LeeProveedorLookUp();
            luProveedor.Properties.DataSource = dtProveedores;
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Codigo";

            // The warehouse table is read only when multiple warehouses are in use, the same
            // condition that shows the lookup.
            if (csGlobal.multiAlmacenes)
            {
                csqlAlmacenes csqlAlmacen = new csqlAlmacenes();
                dtAlmacenes = csqlAlmacen.LeeAlmacenesLookUp();
                luAlmacenes.Properties.DataSource = dtAlmacenes;
                luAlmacenes.Properties.ValueMember = "IdAlmacen";
                luAlmacenes.Properties.DisplayMember = "Codigo";
            }
        }

        /// <summary>
        /// Método del objeto que carga los datos de la recepción de compra
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlCompras metExecute = new csqlCompras();
                using (DataTable dt = metExecute.LeeCompraxID(Id))
                {
                    // An id with no matching row leaves the form as InitVars cleared it, with no
                    // message.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        _estado = xBasic.AsignaCampo(dr, "Estado");
                        _idInventarios = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdInventario"));
                        _idFacCxP = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFacCXP"));

                        // _limpiando is raised only around the order lookup, so
                        // luOrdenCompra_EditValueChanged returns before its popup and
                        // order-loading steps and the lines CargaGrid already loaded stay in
                        // place.
                        _limpiando = true;
                        luOrdenCompra.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdOrdenCompra"));
                        _limpiando = false;

                        txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                        // The other lookups are set with _limpiando false, so their change
                        // handlers run the forced popup cycle; setting luMoneda here does not call
                        // ConfiguraMoneda, so the stored exchange rate set next is kept.
                        luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdProveedor"));
                        txtFactura.Text = xBasic.AsignaCampo(dr, "Factura");
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                        txtConcepto.Text = xBasic.AsignaCampo(dr, "Concepto");
                        // When a discount value changes, txtDescuento1_EditValueChanged runs with
                        // _limpiando false and recomputes every loaded line through Totaliza using
                        // the discounts on screen.
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento4"));
                        if (csGlobal.multiAlmacenes)
                        {
                            luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdAlmacen"));
                        }
                        // A cancelled receipt shows the red banner, exposes the reason button and
                        // hides Cancelar.
                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la recepción de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método del objeto que carga los datos de la orden de compra relacionada a la recepción de compra
        /// </summary>
        private void CargaOrdenCompra()
        {
            // Copies supplier, currency and exchange rate from the chosen order and locks supplier
            // and currency; indexing Rows[0] means an id with no row throws, and the message
            // reaches the caller's message box through the rethrow below.
            try
            {
                csqlOrdenesCompra metEstado = new csqlOrdenesCompra();
                using (DataTable dt = metEstado.LeeOrdenCompraxID(Convert.ToInt32(luOrdenCompra.EditValue.ToString())))
                {
                    DataRow dr = dt.Rows[0];
                    luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdProveedor"));
                    luProveedor.ReadOnly = true;
                    luProveedor.TabStop = false;
                    luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda"));
                    luMoneda.ReadOnly = true;
                    luMoneda.TabStop = false;
                    txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                    // For MXN the rate is locked too; with another currency the order's rate stays
                    // editable.
                    if (luMoneda.Text == "MXN")
                    {
                        txtTipoCambio.ReadOnly = true;
                    }
                }

                // Same single-redraw bracket as CargaGrid, with EndUpdate after the catch.
                gArticulos.BeginUpdate();
                try
                {
                    // Lines already captured are replaced by the ones the order query returns; lot
                    // and customs numbers are not read from the order and stay at csArticulo's
                    // defaults until typed in the grid.
                    lstArticulos.Clear();
                    csqlPartOrdenesCompra metExecute = new csqlPartOrdenesCompra();
                    using (DataTable dt = metExecute.LeePartidasEnComprasXId(Convert.ToInt32(luOrdenCompra.EditValue.ToString())))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            csArticulo articulo = new csArticulo();
                            articulo.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartCompra"));
                            articulo.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo"));
                            articulo.Codigo = xBasic.AsignaCampo(dr, "Codigo");
                            articulo.Descripcion = xBasic.AsignaCampo(dr, "Descripcion");
                            articulo.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios"));
                            articulo.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad"));
                            articulo.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteUnitarioMoneda"));
                            articulo.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                            articulo.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                            articulo.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                            articulo.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                            articulo.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS"));
                            articulo.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda"));
                            articulo.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA"));
                            articulo.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA"));
                            articulo.IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda"));
                            articulo.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                            articulo.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes"));
                            articulo.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos"));

                            lstArticulos.Add(articulo);
                        }
                    }
                    gArticulos.DataSource = lstArticulos;
                    gArticulos.ForceInitialize();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la orden de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                gArticulos.EndUpdate();
                // Stored order amounts are then recomputed by Totaliza with the header discounts
                // currently on screen, so the receipt's line totals can differ from the order's.
                if (lstArticulos.Count > 0)
                {
                    foreach (csArticulo articulo in lstArticulos)
                    {
                        Totaliza(articulo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the message only; luOrdenCompra_EditValueChanged shows it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método del objeto que asigna el tipo de cambio en función de la moneda seleccionada
        /// </summary>
        private void ConfiguraMoneda()
        {
            // MXN forces a rate of 1 and locks the editor; any other code resets the rate to 0 and
            // focuses it, and txtTipoCambio_Validating then rejects the receipt until a positive
            // rate is typed.
            if (luMoneda.Text == "MXN")
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                txtTipoCambio.EditValue = 0;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
                txtTipoCambio.Focus();
            }
        }

        /// <summary>
        /// Método del objeto que calcula el factor de descuento con base a los descuentos globales
        /// </summary>
        private void CalculaFactorDescuento()
        {
            // A null or unparsable discount counts as zero.
            decimal desc1, desc2, desc3, desc4;
            desc1 = desc2 = desc3 = desc4 = decimal.Zero;
            if (txtDescuento1.EditValue != null)
                decimal.TryParse(txtDescuento1.EditValue.ToString(), out desc1);
            if (txtDescuento2.EditValue != null)
                decimal.TryParse(txtDescuento2.EditValue.ToString(), out desc2);
            if (txtDescuento3.EditValue != null)
                decimal.TryParse(txtDescuento3.EditValue.ToString(), out desc3);
            if (txtDescuento4.EditValue != null)
                decimal.TryParse(txtDescuento4.EditValue.ToString(), out desc4);
            // Discounts compound instead of adding, each one applied to what the previous left.
            // With 10 and 5 the product is 0.90 × 0.95 = 0.855, so factorDesc becomes 1 − 0.855 =
            // 0.145, a 14.5% total discount rather than 15%; four zeros give a factor of 0.
            factorDesc = (100 - desc1) / 100 * (100 - desc2) / 100 * (100 - desc3) / 100 * (100 - desc4) / 100;
            factorDesc = Decimal.One - factorDesc;
        }

        /// <summary>
        /// Método del objeto que totaliza el importe de cada artículo
        /// </summary>
        /// <param name="art">Represena el objeto de artículo que será totalizado</param>
        private void Totaliza(csArticulo art)
        {
            try
            {
                // Worked example: Cantidad 2 at PrecioUnitario 50 gives Importe 100, and with
                // factorDesc 0.145 the Descuento is 14.5.
                art.Importe = art.Cantidad * art.PrecioUnitario;
                CalculaFactorDescuento();
                art.Descuento = art.Importe * factorDesc;
                // IEPS is charged on the discounted amount: with TasaIEPS 8 it is (100 − 14.5) ×
                // 0.08 = 6.84; lines that do not use IEPS get zero.
                if (art.UsaIEPS)
                    art.IEPS = (art.Importe - art.Descuento) * Convert.ToDecimal(art.TasaIEPS / 100);
                else
                    art.IEPS = Decimal.Zero;
                // IEPS is part of the IVA base: SubTotal is 100 − 14.5 + 6.84 = 92.34, and with
                // TasaIVA 16 the IVA is 14.7744 and the Total 107.1144; exempt lines get zero IVA.
                art.SubTotal = art.Importe - art.Descuento + art.IEPS;
                if (!art.ExentoIVA)
                    art.IVA = art.SubTotal * Convert.ToDecimal(art.TasaIVA / 100);
                else
                    art.IVA = Decimal.Zero;
                art.Total = art.SubTotal + art.IVA;
                // Cost figures leave out both taxes: the unit cost is the undiscounted price and
                // TotalCosto is 85.5 in the example.
                art.CostoUnitario = art.PrecioUnitario;
                art.TotalCosto = art.Importe - art.Descuento;
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so the exception reaches the grid edit or the
                // loop that called this.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método del objeto que desactiva la captura de datos de la pantalla en caso de consultas o altas concluidas
        /// </summary>
        private void BloqueaCaptura()
        {
            // Locks every header editor; the grid's read-only state is set separately by
            // AsignaBotones in Consulta.
            txtFolio.Bloquea();
            luOrdenCompra.ReadOnly = true;
            dtFecha.Enabled = false;
            luProveedor.ReadOnly = true;
            txtFactura.Bloquea();
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            txtConcepto.ReadOnly = true;
            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;
            // The warehouse lookup is locked as well, whether or not it is visible.
            luAlmacenes.ReadOnly = true;
        }

        /// <summary>
        /// Método del objeto que configura la edición de las celdas del grid de artículos
        /// </summary>
        /// <param name="col">Representa la columna que está siendo editada</param>
        /// <param name="bloquear">Indica si la celda está bloqueada</param>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            // RealColumnEdit is the repository item shared by every row of the column, so locking
            // it affects all rows at once; this is why the focus handlers reapply the lock for the
            // line being edited. Grey marks the locked state, white the editable one.
            RepositoryItem rep = col.RealColumnEdit;
            rep.ReadOnly = bloquear;
            if (bloquear)
                rep.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            else
                rep.Appearance.BackColor = Color.White;
        }

        /// <summary>
        /// Método del objeto que valida la información de la partida antes de que se guarde
        /// </summary>
        /// <param name="grid">Representa la vista del grid que se validará</param>
        /// <param name="indice">Indica el índice de la fila que se validará</param>
        /// <param name="col">Indica la columna que genera el error</param>
        /// <param name="error">Indica el texto del error</param>
        /// <returns>Verdadero o falso</returns>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            // col starts as a new column only so the out parameter is assigned; callers use it
            // only when false is returned.
            col = new GridColumn();
            error = string.Empty;
            // The row object supplies the lot and customs flags, while the cell values below are
            // read from the grid's focused row handle.
            csArticulo articulo = grid.GetRow(indice) as csArticulo;

            foreach (GridColumn c in grid.Columns)
            {
                // Computed and read-only columns are skipped, leaving IdArticulo, Cantidad,
                // PrecioUnitario and, when they apply, Lote and Pedimento to check.
                if (c.FieldName == "IdDocumento" || c.FieldName == "Descripcion" || c.FieldName == "Importe" || c.FieldName == "Descuento" || c.FieldName == "SubTotal" || c.FieldName == "IEPS" || c.FieldName == "IVA" || c.FieldName == "Total")
                    continue;

                // Lot and customs numbers are required only when both the global setting and the
                // line's article use them.
                if (c.FieldName == "Lote" && (!csGlobal.usaLotes || !articulo.UsaLotes))
                    continue;

                if (c.FieldName == "Pedimento" && (!csGlobal.usaPedimentos || !articulo.UsaPedimentos))
                    continue;

                // The first null or empty cell among the remaining columns, in column order, ends
                // the check with a generic required-data message.
                if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() == string.Empty)
                {
                    col = c;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }

                string val = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();

                switch (c.FieldName)
                {
                    // Quantity and price must parse and be different from zero; negative values
                    // pass this check.
                    case "Cantidad":
                        decimal cantidad = Decimal.Zero;
                        if (!decimal.TryParse(val, out cantidad))
                        {
                            col = c;
                            error = "Favor de indicar la cantidad de artículos";
                            return false;
                        }
                        if (cantidad == Decimal.Zero)
                        {
                            col = c;
                            error = "La cantidad de artículos no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                    case "PrecioUnitario":
                        decimal precio = Decimal.Zero;
                        if (!decimal.TryParse(val, out precio))
                        {
                            col = c;
                            error = "Favor de indicar el importe unitario";
                            return false;
                        }
                        if (precio == Decimal.Zero)
                        {
                            col = c;
                            error = "El importe unitario no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                    // The customs number must be exactly 18 characters long; the designer mask 00
                    // 00 0000 0000000 also spans 18 characters including its spaces.
                    case "Pedimento":
                        if (csGlobal.usaPedimentos && val.Length != 18)
                        {
                            col = c;
                            error = "Favor de indicar el número del pedimento de acuerdo a las reglas del SAT";
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Método del objeto que valida si una recepción de compra tiene registros de documentos relacionados
        /// </summary>
        /// <returns>Verdadero si tiene movimientos y falso si no</returns>
        private bool TieneMovs()
        {
            // Looks for related movements by the invoice number and supplier shown on screen, not
            // by receipt id; any row returned counts as having movements.
            csqlMovsFacCXP csqlMov = new csqlMovsFacCXP();
            using (DataTable dt = csqlMov.LeeMovsxFacProv(txtFactura.Text, Convert.ToInt32(luProveedor.EditValue)))
            {
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Método del objeto que revalida información al momento de guardar
        /// </summary>
        /// <param name="error">Indica el mensaje de error de la validación</param>
        /// <returns>Verdadero o falso si la validación falla</returns>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Checks the whole list at save time, independent of which row the grid validated
            // last; a receipt with no lines is refused.
            if (lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una recepción de compra sin partidas, favor de verificar";
                return false;
            }

            foreach (csArticulo articulo in lstArticulos)
            {
                // Uses each article's own flags, not the global settings, so an article marked for
                // lots needs one even when the Lote column is hidden.
                if (articulo.UsaLotes && (articulo.Lote == string.Empty))
                {
                    error = "El artículo " + articulo.Codigo + " requiere de un número de lote, favor de verificar";
                    return false;
                }

                // Same 18-character rule as ValidaGrid, applied to every line that uses customs
                // numbers.
                if (articulo.UsaPedimentos && articulo.Pedimento.Length != 18)
                {
                    error = "El artículo " + articulo.Codigo + " requiere de un número de pedimento, favor de verificar";
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Eventos
        #region Generales
        /// <summary>
        /// Evento del objeto que carga todos los datos relacionados a los movimientos de la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Compras_Load(object sender, EventArgs e)
        {
            // Order matters: buttons first, then number formats and footer sums, then the lookup
            // data so InitVars can resolve the default currency code, and only then the
            // mode-specific loading.
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();

            switch (TipoMovimiento)
            {
                case ((int)csGlobal.modoEjecucion.Altas):
                    // An automatic folio is locked, so focus starts at the purchase order;
                    // otherwise the folio must be typed first.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        luOrdenCompra.Focus();
                    }
                    else
                        txtFolio.Focus();
                    break;
                case ((int)csGlobal.modoEjecucion.Consulta):
                    // In Consulta the lines were already loaded by InitVars through CargaGrid with
                    // the caller's Id; CargaDatos fills the header and BloqueaCaptura then locks
                    // it.
                    CargaDatos();
                    BloqueaCaptura();
                    break;
            }
        }

        /// <summary>
        /// Evento de objeto que re-dibuja el formulario al momento de redimensionar la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Compras_Resize(object sender, EventArgs e)
        {
            // Forces a full repaint on every resize.
            this.Refresh();
        }
        #endregion

        #region Campos
        /// <summary>
        /// Evento del objeto que carga la información de la orden de compra seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luOrdenCompra_EditValueChanged(object sender, EventArgs e)
        {
            // Returns during programmatic fills such as the one in CargaDatos.
            if (_limpiando)
                return;

            // Sets _forzar so the QueryPopUp raised by ShowPopup is cancelled at once.
            _forzar = true;
            luOrdenCompra.ShowPopup();
            try
            {
                // Only a new capture pulls the order's supplier, currency and lines; in other
                // modes the value change has no further effect.
                if (TipoMovimiento == (int)csGlobal.modoEjecucion.Altas)
                    CargaOrdenCompra();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la orden de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del objeto que evita que se despliegue la lista cuando el valor fue asignado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luOrdenCompra_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Shared by the order, supplier, currency and warehouse lookups; it cancels one popup
            // after each forced request and lets later user-opened popups through. If a forced
            // ShowPopup did not reach this handler, the flag would stay set and cancel the next
            // popup the user opens.
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Evento del objeto que carga información relacionada a la moneda seleccionada para el registro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            // Runs on every exit from the currency lookup, even with no change, so leaving it
            // again resets the rate to 1 for MXN or to 0 for any other code.
            if (_limpiando)
                return;

            ConfiguraMoneda();
        }

        /// <summary>
        /// Evento del objeto que se ejecuta al seleccionar una moneda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Only triggers the forced popup cycle; the currency rules are applied later by
            // luMoneda_Leave.
            if (_limpiando)
                return;

            _forzar = true;
            luMoneda.ShowPopup();
        }

        /// <summary>
        /// Evento del objeto que carga el texto del control de proveedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luProveedor_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows code and name joined by a dash for a supplier key found in the lookup table,
            // e.g. Codigo P01 and Nombre X show as P01 - X; keys not found keep the default text.
            DataRowView rowView = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (rowView != null)
            {
                e.DisplayText = rowView.Row["Codigo"]?.ToString() + " - " + rowView.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// Evento del objeto que se ejecuta al seleccionar un proveedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luProveedor_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // Same forced popup cycle as the other lookups; choosing a supplier triggers no other
            // loading.
            _forzar = true;
            luProveedor.ShowPopup();
        }

        /// <summary>
        /// Evento del objeto que calcula todos los importes de la recepción de compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDescuento1_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to all four discount editors; any change recomputes every line with the new
            // compound factor through Totaliza.
            if (_limpiando)
                return;
            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo articulo in lstArticulos)
                {
                    Totaliza(articulo);
                }
            }
        }

        /// <summary>
        /// Evento del objeto que carga el texto del control de los almacenes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luAlmacenes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Same code-and-text display as the supplier lookup, using the warehouse Descripcion.
            DataRowView rowView = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (rowView != null)
            {
                e.DisplayText = rowView.Row["Codigo"]?.ToString() + " - " + rowView.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Evento del objeto que se ejecuta al seleccionar un almacén
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // Same forced popup cycle as the other lookups.
            _forzar = true;
            luAlmacenes.ShowPopup();
        }
        #endregion
        #region Grid
        /// <summary>
        /// Evento del objeto que controla las excepciones de las filas en la vista detallada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog, so the message attached by
            // SetColumnError in gvArticulos_ValidateRow is what the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Evento del objeto que asigna información del artículo al momento de ser editada una celda en particular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Reacts only to article, quantity and price edits; the other columns change no
            // derived values here.
            GridView gv = sender as GridView;
            csArticulo articulo = gv.GetRow(e.RowHandle) as csArticulo;

            switch (e.Column.FieldName)
            {
                case "IdArticulo":
                    // Both optional cells are first unlocked so the previous article's lock does
                    // not carry over, then locked again below from the new article's flags.
                    if (csGlobal.usaLotes)
                        ConfiguraCelda(gv.Columns["Lote"], false);
                    if (csGlobal.usaPedimentos)
                        ConfiguraCelda(gv.Columns["Pedimento"], false);
                    // Copies code, description, flags and tax rates from the article lookup row
                    // into the line, giving Totaliza and the validations the data they read.
                    DataRowView rP = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
                    articulo.Codigo = rP["Codigo"].ToString();
                    articulo.Descripcion = rP["Descripcion"].ToString();
                    articulo.AfectaInventarios = Convert.ToBoolean(rP["AfectaInventarios"]);
                    articulo.UsaLotes = Convert.ToBoolean(rP["UsaLotes"]);
                    if (csGlobal.usaLotes)
                        ConfiguraCelda(gv.Columns["Lote"], !articulo.UsaLotes);
                    articulo.UsaPedimentos = Convert.ToBoolean(rP["UsaPedimentos"]);
                    if (csGlobal.usaPedimentos)
                        ConfiguraCelda(gv.Columns["Pedimento"], !articulo.UsaPedimentos);
                    articulo.UsaIEPS = Convert.ToBoolean(rP["UsaIEPS"]);
                    articulo.TasaIEPS = Convert.ToDecimal(rP["TasaIEPS"]);
                    articulo.ExentoIVA = Convert.ToBoolean(rP["ExentoIVA"]);
                    articulo.TasaIVA = Convert.ToDecimal(rP["TasaIVA"]);
                    break;
                // A quantity or price change recomputes only that line through Totaliza.
                case "Cantidad":
                case "PrecioUnitario":
                    Totaliza(articulo);
                    break;
            }
        }

        /// <summary>
        /// Evento del objeto que valida que la información este completa al ingresar una partida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error;
            GridColumn col;
            // On failure the error is attached to the offending column and the row is marked
            // invalid, so the user stays on it until the value is fixed.
            if (!ValidaGrid(gvArticulos, e.RowHandle, out col, out error))
            {
                gvArticulos.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        /// <summary>
        /// Evento del objeto que configura la edición de las celdas para cada artículo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvArticulos_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            // Because ConfiguraCelda changes the column's shared editor, the lock is reapplied
            // from the focused line's flags whenever focus reaches the Lote or Pedimento column;
            // the new-item row has no csArticulo and is skipped.
            csArticulo articulo = gv.GetRow(gv.FocusedRowHandle) as csArticulo;

            if (articulo == null)
                return;

            if (csGlobal.usaLotes && gv.FocusedColumn != null && gv.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(gv.Columns["Lote"], !articulo.UsaLotes);
            }
            if (csGlobal.usaPedimentos && gv.FocusedColumn != null && gv.FocusedColumn.FieldName == "Pedimento")
            {
                ConfiguraCelda(gv.Columns["Pedimento"], !articulo.UsaPedimentos);
            }
        }

        /// <summary>
        /// Evento del objeto que verifica si modificó el artículo seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvArticulos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            // Same reapplication when moving between lines while staying on the Lote or Pedimento
            // column, so each line shows its own lock state.
            csArticulo articulo = gv.GetRow(e.FocusedRowHandle) as csArticulo;

            if (articulo == null)
                return;

            if (csGlobal.usaLotes && gv.FocusedColumn != null && gv.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(gv.Columns["Lote"], !articulo.UsaLotes);
            }
            if (csGlobal.usaPedimentos && gv.FocusedColumn != null && gv.FocusedColumn.FieldName == "Pedimento")
            {
                ConfiguraCelda(gv.Columns["Pedimento"], !articulo.UsaPedimentos);
            }
        }

        /// <summary>
        /// Evento del objeto que verifica el evento "Sale" para finalizar el enlistado de datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gArticulos_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Only Tab is handled; other keys keep the grid's default behaviour.
            if (e.KeyCode == Keys.Tab)
            {
                DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
                GridView view = grid.FocusedView as GridView;
                string colName = string.Empty;
                csArticulo articulo = (csArticulo)view.GetFocusedRow();

                if (articulo != null)
                {
                    // The exit column is the last optional column the article uses: Pedimento wins
                    // over Lote when both apply, and with neither, Tab keeps its default
                    // behaviour.
                    if (articulo.UsaLotes)
                        colName = "Lote";
                    if (articulo.UsaPedimentos)
                        colName = "Pedimento";
                }

                // Acts only on a Tab with no modifier, on the last visible row, while focus is on
                // that exit column.
                if ((colName != string.Empty) && (e.Modifiers == Keys.None) && view.IsLastVisibleRow && view.FocusedColumn.VisibleIndex == view.Columns[colName].VisibleIndex)
                {
                    // The open editor is closed first so the typed value is committed before focus
                    // moves.
                    if (view.IsEditing)
                        view.CloseEditor();
                    // When there is then no focused row object, focus passes to the next control,
                    // the grid's focus returns to the first row and first visible column, and the
                    // key is marked handled so the grid does not process it as well.
                    if (view.GetFocusedRow() == null)
                    {
                        this.SelectNextControl(grid, e.Modifiers == Keys.None, false, true, true);
                        view.FocusedRowHandle = 0;
                        view.FocusedColumn = view.VisibleColumns[0];
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
        #region Botones
        /// <summary>
        /// Evento del objeto que cierra la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Evento del ojeto que almacena la información de la recepción de compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The buttons are disabled while the save runs, so a second click cannot start
            // another; the failure paths below re-enable some of them.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // ValidateChildren runs every Validating handler with _limpiando false, so all field
            // checks apply and any cancelled one stops the save.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string error = string.Empty;
            // The list-wide checks run only after the field checks pass, and their message is
            // shown in a dialog.
            if (!Revalida(out error))
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            switch (TipoMovimiento)
            {
                // Only Altas saves here; any other mode returns without saving.
                case ((int)csGlobal.modoEjecucion.Altas):
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened on the shared DB before GuardarDatos and closed
                        // in finally, including when the save fails.
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                default:
                    return;
            }

            try
            {
                // Printing right after saving uses the Id GuardarDatos stored; a print failure
                // leaves the form as it is with only Salir enabled, since the data are already
                // stored.
                if (Folio.IdFormato > 0)
                    rbtnImprimir.PerformClick();
            }
            catch (Exception exx)
            {
                rbtnSalir.Enabled = true;
                MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exx.Message + " intente realizar la impresión nuevamente");
                return;
            }

            // _limpiando is raised while InitVars clears the form, so validations and forced
            // popups stay quiet, and it is lowered once the buttons are back.
            _limpiando = true;
            InitVars();
            dtFecha.Focus();
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
            _limpiando = false;
        }

        /// <summary>
        /// Evento del objeto que limpia la pantalla en caso de registros/cierra la pantalla en caso de consultas/cancela los documentos relacionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            // In Altas Cancelar only clears the form for a new capture; in Consulta it cancels the
            // stored receipt.
            switch (TipoMovimiento)
            {
                case ((int)csGlobal.modoEjecucion.Altas):
                    try
                    {
                        // _limpiando keeps the change and validation handlers quiet while InitVars
                        // clears everything.
                        _limpiando = true;
                        InitVars();
                        luOrdenCompra.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case ((int)csGlobal.modoEjecucion.Consulta):
                    // A receipt whose invoice already has related movements cannot be cancelled,
                    // and the form stays open.
                    if (TieneMovs())
                    {
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("No se puede cancelar una recepción de compras que cuenta con movimientos de pagos o devoluciones, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The reason starts empty and the validation delegate rejects an empty string,
                    // so an OK result comes with a non-empty reason.
                    _motivoCancelacion = string.Empty;
                    InputBoxValidation validation = delegate (string val)
                    {
                        if (val == "")
                            return "El motivo de cancelación no puede ser vacío";
                        return "";
                    };
                    if (csInputBox.Show("Cancelación de recepciones de compra", "Motivo de cancelación:", ref _motivoCancelacion, validation, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // Reuses GuardarDatos: TipoMovimiento is not Altas, so the state sent
                            // is C together with the typed reason.
                            GuardarDatos();
                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        catch (Exception exx)
                        {
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exx.Message + " intente realizar la impresión nuevamente");
                            return;
                        }

                        // A successful cancellation closes the form; a failed print leaves it open
                        // with only Salir enabled.
                        this.Close();
                    }
                    else
                    {
                        // Dismissing the input box restores the buttons and changes nothing.
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// Evento del objeto que envía la información a imprimir a la ventana de reportes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                csVisorFormatos objFormatos = new csVisorFormatos();
                // The viewer receives the receipt id, the configured format and the current state
                // letter.
                objFormatos.MuestraReporte(Id, Folio.IdFormato, _estado);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Rethrows so the PerformClick callers can report a print failure apart from the
                // save itself.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Evento del objeto que muestra el motivo de la cancelación
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the stored reason again, passing no validation delegate.
            csInputBox.Show("Cancelación de recepciones de compra", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// Validación del Folio de la Compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            // The error mark is cleared first so a corrected value drops it; automatic folios and
            // programmatic clears skip the check.
            errorProv.SetError(txtFolio, string.Empty);
            if (Folio.Automatico || _limpiando)
                return;
            if (xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la recepción de compra"))
                return;

            // Uniqueness against existing receipts is checked only for a new capture.
            if (TipoMovimiento == (int)csGlobal.modoEjecucion.Altas)
            {
                csqlCompras metBusca = new csqlCompras();
                using (DataTable dt = metBusca.LeeCompraXFolio(txtFolio.Text))
                {
                    if (dt.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio de la recepción de compra ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validación de la Fecha de la Compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            // The date must fall in the period given by Folio.Fecha, as decided by
            // xBasic.mismoPeriodo on the dd/MM/yyyy text of the chosen date.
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
        /// Validación del Proveedor de la Compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luProveedor_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luProveedor, string.Empty);
            if (_limpiando)
                return;
            // A null or empty key cancels validation, which also blocks the save through
            // ValidateChildren.
            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar un proveedor para la recepción de compra");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validación de la Factura de la Compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFactura_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFactura, string.Empty);
            if (_limpiando)
                return;
            // The duplicate check below needs a supplier, so a missing one is flagged on
            // luProveedor and blocks this field too.
            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar un proveedor para la recepción de compra");
                e.Cancel = true;
                return;
            }
            if (xBasic.EsCampoVacio(errorProv, txtFactura, e, "Favor de indicar el folio de la factura de compra"))
                return;

            // An active invoice with the same number for the same supplier blocks the receipt.
            csqlFacCXP csqlFac = new csqlFacCXP();
            using (DataTable dt = csqlFac.LeeFacCxPxFolioProvActiva(txtFactura.Text, Convert.ToInt32(luProveedor.EditValue.ToString())))
            {
                if (dt.Rows.Count > 0)
                {
                    errorProv.SetError(txtFactura, "El folio de la factura del proveedor ya existe, favor de verificar");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validación de la moneda de la compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando)
                return;
            // A null or empty currency key cancels validation.
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == String.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la recepción de compra");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validación del Tipo de Cambio de la compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);
            // MXN needs no check, since ConfiguraMoneda fixes its rate at 1.
            if (luMoneda.Text == "MXN" || _limpiando)
                return;
            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == String.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la recepción de compra");
                e.Cancel = true;
                return;
            }
            // Zero or negative rates are rejected, including the 0 that ConfiguraMoneda sets for
            // any non-MXN currency.
            if (Convert.ToDecimal(txtTipoCambio.EditValue) <= Decimal.Zero)
            {
                errorProv.SetError(txtTipoCambio, "El tipo de cambio para la recepción de compra no puede ser cero, favor de verificar");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validación del concepto de la recepción de compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando)
                return;
            // The concept is required; a null or empty text cancels validation.
            if (txtConcepto.EditValue == null || txtConcepto.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtConcepto, "Favor de indicar el concepto de la recepción de compra");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validación del almacén de la compra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void luAlmacenes_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenes, string.Empty);
            // Checked only when multiple warehouses are in use, the same condition that shows the
            // lookup.
            if (!csGlobal.multiAlmacenes || _limpiando)
                return;
            if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenes, "Favor de indicar el almacén para la recepción de compra");
                e.Cancel = true;
            }
        }
        #endregion
        #endregion
    }
}
