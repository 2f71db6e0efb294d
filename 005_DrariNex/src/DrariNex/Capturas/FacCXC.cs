/*
 * Captures and cancels a customer's opening receivable balance. On load the ribbon buttons are set
 * from the caller's flags or from permissions, the catalogs are bound, the fields are reset, and
 * in mode 2 the stored record is loaded and locked. Aceptar recomputes the total, runs every
 * Validating handler, opens DB's connection, saves through guardarDatos and then clears the form
 * for the next entry. Cancelar in mode 2 checks that the balance is untouched, asks for a reason,
 * saves the record as cancelled and closes the form. _limpiando is shared by every reset path and
 * every Validating handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dbase;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Opening receivable balance of a customer (faccxc, Origen "CXC"). TipoMovimiento 1 adds it
    /// (Cancelar clears); 2 shows it read-only and Cancelar cancels it (Estado "C") while no
    /// movement has been applied to it. Saved through prFacCxC.GuardaDatos.
    /// </summary>
    public partial class FacCXC : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables, Propiedades
        /// <summary>
        /// Passed to prFacCxC in guardarDatos; the click handlers open its connection and close it
        /// around each save.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// In mode 2 the caller sets Id before Load so cargaDatos can read the record; in mode 1
        /// initVars sets it to 0 and each save replaces it with the id that prFacCxC hands back.
        /// </summary>
        private int _tipoMovimiento, _id;
        /// <summary>
        /// _motivoCancelacion is filled from the input box when cancelling or from the stored row
        /// when viewing; it is upper-cased only when it is saved.
        /// </summary>
        private string _btnAltasCaption = string.Empty, _btnCancelarCaption = string.Empty, _estado = string.Empty, _motivoCancelacion = string.Empty;
        /// <summary>
        /// _limpiando is true while the controls are reset or loaded, so no validation runs then.
        /// </summary>
        private bool _btnAltasVisible, _btnCancelarVisible, _botonesProg, _limpiando;
        private csPermiso permiso = new csPermiso();

        /// <summary>
        /// 1 adds and 2 views or cancels; with any other value asignaBotones changes no visibility,
        /// Load neither loads nor locks, and Cancelar does nothing.
        /// </summary>
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        /// <summary>
        /// When true, BtnAltasVisible and BtnCancelarVisible replace the permission checks; the
        /// captions apply either way.
        /// </summary>
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }
        /// <summary>
        /// Must be assigned before Load, because asignaBotones reads it there.
        /// </summary>
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }
        #endregion

        public FacCXC()
        {
            InitializeComponent();
            // Sets the application-wide default skin, not only this form's.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #region Funciones, Procedimientos

        /// <summary>
        /// With BotonesProg the caller's flags decide; otherwise adding needs Altas and cancelling
        /// needs Bajas. A saved record is never accepted again.
        /// </summary>
        private void asignaBotones()
        {
            // An empty caption keeps the designer's caption.
            if (BtnAltasCaption != string.Empty) { rbtnAceptar.Caption = BtnAltasCaption; }
            if (BtnCancelarCaption != string.Empty) { rbtnCancelar.Caption = BtnCancelarCaption; }

            // Returning here skips the mode switch, so in mode 2 Aceptar stays visible unless
            // BtnAltasVisible is false.
            if (BotonesProg)
            {
                if (!BtnAltasVisible) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                if (!BtnCancelarVisible) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                return;
            }

            switch (TipoMovimiento)
            {
                case 1:
                    // Without Altas, neither saving nor clearing is offered.
                    if (!permiso.Altas)
                    {
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    break;
                case 2:
                    // Aceptar is hidden in mode 2 whatever the permissions, because the record is
                    // only viewed.
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!permiso.Bajas) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                    break;
            }
        }

        private void initVars()
        {
            // Callers set _limpiando around this method, so clearing the controls triggers no
            // validation errors.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // In mode 2 Id is kept, so cargaDatos can still read the record after the reset.
            if (TipoMovimiento == 1)
                Id = 0;

            dtFecha.Value = DateTime.Today;
            // The default currency is catalog row 1 with a rate of 1; the catalog must already be
            // bound for this value to show.
            luMoneda.EditValue = 1;
            txtTipoCambio.Text = "1";
            txtSubtotal.Text = "0";
            txtIVA.Text = "0";
            txtRetISR.Text = "0";
            txtRetIVA.Text = "0";
            txtTotal.Text = "0";
        }

        private void cargaAuxiliares()
        {
            // EditValue is the customer's Id, which guardarDatos converts to IdCliente.
            luCliente.Properties.DataSource = new csqlClientes().LeeClientesLookUp();
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Nombre";

            csqlSAT qSAT = new csqlSAT();
            // EditValue holds IdMoneda while Text shows Codigo; guardarDatos sends the Codigo text
            // as Moneda.
            luMoneda.Properties.DataSource = qSAT.LeeSATMonedas();
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Commas are removed as thousands separators, and the invariant culture reads "." as the
        /// decimal point, so "1,234.50" becomes 1234.50; text that cannot be parsed, including an
        /// empty string, gives 0.
        /// </summary>
        private static decimal aDecimal(string valor)
        {
            decimal resultado;
            return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
        }

        /// <summary>
        /// Total = subtotal + IVA - withheld ISR - withheld IVA.
        /// </summary>
        private void calculaTotal()
        {
            // Example: 1000 + 160 - 100 - 106.67 = 953.33.
            decimal total = aDecimal(txtSubtotal.Text) + aDecimal(txtIVA.Text) - aDecimal(txtRetISR.Text) - aDecimal(txtRetIVA.Text);
            // The format keeps at least two and at most six decimals, so 953.33 gives "953.33" and
            // 1.5 gives "1.50".
            txtTotal.Text = total.ToString("0.00####", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saves with Estado "A" when adding and "C" (cancelled) otherwise. The caller opens DB's
        /// connection before and closes it after.
        /// </summary>
        private void guardarDatos()
        {
            // In mode 2 only Cancelar reaches this method, so the record is saved as "C".
            _estado = TipoMovimiento == 1 ? "A" : "C";
            // Recomputed so that TotalMoneda, read from txtTotal below, matches the amount fields.
            calculaTotal();

            try
            {
                prFacCxC pdatos = new prFacCxC();
                pdatos.DBFacCxC = DB;
                pdatos.TipoMovimiento = TipoMovimiento;
                pdatos.IdFacCxC = Id;
                pdatos.Estado = _estado;
                pdatos.Fecha = dtFecha.Value;
                pdatos.IdCliente = Convert.ToInt32(luCliente.EditValue);
                pdatos.Factura = txtFactura.Text;
                pdatos.Moneda = luMoneda.Text;
                pdatos.TipoCambio = aDecimal(txtTipoCambio.Text);
                // Both rate properties receive the same value from the one rate field.
                pdatos.TipoCambioMXN = aDecimal(txtTipoCambio.Text);
                // One rate: TipoCambio converts the balance's currency to MXN.
                csTipoCambio tc = new csTipoCambio();
                tc.DeMoneda = luMoneda.Text;
                tc.AMoneda = "MXN";
                tc.TipoCambio = aDecimal(txtTipoCambio.Text);
                pdatos.LstTiposCambio.Add(tc);
                // An opening balance raises what is owed.
                pdatos.Signo = 1;
                // There is no discount or IEPS, so the amount equals the subtotal.
                pdatos.ImporteMoneda = aDecimal(txtSubtotal.Text);
                pdatos.DescuentoMoneda = 0;
                pdatos.SubtotalMoneda = aDecimal(txtSubtotal.Text);
                pdatos.IEPSMoneda = 0;
                pdatos.IVAMoneda = aDecimal(txtIVA.Text);
                pdatos.RetISRMoneda = aDecimal(txtRetISR.Text);
                pdatos.RetIVAMoneda = aDecimal(txtRetIVA.Text);
                pdatos.TotalMoneda = aDecimal(txtTotal.Text);
                pdatos.Concepto = txtConcepto.Text;
                pdatos.MotivoCancelacion = _motivoCancelacion.ToUpper();
                pdatos.Origen = "CXC";
                pdatos.TipoImpLocal = string.Empty;
                pdatos.EsFactura = true;

                // Uses DB, whose connection the caller has already opened.
                pdatos.GuardaDatos();
                // In mode 1, initVars resets this value to 0 right after a successful save.
                Id = pdatos.IdFacCxC;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the click handler shows it to the user.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the controls from the record with this Id; no row leaves them as initVars did.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlFacCXC qDatos = new csqlFacCXC();
                // Disposing the table releases it once the fields have been copied.
                using (DataTable dt = qDatos.LeeFacCxCXId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow fila = dt.Rows[0];

                        _estado = xBasic.AsignaCampo(fila, "Estado", null);
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdCliente", null));
                        txtFactura.Text = xBasic.AsignaCampo(fila, "Factura", null);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(fila, "Fecha", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdMoneda", null));
                        txtTipoCambio.Text = xBasic.AsignaCampo(fila, "TipoCambio", null);
                        txtConcepto.Text = xBasic.AsignaCampo(fila, "Concepto", null);
                        txtSubtotal.Text = xBasic.AsignaCampo(fila, "SubtotalMoneda", null);
                        txtIVA.Text = xBasic.AsignaCampo(fila, "IVAMoneda", null);
                        txtRetISR.Text = xBasic.AsignaCampo(fila, "RetencionISRMoneda", null);
                        txtRetIVA.Text = xBasic.AsignaCampo(fila, "RetencionIVAMoneda", null);
                        txtTotal.Text = xBasic.AsignaCampo(fila, "TotalMoneda", null);
                        // _saldo and _total are set only here; Cancelar compares them. For
                        // example, total 1160 with saldo 1160 can be cancelled, while saldo 500
                        // blocks cancelling.
                        _saldo = aDecimal(xBasic.AsignaCampo(fila, "SaldoMoneda", null));
                        _total = aDecimal(xBasic.AsignaCampo(fila, "TotalMoneda", null));

                        // A cancelled record keeps its reason for viewing and cannot be cancelled again.
                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(fila, "MotivoCancelacion", null);
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            // Cancelar is hidden even when the user has Bajas; this works because
                            // Load calls asignaBotones before cargaDatos.
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load still goes on afterwards, so the form opens locked with the defaults from
                // initVars.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del movimiento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mode 2 only views and cancels, so every input is read-only.
        /// </summary>
        private void bloqueaCaptura()
        {
            luCliente.ReadOnly = true;
            txtFactura.Bloquea();
            dtFecha.Enabled = false;
            luMoneda.ReadOnly = true;
            txtTipoCambio.Bloquea();
            txtConcepto.Bloquea();
            txtSubtotal.Bloquea();
            txtIVA.Bloquea();
            txtRetISR.Bloquea();
            txtRetIVA.Bloquea();
        }
        #endregion

        #region Eventos
        private void FacCXC_Load(object sender, EventArgs e)
        {
            // Buttons are set first so that cargaDatos can later hide Cancelar for a cancelled
            // record.
            asignaBotones();
            try
            {
                // A catalog failure is reported but does not stop the load; the lookups are then
                // left unbound.
                cargaAuxiliares();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los catálogos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Set to true before the reset and load, and back to false afterwards, so focus
            // changes meanwhile raise no errors.
            _limpiando = true;
            initVars();
            if (TipoMovimiento == 2)
            {
                cargaDatos();
                // Locked after loading, since loading writes into the same controls.
                bloqueaCaptura();
            }
            _limpiando = false;
        }

        private void importe_Leave(object sender, EventArgs e)
        {
            // Keeps the read-only total in step with each amount as the user moves between fields.
            calculaTotal();
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All three buttons are disabled while saving, so a second click cannot start another
            // save.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            calculaTotal();
            // Runs every Validating handler with _limpiando false; for example, a total of 0 fails
            // txtTotal_Validating and the save is stopped.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DB.ComandosDB.AbreConexion();
                guardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning skips the reset, so the user can correct the data; the finally block
                // still re-enables the buttons and closes the connection.
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }

            // Limpia para el siguiente
            _limpiando = true;
            // Clears the form for the next balance; Id returns to 0 in mode 1.
            initVars();
            luCliente.Focus();
            _limpiando = false;
        }

        /// <summary>
        /// In mode 1 Cancelar clears the form. In mode 2 it asks for a reason, saves the record as
        /// cancelled and closes the window.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (TipoMovimiento)
            {
                case 1:
                    _limpiando = true;
                    initVars();
                    luCliente.Focus();
                    _limpiando = false;
                    break;
                case 2:
                    // A balance that already has movements applied cannot be cancelled.
                    if (_saldo != _total)
                    {
                        // The record stays unchanged and the form stays open.
                        MessageBox.Show("El saldo tiene movimientos aplicados, no se puede cancelar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Emptied so the input box starts blank.
                    _motivoCancelacion = string.Empty;
                    // The validator returns an empty string to accept the text and a message to
                    // reject it; only empty text is rejected.
                    InputBoxValidation val = delegate (string valor)
                    {
                        if (valor != "") { return ""; }
                        return "El motivo de cancelación no puede ser vacío";
                    };

                    // Through ref, the box writes the reason into _motivoCancelacion, which
                    // guardarDatos then saves; any result other than OK leaves the record
                    // untouched.
                    if (csInputBox.Show(this.Text, "Motivo de cancelación:", ref _motivoCancelacion, val, true, false) == DialogResult.OK)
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
                            // On failure the form stays open and the record keeps its state.
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                        // Closes only after a successful cancellation.
                        this.Close();
                    }
                    break;
            }
        }

        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the reason loaded for a cancelled record; no validator is passed, and the
            // dialog result is ignored.
            csInputBox.Show(this.Text, "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            // The old error is cleared first, even while resetting, so a marker from an earlier
            // attempt cannot remain.
            errorProv.SetError(luCliente, string.Empty);
            if (_limpiando) { return; }

            // A lookup with no selection has a null or empty EditValue.
            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar el cliente");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The invoice number is required and may not be open already.
        /// </summary>
        private void txtFactura_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFactura, string.Empty);
            if (_limpiando) { return; }

            // The duplicate check runs only in mode 1, on a non-empty folio.
            if (!xBasic.EsCampoVacio(errorProv, txtFactura, e, "Favor de indicar la factura") && TipoMovimiento == 1)
            {
                // With no customer chosen, the duplicate check is skipped; luCliente_Validating
                // reports the missing customer instead.
                if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty) { return; }
                csqlFacCXC qDatos = new csqlFacCXC();
                // The query takes only the folio, so an active balance with the same folio for any
                // customer blocks the entry.
                using (DataTable dt = qDatos.LeeFacCxCxFolioActiva(txtFactura.Text))
                {
                    if (dt.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFactura, "La factura ya tiene un saldo registrado, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando) { return; }

            // The concept is only required to be non-empty.
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto");
        }

        private void txtTotal_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTotal, string.Empty);
            if (_limpiando) { return; }

            // A total of zero or less is rejected; for example, a subtotal of 100 with 100 of ISR
            // withheld gives 0.
            if (aDecimal(txtTotal.Text) <= 0)
            {
                errorProv.SetError(txtTotal, "El total no puede ser cero, favor de verificar");
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// In mode 1 both values stay 0, because only cargaDatos sets them.
        /// </summary>
        private decimal _saldo, _total;
    }
}
