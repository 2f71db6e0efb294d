/*
 * Captures and cancels returns of purchased goods to a supplier. On load the buttons are set from
 * the permissions and caller flags, the supplier list is filled, and the form is reset while
 * _limpiando keeps the change and validation handlers quiet. In mode 1, picking a supplier lists
 * its active receptions, and picking one loads its lines into dtPartidas. The user types Devolver
 * per line and the totals follow each edit. Aceptar validates, opens DB's connection, and builds a
 * prDevolucionCompras whose amounts are the purchase amounts prorated by Devolver/Cantidad, then
 * prints and resets. Mode 2 loads a saved return read-only, and Cancelar resaves it with Estado
 * "C" and a reason.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dbase;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Return of purchased goods to the supplier (compras with Evento "D"). TipoMovimiento 1 picks
    /// a purchase reception of the supplier and the quantity to return of each of its lines;
    /// TipoMovimiento 2 shows a saved return read-only and Cancelar cancels it. prDevolucionCompras
    /// saves the header, its lines, the stock outflow and the payable movement.
    /// </summary>
    public partial class DevolucionCompras : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables, Propiedades
        /// <summary>
        /// Shared with prDevolucionCompras through DBDev; its connection is opened and closed only
        /// by the Aceptar and Cancelar handlers around guardarDatos.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// _id is the return's IdCompra: given by the caller in mode 2, and overwritten after each
        /// save with the Id that prDevolucionCompras reports, which printing uses.
        /// </summary>
        private int _tipoMovimiento, _id;
        /// <summary>
        /// _estado is also passed to the format viewer, so it must hold the state of the document
        /// just saved or loaded.
        /// </summary>
        private string _btnAltasCaption = string.Empty, _btnCancelarCaption = string.Empty, _estado = string.Empty, _motivoCancelacion = string.Empty;
        /// <summary>
        /// _limpiando is true while the controls are reset or loaded, so no validation runs then.
        /// </summary>
        private bool _btnAltasVisible, _btnCancelarVisible, _botonesProg, _limpiando;
        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// Folio settings drive several steps: Automatico locks txtFolio, IdFormato enables
        /// printing, IdFolio is saved, and Fecha bounds the allowed date period.
        /// </summary>
        private csFolio _fol = new csFolio();

        /// <summary>
        /// The purchase (mode 1) or the return (mode 2) being shown: its row of compras.
        /// </summary>
        private DataRow _compra;
        /// <summary>
        /// Grid source; it is replaced rather than cleared on every load or reset, so the grid is
        /// re-bound each time.
        /// </summary>
        private DataTable dtPartidas = new DataTable();

        /// <summary>
        /// Must be set before the form loads, since Load, asignaBotones and guardarDatos all switch
        /// on it (1 new return, 2 existing one).
        /// </summary>
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        /// <summary>
        /// In mode 2 the caller sets it to the return to open before Load; initVars keeps it in
        /// that mode.
        /// </summary>
        public int Id { get { return _id; } set { _id = value; } }
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }
        public csFolio Folio { get { return _fol; } set { _fol = value; } }
        #endregion

        public DevolucionCompras()
        {
            InitializeComponent();
            // The skin is set on the global default look and feel, so it applies to every
            // DevExpress form, not only this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #region Funciones, Procedimientos

        /// <summary>
        /// With BotonesProg the caller's flags decide; otherwise adding needs Altas and cancelling
        /// needs Bajas. A saved return is never accepted again.
        /// </summary>
        private void asignaBotones()
        {
            // An empty caption leaves the designer caption in place.
            if (BtnAltasCaption != string.Empty) { rbtnAceptar.Caption = BtnAltasCaption; }
            if (BtnCancelarCaption != string.Empty) { rbtnCancelar.Caption = BtnCancelarCaption; }

            // With BotonesProg the permission checks below are skipped entirely; a button is only
            // ever hidden here, never shown.
            if (BotonesProg)
            {
                if (!BtnAltasVisible) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                if (!BtnCancelarVisible) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:
                        // In mode 1 Cancelar only clears the capture, so it is hidden together
                        // with Aceptar when the user may not add.
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        break;
                }
            }

            // Impresión del formato
            if (Folio.IdFormato <= 0)
            {
                // Aceptar's automatic print uses the same IdFormato > 0 test, so with no format
                // nothing is ever printed.
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Resets the capture. It runs at load, after each save and on mode 1 Cancelar, always with
        /// _limpiando set by the caller.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == 1)
            {
                Id = 0;
                // Printing stays off until a save gives Id a value; Aceptar enables it after
                // guardarDatos succeeds.
                rbtnImprimir.Enabled = false;
            }

            _compra = null;
            _motivoCancelacion = string.Empty;
            dtFecha.Value = DateTime.Today;
            luCompra.Properties.DataSource = null;
            // An empty table makes muestraTotales show 0.00 in all three totals.
            dtPartidas = new DataTable();
            gPartidas.DataSource = dtPartidas;
            muestraTotales();
        }

        private void cargaAuxiliares()
        {
            csqlProveedores qProveedores = new csqlProveedores();
            luProveedor.Properties.DataSource = qProveedores.LeeProveedorLookUp();
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Nombre";
        }

        /// <summary>
        /// The active purchase receptions of the chosen supplier.
        /// </summary>
        private void cargaCompras()
        {
            luCompra.Properties.DataSource = null;
            // With no supplier chosen the reception list stays empty.
            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty) { return; }

            csqlCompras qCompras = new csqlCompras();
            DataTable dt = qCompras.LeeComprasxIdProveedor(Convert.ToInt32(luProveedor.EditValue));
            // Clone copies only the schema, so activas starts empty and receives only the rows
            // whose Estado is "A".
            DataTable activas = dt.Clone();
            foreach (DataRow r in dt.Rows)
                if (xBasic.AsignaCampo(r, "Estado", null) == "A")
                    activas.ImportRow(r);

            luCompra.Properties.DataSource = activas;
            // EditValue of luCompra is therefore an IdCompra, which luCompra_EditValueChanged
            // passes to cargaCompra.
            luCompra.Properties.ValueMember = "IdCompra";
            luCompra.Properties.DisplayMember = "FolioInterno";
        }

        /// <summary>
        /// Loads the header row of compras and its lines. In mode 1 the lines are those of the
        /// purchase with a Devolver column to capture; in mode 2 they are the return's own lines.
        /// </summary>
        private void cargaCompra(int idCompra)
        {
            csqlCompras qCompras = new csqlCompras();
            using (DataTable dt = qCompras.LeeCompraxID(idCompra))
            {
                // _compra becomes null when the id is not found; cargaDatos then stops and
                // luCompra_Validating blocks saving in mode 1.
                _compra = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }

            csqlPartCompras qPartidas = new csqlPartCompras();
            dtPartidas = qPartidas.LeePartidasXId(idCompra);
            // Devolver exists only in this in-memory table. It is the one value the user captures,
            // and every prorated amount is derived from it.
            dtPartidas.Columns.Add("Devolver", typeof(decimal));
            // Mode 1 starts every line at 0, so nothing is returned until typed. Mode 2 sets
            // Devolver to Cantidad, making the proportion 1, so the totals and articles reproduce
            // the saved line amounts exactly.
            foreach (DataRow r in dtPartidas.Rows)
                r["Devolver"] = TipoMovimiento == 1 ? 0m : aDecimal(xBasic.AsignaCampo(r, "Cantidad", null));

            gPartidas.DataSource = dtPartidas;
            // PopulateColumns rebuilds the columns from the new table, which is why visibility and
            // editing are set again on every load.
            gvPartidas.PopulateColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvPartidas.Columns)
            {
                col.Visible = col.FieldName == "Descripcion" || col.FieldName == "Cantidad" || col.FieldName == "ImporteUnitarioMoneda" ||
                              col.FieldName == "TotalMoneda" || col.FieldName == "Devolver";
                // Only Devolver can be edited, and only while capturing a new return.
                col.OptionsColumn.AllowEdit = col.FieldName == "Devolver" && TipoMovimiento == 1;
            }
            muestraTotales();
        }

        private static decimal aDecimal(string valor)
        {
            decimal resultado;
            // Commas are stripped as thousands separators before an invariant parse, so "1,250.75"
            // gives 1250.75. Text that still fails to parse, including the empty text of a DBNull
            // Devolver, gives 0.
            return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
        }

        /// <summary>
        /// Share of a purchase line that is returned: Devolver / Cantidad.
        /// </summary>
        private static decimal proporcion(DataRow r)
        {
            decimal cantidad = aDecimal(xBasic.AsignaCampo(r, "Cantidad", null));
            // A line with Cantidad 0 yields 0 instead of dividing by zero. Example: Cantidad 10
            // and Devolver 4 give 0.4.
            return cantidad == 0 ? 0 : aDecimal(Convert.ToString(r["Devolver"], CultureInfo.InvariantCulture)) / cantidad;
        }

        /// <summary>
        /// Sums a column of dtPartidas, each line scaled by its proportion and rounded to 6
        /// decimals before adding. Example: TotalMoneda 116 with proportion 0.4 adds 46.4.
        /// </summary>
        private decimal sumaProporcional(string columna)
        {
            decimal suma = 0;
            foreach (DataRow r in dtPartidas.Rows)
                suma += Math.Round(aDecimal(xBasic.AsignaCampo(r, columna, null)) * proporcion(r), 6);
            return suma;
        }

        /// <summary>
        /// Uses the same sums guardarDatos saves, so the shown totals match the saved header to two
        /// decimals. Invariant N2 shows 1234.5 as "1,234.50".
        /// </summary>
        private void muestraTotales()
        {
            txtSubtotal.Text = sumaProporcional("SubTotalMoneda").ToString("N2", CultureInfo.InvariantCulture);
            txtIVA.Text = sumaProporcional("IVAMoneda").ToString("N2", CultureInfo.InvariantCulture);
            txtTotal.Text = sumaProporcional("TotalMoneda").ToString("N2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The lines with a quantity to return, as prDevolucionCompras takes them. Amounts are the
        /// purchase line's amounts in proportion to the returned quantity.
        /// </summary>
        private BindingList<csArticulo> armaArticulos()
        {
            // Built fresh on each call, in grid order.
            BindingList<csArticulo> lista = new BindingList<csArticulo>();
            foreach (DataRow r in dtPartidas.Rows)
            {
                decimal devolver = aDecimal(Convert.ToString(r["Devolver"], CultureInfo.InvariantCulture));
                // Lines with nothing to return are left out, so the list may be empty.
                // validaPartidas prevents that in mode 1.
                if (devolver <= 0) { continue; }

                decimal p = proporcion(r);
                csArticulo art = new csArticulo();
                // In mode 2 the line is the return's own line, updated in place.
                art.IdDocumento = TipoMovimiento == 1 ? 0 : Convert.ToInt32(xBasic.AsignaCampo(r, "IdPartCompra", null));
                // Mode 1 sends 0 ids, meaning new line and stock records. Mode 2 sends the ids
                // already stored on the return's lines.
                art.IdPartInventario = TipoMovimiento == 1 ? 0 : Convert.ToInt32(xBasic.AsignaCampo(r, "IdPartInventario", null));
                art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(r, "IdArticulo", null));
                art.Descripcion = xBasic.AsignaCampo(r, "Descripcion", null);
                art.Cantidad = devolver;
                art.PrecioUnitario = aDecimal(xBasic.AsignaCampo(r, "ImporteUnitarioMoneda", null));
                // Importe is price times the returned quantity, not prorated: 12.5 × 4 = 50.
                art.Importe = Math.Round(art.PrecioUnitario * devolver, 6);
                // The remaining amounts are the purchase line's amounts times the proportion, each
                // rounded to 6 decimals. Example: SubTotal 100 on 10 bought, 4 returned, gives 40.
                art.Descuento = Math.Round(aDecimal(xBasic.AsignaCampo(r, "DescuentoMoneda", null)) * p, 6);
                art.SubTotal = Math.Round(aDecimal(xBasic.AsignaCampo(r, "SubTotalMoneda", null)) * p, 6);
                art.IEPS = Math.Round(aDecimal(xBasic.AsignaCampo(r, "IEPSMoneda", null)) * p, 6);
                art.IVA = Math.Round(aDecimal(xBasic.AsignaCampo(r, "IVAMoneda", null)) * p, 6);
                art.Total = Math.Round(aDecimal(xBasic.AsignaCampo(r, "TotalMoneda", null)) * p, 6);
                art.UsaIEPS = esVerdadero(xBasic.AsignaCampo(r, "UsaIEPS", null));
                art.TasaIEPS = aDecimal(xBasic.AsignaCampo(r, "TasaIEPS", null));
                art.ExentoIVA = esVerdadero(xBasic.AsignaCampo(r, "ExentoIVA", null));
                art.TasaIVA = aDecimal(xBasic.AsignaCampo(r, "TasaIVA", null));
                art.AfectaInventarios = esVerdadero(xBasic.AsignaCampo(r, "AfectaInventarios", null));
                art.UsaLotes = esVerdadero(xBasic.AsignaCampo(r, "UsaLotes", null));
                art.Lote = xBasic.AsignaCampo(r, "Lote", null);
                art.UsaPedimentos = esVerdadero(xBasic.AsignaCampo(r, "UsaPedimentos", null));
                art.Pedimento = xBasic.AsignaCampo(r, "Pedimento", null);
                lista.Add(art);
            }
            return lista;
        }

        private static bool esVerdadero(string valor)
        {
            // Only "1" or "True" in any letter case count as true; anything else, including empty
            // text, is false.
            return valor == "1" || valor.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private int campoCompra(string columna)
        {
            // Reads an id column of _compra through aDecimal, so unreadable text or a missing row
            // gives 0.
            return _compra == null ? 0 : Convert.ToInt32(aDecimal(xBasic.AsignaCampo(_compra, columna, null)));
        }

        /// <summary>
        /// Saves the return with Estado "A" when adding and "C" (cancelled) otherwise. The caller
        /// opens DB's connection before and closes it after.
        /// </summary>
        private void guardarDatos()
        {
            // Mode 2 only ever saves to cancel, so any save outside mode 1 marks the return
            // cancelled.
            _estado = TipoMovimiento == 1 ? "A" : "C";

            try
            {
                prDevolucionCompras pdatos = new prDevolucionCompras();
                // Writes through the caller's open connection.
                pdatos.DBDev = DB;
                pdatos.TipoMovimiento = TipoMovimiento;
                pdatos.Evento = "D";
                pdatos.IdFolio = Folio.IdFolio;
                pdatos.FolioInterno = txtFolio.Text;
                pdatos.Estado = _estado;
                pdatos.Fecha = dtFecha.Value;
                pdatos.IdProveedor = Convert.ToInt32(luProveedor.EditValue);
                // _compra is the original purchase in mode 1 and the return itself in mode 2, so
                // these header values are copied from whichever is loaded.
                pdatos.Factura = xBasic.AsignaCampo(_compra, "Factura", null);
                pdatos.Concepto = txtConcepto.Text;
                pdatos.Moneda = xBasic.AsignaCampo(_compra, "Moneda", null);
                pdatos.TipoCambio = aDecimal(xBasic.AsignaCampo(_compra, "TipoCambio", null));
                pdatos.Descuento1 = aDecimal(xBasic.AsignaCampo(_compra, "Descuento1", null));
                pdatos.Descuento2 = aDecimal(xBasic.AsignaCampo(_compra, "Descuento2", null));
                pdatos.Descuento3 = aDecimal(xBasic.AsignaCampo(_compra, "Descuento3", null));
                pdatos.Descuento4 = aDecimal(xBasic.AsignaCampo(_compra, "Descuento4", null));
                // A return takes goods out of stock and lowers what is owed to the supplier.
                pdatos.Signo = -1;
                pdatos.LstArticulos = armaArticulos();

                // Header quantity is the sum of the returned quantities of the lines sent, e.g. 4
                // + 2 = 6.
                decimal cantidad = 0;
                foreach (csArticulo art in pdatos.LstArticulos) { cantidad += art.Cantidad; }
                pdatos.Cantidad = cantidad;
                // The header amounts use the same per-line rounding as the articles, so they equal
                // the sum of the article amounts.
                pdatos.ImporteMoneda = sumaProporcional("ImporteMoneda");
                pdatos.DescuentoMoneda = sumaProporcional("DescuentoMoneda");
                pdatos.SubtotalMoneda = sumaProporcional("SubTotalMoneda");
                pdatos.IEPSMoneda = sumaProporcional("IEPSMoneda");
                pdatos.IVAMoneda = sumaProporcional("IVAMoneda");
                pdatos.TotalMoneda = sumaProporcional("TotalMoneda");

                // Stock and payable ids come from the loaded row; a missing column gives 0.
                pdatos.IdAlmacen = campoCompra("IdAlmacen");
                pdatos.IdFacCXP = campoCompra("IdFacCXP");
                if (TipoMovimiento == 1)
                {
                    // The return points at the purchase reception it comes from.
                    pdatos.IdRecepcion = campoCompra("IdCompra");
                    // 0 marks a new return; GuardaDatos supplies the new id, read back below.
                    pdatos.IdCompra = 0;
                }
                else
                {
                    // When cancelling, the existing return and its linked inventory and payable
                    // movements are identified so they can be updated.
                    pdatos.IdRecepcion = campoCompra("IdRecepcion");
                    pdatos.IdCompra = Id;
                    pdatos.IdInventarios = campoCompra("IdInventario");
                    pdatos.IdMovFacCxP = campoCompra("IdMovFacCXP");
                }
                // Upper-cased before saving; in mode 1 it is empty because initVars clears it.
                pdatos.MotivoCancelacion = _motivoCancelacion.ToUpper();

                pdatos.GuardaDatos();
                // The saved id is what the print button and the automatic print after Aceptar use.
                Id = pdatos.IdCompra;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mode 2: the saved return with its own lines.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                cargaCompra(Id);
                // If the return is not found the form stays blank and no error is shown.
                if (_compra == null) { return; }

                _estado = xBasic.AsignaCampo(_compra, "Estado", null);
                txtFolio.Text = xBasic.AsignaCampo(_compra, "FolioInterno", null);
                // The stored date text is converted with the current culture.
                dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(_compra, "Fecha", null));
                luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_compra, "IdProveedor", null));
                txtConcepto.Text = xBasic.AsignaCampo(_compra, "Concepto", null);
                txtFactura.Text = xBasic.AsignaCampo(_compra, "Factura", null);

                // A cancelled return shows its reason and the cancelled label, and Cancelar is
                // hidden so it cannot be cancelled twice.
                if (_estado == "C")
                {
                    _motivoCancelacion = xBasic.AsignaCampo(_compra, "MotivoCancelacion", null);
                    rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    lblCancelado.Visible = true;
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la devolución: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mode 2 is view-only; the grid is locked as well, even though Devolver was already not
        /// editable there.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luProveedor.ReadOnly = true;
            luCompra.ReadOnly = true;
            txtConcepto.Bloquea();
            gvPartidas.OptionsBehavior.ReadOnly = true;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Order matters: buttons first, then the reset, then mode-specific loading, all inside
        /// _limpiando. In mode 2, cargaDatos sets luProveedor.EditValue, which would otherwise run
        /// luProveedor_EditValueChanged and wipe the loaded lines.
        /// </summary>
        private void DevolucionCompras_Load(object sender, EventArgs e)
        {
            asignaBotones();
            try
            {
                // A failure loading suppliers is only reported; the form still opens.
                cargaAuxiliares();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los proveedores: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            _limpiando = true;
            initVars();
            switch (TipoMovimiento)
            {
                case 1:
                    // With an automatic folio the field is locked and the capture starts at the supplier.
                    if (Folio.Automatico)
                    {
                        // With an automatic folio the folio field is locked.
                        txtFolio.Bloquea();
                        luProveedor.Focus();
                    }
                    else
                        txtFolio.Focus();
                    break;
                case 2:
                    cargaDatos();
                    bloqueaCaptura();
                    break;
            }
            _limpiando = false;
        }

        /// <summary>
        /// A new supplier reloads its receptions and empties the lines and totals; it is skipped
        /// during resets and loads.
        /// </summary>
        private void luProveedor_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) { return; }
            cargaCompras();
            dtPartidas = new DataTable();
            gPartidas.DataSource = dtPartidas;
            muestraTotales();
        }

        private void luCompra_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores resets and a cleared reception; a failed load is reported and leaves the
            // previous state.
            if (_limpiando || luCompra.EditValue == null || luCompra.EditValue.ToString() == string.Empty) { return; }
            try
            {
                cargaCompra(Convert.ToInt32(luCompra.EditValue));
                txtFactura.Text = xBasic.AsignaCampo(_compra, "Factura", null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar la compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvPartidas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs on every Devolver edit so the totals track the capture.
            muestraTotales();
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All exit buttons are disabled so a second click cannot start another save; every
            // return path below enables them again.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // Commits the cell still being edited, so a value just typed into Devolver is counted
            // by validation and saving.
            gvPartidas.PostEditor();
            // ValidateChildren runs the Validating handlers at the end of the form; validaPartidas
            // then checks the lines.
            if (!this.ValidateChildren() || !validaPartidas())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The connection is opened before guardarDatos and closed in finally, whether the
                // save succeeds or fails.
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
                // A failed print is reported separately, since the return is already saved by
                // then.
                if (Folio.IdFormato > 0)
                    rbtnImprimir.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
            }

            // Limpia y habilita
            _limpiando = true;
            // Clears the capture for the next return; in mode 1 initVars also resets Id and
            // disables printing.
            initVars();
            luProveedor.Focus();
            _limpiando = false;
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
        }

        /// <summary>
        /// In mode 1 Cancelar clears the form. In mode 2 it asks for a reason, saves the return as
        /// cancelled and closes the window.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mode 1 just clears the form. Mode 2 asks for a reason and cancels the return.
            switch (TipoMovimiento)
            {
                case 1:
                    _limpiando = true;
                    initVars();
                    luProveedor.Focus();
                    _limpiando = false;
                    break;
                case 2:
                    _motivoCancelacion = string.Empty;
                    // The validator returns empty text for an accepted value and the message
                    // otherwise, so an empty reason is refused.
                    InputBoxValidation val = delegate (string valor)
                    {
                        if (valor != "") { return ""; }
                        return "El motivo de cancelación no puede ser vacío";
                    };

                    // The reason is written straight into _motivoCancelacion, which guardarDatos
                    // reads.
                    if (csInputBox.Show("Cancelación de devoluciones de compras", "Motivo de cancelación:", ref _motivoCancelacion, val, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            guardarDatos();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On a failed cancellation the window stays open so the user can
                            // retry.
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                        // Closes only after the cancellation has been saved.
                        this.Close();
                    }
                    break;
            }
        }

        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csVisorFormatos qVisorFormatos = new csVisorFormatos();
            // Prints the document Id with its current _estado, so a cancelled return is printed as
            // such.
            qVisorFormatos.MuestraReporte(Id, Folio.IdFormato, _estado);
            Cursor.Current = Cursors.Default;
        }

        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the stored reason in the same input box, without a validator.
            csInputBox.Show("Cancelación de devoluciones de compras", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// At least one line must be returned, and no line may return more than was bought.
        /// </summary>
        private bool validaPartidas()
        {
            // Stops at the first bad line. Example: bought 10 and Devolver 12, or any negative
            // Devolver, fails at once.
            errorProv.SetError(gPartidas, string.Empty);
            bool alguna = false;
            foreach (DataRow r in dtPartidas.Rows)
            {
                decimal devolver = aDecimal(Convert.ToString(r["Devolver"], CultureInfo.InvariantCulture));
                if (devolver < 0 || devolver > aDecimal(xBasic.AsignaCampo(r, "Cantidad", null)))
                {
                    errorProv.SetError(gPartidas, "La cantidad a devolver no puede ser mayor a la comprada, favor de verificar");
                    return false;
                }
                // At least one line must have Devolver above 0.
                if (devolver > 0) { alguna = true; }
            }
            if (!alguna)
            {
                errorProv.SetError(gPartidas, "Favor de indicar la cantidad a devolver de al menos una partida");
                return false;
            }
            return true;
        }

        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);
            // With an automatic folio the folio is not typed, so it is not checked.
            if (Folio.Automatico || _limpiando) { return; }

            // When a folio has been entered for a new return, it must not match any existing
            // record that LeeCompraXFolio finds.
            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la devolución") && TipoMovimiento == 1)
            {
                csqlCompras qCompras = new csqlCompras();
                using (DataTable dt = qCompras.LeeCompraXFolio(txtFolio.Text))
                {
                    if (dt.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio de la devolución ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(dtFecha, string.Empty);
            if (_limpiando) { return; }

            // The date is formatted as dd/MM/yyyy and must fall in the folio's period,
            // Folio.Fecha.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        private void luProveedor_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luProveedor, string.Empty);
            if (_limpiando) { return; }

            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar el proveedor");
                e.Cancel = true;
            }
        }

        private void luCompra_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCompra, string.Empty);
            // Only a new return needs a source reception; in mode 2 the return is already loaded.
            if (_limpiando || TipoMovimiento != 1) { return; }

            // Relies on _compra having been set by luCompra_EditValueChanged.
            if (_compra == null)
            {
                errorProv.SetError(luCompra, "Favor de indicar la compra que se devuelve");
                e.Cancel = true;
            }
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando) { return; }

            // Concept is required; EsCampoVacio sets the error and cancels validation.
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto de la devolución");
        }
        #endregion
    }
}
