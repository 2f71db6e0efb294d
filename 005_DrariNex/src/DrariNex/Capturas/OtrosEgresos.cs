/*
 * A ribbon form for capturing and cancelling bank outflow records. On Load it configures the
 * ribbon buttons from permissions or caller flags, fills the account, expense-type and currency
 * lookups, then follows TipoMovimiento: 1 starts a blank capture, and 2 loads the record for Id
 * and locks every field. Saving validates every field and the exchange-rate list, then hands
 * everything to prBancosEgresos through guardarDatos while the shared DB connection is open. A
 * record shown in mode 2 can be cancelled with a reason. _limpiando mutes the validation and
 * change handlers while the form resets, and lstTiposCambio holds the exchange rates shown and
 * edited in the grid. The caller must set TipoMovimiento, Id, Permiso and Folio before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dbase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DrariNex.Capturas
{
    public class OtrosEgresos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables, Propiedades
        /// <summary>
        /// Single DefineBase instance for the whole form; it is given to prBancosEgresos in
        /// guardarDatos, and the button handlers open its connection just before saving and close
        /// it in a finally block.
        /// </summary>
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// _tipoMovimiento selects the mode (1 new capture, 2 edit and read), and _id is the key of
        /// the bank record that is loaded, saved or printed.
        /// </summary>
        private int _tipoMovimiento, _id;
        /// <summary>
        /// _estado is "A" or "C"; guardarDatos sets it, cargaDatos reads it, and printing passes it
        /// on. _motivoCancelacion is filled through the input box by reference and upper-cased when
        /// saved.
        /// </summary>
        private string _btnAltasCaption = string.Empty, _btnCancelarCaption = string.Empty, _estado = string.Empty, _motivoCancelacion = string.Empty;
        /// <summary>
        /// _botonesProg lets the caller's visibility flags replace the permission checks;
        /// _limpiando is raised around initVars so the handlers skip their work; _forzar is a
        /// one-shot flag that cancels the next account popup.
        /// </summary>
        private bool _btnAltasVisible, _btnCancelarVisible, _botonesProg, _limpiando, _forzar;
        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// The folio supplies IdFolio for saving, Automatico for the folio field, IdFormato for
        /// printing and Fecha for the period check on the date.
        /// </summary>
        private csFolio _fol = new csFolio();

        /// <summary>
        /// Lookup sources bound in cargaAuxiliares; the account table must have a Moneda column,
        /// which luCuenta_EditValueChanged reads.
        /// </summary>
        DataTable dtCuentas = new DataTable(), dtTiposGasto = new DataTable(), dtMonedas = new DataTable();

        /// <summary>
        /// Exchange rates bound to gTiposCambio; the grid edits the TipoCambio values of these
        /// objects in place, and revalida requires at least one entry with every rate above zero.
        /// </summary>
        List<csTipoCambio> lstTiposCambio = new List<csTipoCambio>();

        /// <summary>
        /// Read during Load to choose between new capture and edit, so it must be set before the
        /// form is shown.
        /// </summary>
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        /// <summary>
        /// In mode 2 this selects the record that cargaDatos reads; after a save it holds the key
        /// returned by prBancosEgresos.
        /// </summary>
        public int Id { get { return _id; } set { _id = value; } }
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        /// <summary>
        /// When true, asignaBotones hides buttons only from BtnAltasVisible and BtnCancelarVisible
        /// and ignores Permiso.
        /// </summary>
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }
        public csFolio Folio { get { return _fol; } set { _fol = value; } }
        #endregion

        /// <summary>
        /// Builds the controls, then sets the skin on the default look-and-feel shared by the
        /// application and assigns the common icon.
        /// </summary>
        public OtrosEgresos()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }



        #region Funciones, Procedimientos

        /// <summary>
        /// Applies caption overrides when they are non-empty, then visibility. In mode 1 without
        /// Altas, both Aceptar and Cancelar are hidden. In mode 2, Aceptar is always hidden and
        /// Cancelar depends on Bajas. Any other mode leaves visibility as designed.
        /// </summary>
        private void asignaBotones()
        {
            if (BtnAltasCaption != string.Empty) { rbtnAceptar.Caption = BtnAltasCaption; }
            if (BtnCancelarCaption != string.Empty) { rbtnCancelar.Caption = BtnCancelarCaption; }

            if (BtnAltasCaption != string.Empty) { rbtnAceptar.Caption = BtnAltasCaption; }
            if (BtnCancelarCaption != string.Empty) { rbtnCancelar.Caption = BtnCancelarCaption; }

            if (BotonesProg)
            {
                if (!BtnAltasVisible) { rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                if (!BtnCancelarVisible) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // New capture needs Altas permission for both saving and clearing.
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // Edit mode never saves changes, so only cancellation can remain available.
                    case 2:
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas) { rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                        break;
                }
            }

            // Impresión del formato
            if (Folio.IdFormato <= 0)
            {
                // A format id of zero or less means there is nothing to print; the automatic print
                // after saving checks the same IdFormato > 0 condition.
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Replaces the designer's "c2" with "c" followed by csGlobal.k3. For example, a value of 4
        /// gives "c4", a currency format with four decimals. Mask, display and edit formats stay
        /// identical so typed and shown values agree.
        /// </summary>
        private void asignaDecimales()
        {
            txtImporte.Properties.Mask.EditMask = "c" + csGlobal.k3;
            txtImporte.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3;
            txtImporte.Properties.EditFormat.FormatString = "c" + csGlobal.k3;
        }

        /// <summary>
        /// Clears every control and every error icon. In new mode it also forgets the previous
        /// record and its rates. It is called on Load and again after each save or clear in mode 1.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == 1) // Nuevo
            {
                // Dropping the previous key keeps the next save from reusing the record just
                // stored; guardarDatos reads the new key back afterwards.
                Id = 0;
                lstTiposCambio.Clear();
                despliegaTiposCambio();

                // Stays disabled until a save succeeds in rbtnAceptar_ItemClick.
                rbtnImprimir.Enabled = false;
            }

            // Preselects currency key 1 in every mode; in mode 2 cargaDatos overwrites it with the
            // stored IdMoneda.
            luMoneda.EditValue = 1;
        }

        /// <summary>
        /// Loads the three lookup tables and binds them by key column, with Codigo as base display
        /// text. The account and expense-type editors override that text in their CustomDisplayText
        /// handlers. This must run before cargaDatos so the keys it assigns resolve to rows.
        /// </summary>
        private void cargaAuxiliares()
        {
            csqlCuentasBancarias qCuentas = new csqlCuentasBancarias();
            dtCuentas = qCuentas.LeeCuentasLookUp();
            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            csqlTiposGasto qTiposGasto = new csqlTiposGasto();
            dtTiposGasto = qTiposGasto.LeeTipoGastoLookUp();
            luTipoGasto.Properties.DataSource = dtTiposGasto;
            luTipoGasto.Properties.ValueMember = "IdTipoGasto";
            luTipoGasto.Properties.DisplayMember = "Codigo";

            csqlSAT qSAT = new csqlSAT();
            dtMonedas = qSAT.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Clearing DataSource first forces a real rebind even when the same List instance is
        /// assigned again, since a List raises no change notifications; ForceInitialize makes the
        /// grid build its view right away.
        /// </summary>
        private void despliegaTiposCambio()
        {
            gTiposCambio.DataSource = null;
            gTiposCambio.DataSource = lstTiposCambio;
            gTiposCambio.ForceInitialize();
        }

        /// <summary>
        /// Only in new mode, rebuilds the rate list from the account currency text and the chosen
        /// currency text through xBasic.CargaMonedas. That call returns a new list, so the grid
        /// must be rebound to it.
        /// </summary>
        private void configuraMonedas()
        {
            if (TipoMovimiento == 1)
            {
                lstTiposCambio.Clear();
                lstTiposCambio = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);
                despliegaTiposCambio();
            }
        }

        /// <summary>
        /// Saves the current form through prBancosEgresos; the caller must have opened DB's
        /// connection. New mode stores state "A", and any other mode stores "C", which is how
        /// cancellation in mode 2 is recorded. Errors are rethrown as a new Exception carrying only
        /// the message, which the callers show.
        /// </summary>
        private void guardarDatos()
        {
            if (TipoMovimiento == 1)
            { _estado = "A"; }
            else
            { _estado = "C"; }

            try
            {
                prBancosEgresos pdatos = new prBancosEgresos();
                pdatos.DBEgresos = DB;
                pdatos.TipoMovimiento = TipoMovimiento;

                // Generales
                pdatos.IdBancos = this.Id;
                pdatos.IdFolio = Folio.IdFolio;
                pdatos.FolioInterno = txtFolio.Text;
                // The lookup values are non-empty here because ValidateChildren ran the Validating
                // handlers first in new mode, and in mode 2 they come from cargaDatos.
                pdatos.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                pdatos.Estado = _estado;
                pdatos.Fecha = dtFecha.Value;

                // The radio index doubles as the stored type: 0 Transferencia, 1 Cheque, matching
                // the designer's item values.
                pdatos.TipoReferencia = rgTipoReferencia.SelectedIndex;
                pdatos.Referencia = txtReferencia.Text;

                pdatos.IdTipoGasto = Convert.ToInt32(luTipoGasto.EditValue);
                pdatos.Concepto = txtConcepto.Text;
                pdatos.Beneficiario = txtBeneficiario.Text;

                // Every record saved from this form has sign -1 and origin tag "OTROSEGR", and it
                // is never marked as an advance.
                pdatos.Signo = -1;
                // txtMonedaCuenta is filled from the selected account's Moneda in
                // luCuenta_EditValueChanged.
                pdatos.MonedaBanco = txtMonedaCuenta.EditValue.ToString();
                pdatos.Moneda = luMoneda.Text;
                // Amount and total are the same single value typed in txtImporte.
                pdatos.ImporteMoneda = Convert.ToDecimal(txtImporte.EditValue);
                pdatos.TotalMoneda = Convert.ToDecimal(txtImporte.EditValue);

                // Empty for a new capture, because only the cancel path and cargaDatos assign the
                // reason.
                pdatos.MotivoCancelacion = _motivoCancelacion.ToUpper();
                pdatos.Origen = "OTROSEGR";
                pdatos.EsAnticipo = false;

                // Tipos cambio
                pdatos.LstTiposCambio = lstTiposCambio;

                pdatos.guardaDatos();
                // The key is read back so that an immediate print and later calls use the stored
                // record.
                Id = pdatos.IdBancos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the saved exchange rates for Id, mapping each row into a csTipoCambio with the
        /// row's own key as IdDocumento. It rebinds the grid, including when no rows come back and
        /// the list stays empty.
        /// </summary>
        private void cargaTiposCambio()
        {
            lstTiposCambio.Clear();
            csqlPartTipoCambioBancos qPartTiposCambio = new csqlPartTipoCambioBancos();
            using (DataTable dt = qPartTiposCambio.LeePartTipoCambioBancosxIdBanco(Id))
            {
                foreach (DataRow r in dt.Rows)
                {
                    csTipoCambio tc = new csTipoCambio();

                    tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(r, "IdPartTipoCambioBanco", null));
                    tc.DeMoneda = xBasic.AsignaCampo(r, "DeMoneda", null);
                    tc.AMoneda = xBasic.AsignaCampo(r, "AMoneda", null);
                    tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(r, "TipoCambio", null));

                    lstTiposCambio.Add(tc);
                }

                despliegaTiposCambio();
            }
        }

        /// <summary>
        /// Reads one bank record by Id and copies its fields into the editors. If no row exists,
        /// the fields keep the values initVars left, but the rates are still loaded. Errors are
        /// shown rather than thrown, so Load goes on to bloqueaCaptura.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlBancos qBancos = new csqlBancos();
                using (DataTable dt = qBancos.LeeBancosxId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow fila = dt.Rows[0];

                        // Kept in the field so rbtnImprimir_ItemClick can pass the record's state
                        // to the report viewer.
                        _estado = xBasic.AsignaCampo(fila, "Estado", null);
                        txtFolio.Text = xBasic.AsignaCampo(fila, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(fila, "Fecha", null));

                        // Setting these keys relies on cargaAuxiliares having bound the lookup
                        // tables already.
                        luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdCuentaBancaria", null));

                        rgTipoReferencia.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(fila, "TipoReferencia", null));
                        txtReferencia.Text = xBasic.AsignaCampo(fila, "Referencia", txtReferencia);

                        luTipoGasto.EditValue = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdTipoGasto", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdMoneda", null));
                        txtConcepto.Text = xBasic.AsignaCampo(fila, "Concepto", txtConcepto);
                        txtBeneficiario.Text = xBasic.AsignaCampo(fila, "Beneficiario", txtBeneficiario);
                        txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(fila, "ImporteMoneda", null));

                        // For a cancelled record, the stored reason is exposed through its own
                        // button, the red banner is shown, and cancelling again is prevented.
                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(fila, "MotivoCancelacion", null);

                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;

                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }

                // Carga de tipos de cambio asociados al egreso si es que tiene diferentes monedas
                cargaTiposCambio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del egreso: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the loaded record view-only. dtFecha is disabled because a DateTimePicker has no
        /// ReadOnly, and the grid view is locked so rates cannot be edited.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            rgTipoReferencia.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luTipoGasto.ReadOnly = true;
            luMoneda.ReadOnly = true;
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            txtConcepto.Bloquea();
            txtBeneficiario.ReadOnly = true;
            txtImporte.ReadOnly = true;
        }

        /// <summary>
        /// Checks the rate list beyond the per-field checks: it must be non-empty, and it stops at
        /// the first pair whose rate is zero or less. For example, a list whose second pair has
        /// rate 0 returns false with a message naming that pair's currencies.
        /// </summary>
        private bool revalida(out string error)
        {
            error = string.Empty;

            if (lstTiposCambio.Count <= 0)
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }
            else
            {
                foreach (csTipoCambio tc in lstTiposCambio)
                {
                    if (tc.TipoCambio <= 0)
                    {
                        error = "Favor de indicar el tipo de cambio para las monedas: " + tc.DeMoneda + " a " + tc.AMoneda;
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Order matters: buttons and formats first, then a reset, then the lookups, and only then
        /// mode-specific loading, because cargaDatos needs bound lookups and must not be wiped by
        /// initVars.
        /// </summary>
        private void OtrosEgresos_Load(object sender, EventArgs e)
        {
            asignaBotones();
            asignaDecimales();
            initVars();

            cargaAuxiliares();

            switch (TipoMovimiento)
            {
                case 1: // Nuevo
                    // An automatic folio needs no input, so the field is locked and focus starts
                    // at the date.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else { txtFolio.Focus(); }
                    break;
                case 2: // Edición y Lectura
                    cargaDatos();
                    bloqueaCaptura();
                    break;
            }
        }

        /// <summary>
        /// Forces a repaint after every size change.
        /// </summary>
        private void OtrosEgresos_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Shows the account as "Codigo - Banco"; for example, a row with Codigo "01" and Banco "X"
        /// is displayed as "01 - X". When the key matches no row, the default text stays.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit editor = (sender as SearchLookUpEdit);
            DataRowView row = editor.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Banco"]?.ToString();
            }
        }

        /// <summary>
        /// Skipped during reset. Setting _forzar before ShowPopup makes luCuenta_QueryPopUp cancel
        /// that popup and clear the flag. The selected account's Moneda is then copied into
        /// txtMonedaCuenta for configuraMonedas and guardarDatos.
        /// </summary>
        private void luCuenta_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) { return; }

            _forzar = true;
            luCuenta.ShowPopup();

            DataRowView row = luCuenta.Properties.GetRowByKeyValue(luCuenta.EditValue) as DataRowView;
            if (row != null) { txtMonedaCuenta.Text = row["Moneda"].ToString(); }
        }

        /// <summary>
        /// Cancels exactly one popup request after _forzar is set; later requests open normally.
        /// </summary>
        private void luCuenta_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Shows the expense type as "Codigo - Descripcion", falling back to the default text when
        /// no row matches.
        /// </summary>
        private void luTipoGasto_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit editor = (sender as SearchLookUpEdit);
            DataRowView row = editor.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// The rate list is rebuilt only when the currency editor loses focus, and not while the
        /// form is being reset.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando) { return; }
            configuraMonedas();
        }

        private void txtTipoCambio_Leave(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Closes the form.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disables the action buttons so a second click cannot save twice. It runs every
        /// Validating handler, then revalida, and re-enables the buttons on any failure. Only mode
        /// 1 saves, because asignaBotones hides this button in mode 2.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // ValidateChildren raises each child's Validating event; any handler that sets
            // e.Cancel makes it return false.
            if (!this.ValidateChildren())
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
                case 1: // Nuevo
                    try
                    {
                        // The connection opens immediately before guardarDatos, and the finally
                        // block closes it on success and on the catch's early return alike.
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
                            // PerformClick runs rbtnImprimir_ItemClick, which rethrows its errors,
                            // so a print failure lands in the catch below after the data is
                            // already saved.
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a print failure only Salir is re-enabled, and the form is not
                        // cleared, so the saved record stays on screen.
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");

                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // Limpia y habilita
                    _limpiando = true;
                    // With _limpiando raised, the Validating handlers that check it return early,
                    // so moving focus to dtFecha over empty fields reports no errors; the flag is
                    // lowered once the buttons are re-enabled.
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
        /// In mode 1 this discards the current capture by resetting the form. In mode 2 it asks for
        /// a non-empty reason, saves the record with state "C", prints when a format exists and
        /// closes the form. If the dialog is dismissed, every button except Aceptar is re-enabled.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            InputBoxValidation val;

            switch (TipoMovimiento)
            {
                case 1: // Nuevo
                    try
                    {
                        _limpiando = true;
                        // The reset runs under _limpiando for the same reason as after a save, so
                        // the cleared fields raise no validation errors.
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
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2: // Edición y Lectura
                    // Cleared first because csInputBox receives the field by reference and would
                    // otherwise start from an earlier value.
                    _motivoCancelacion = string.Empty;
                    // The validator returns an empty string to accept the text and a message to
                    // reject it, so an empty reason keeps the dialog from confirming.
                    val = delegate (string valor)
                    {
                        if (valor != "") { return ""; }
                        return "El motivo de cancelación no puede ser vacío";
                    };

                    if (csInputBox.Show("Cancelación de otros egresos", "Motivo de cancelación:", ref _motivoCancelacion, val, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // TipoMovimiento is 2 here, so guardarDatos stores state "C" along
                            // with the entered reason.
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
                            // Same rule as after a new save: printing happens only for a positive
                            // format id, and a print failure does not undo the cancellation.
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                        }

                        // Cierra
                        this.Close();
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 3: // Cancelación
                    break;
                case 4: // Recuperar el registro
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the report for the current Id and format, passing _estado so the viewer receives
        /// whether the record is cancelled. Errors are rethrown to the caller, including the
        /// automatic prints after a save.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                csVisorFormatos qVisorFormatos = new csVisorFormatos();
                qVisorFormatos.MuestraReporte(Id, Folio.IdFormato, _estado);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Visible only for cancelled records shown by cargaDatos; it opens the input box with the
        /// stored reason and no validator.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de otros egresos", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// Clears the previous error, then does nothing for automatic folios or during a reset.
        /// Otherwise the folio must be non-empty, and in new mode no existing bank record may
        /// already use it; finding any row marks the field and cancels focus change.
        /// </summary>
        private void txtFolio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando) { return; }
            else
            {
                if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del egreso de bancos"))
                {
                    //Checar que el folio ingresado no exista ya
                    if (TipoMovimiento == 1)
                    {
                        csqlBancos qBancos = new csqlBancos();
                        using (DataTable dt = qBancos.LeeBancosXFolio(txtFolio.Text))
                        {
                            if (dt.Rows.Count > 0)
                            {
                                errorProv.SetError(txtFolio, "El folio del egreso de bancos ya existe, favor de verificar");
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The picked date is formatted as day/month/year text and compared with Folio.Fecha by
        /// xBasic.mismoPeriodo. A date outside that period blocks leaving the field, and the error
        /// message names the expected period.
        /// </summary>
        private void dtFecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_limpiando) { return; }

            errorProv.SetError(dtFecha, string.Empty);

            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rejects both null and an empty string. The designer starts the editor at "", so an
        /// account that was never picked fails here.
        /// </summary>
        private void luCuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);

            if (_limpiando) { return; }

            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el egreso");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A reference is required for both transfers and cheques.
        /// </summary>
        private void txtReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);

            if (_limpiando) { return; }

            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de transferencia o cheque de referencia");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same empty check as the account: null or "" means no expense type was chosen.
        /// </summary>
        private void luTipoGasto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luTipoGasto, string.Empty);

            if (_limpiando) { return; }

            if (luTipoGasto.EditValue == null || luTipoGasto.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luTipoGasto, "Favor de indicar el tipo de gasto afectado por el egreso");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// initVars preselects key 1, so this fails only if the currency was cleared.
        /// </summary>
        private void luMoneda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando) { return; }

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el egreso");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The empty check and error marking are delegated to xBasic.EsCampoVacio with the message
        /// shown.
        /// </summary>
        private void txtConcepto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);

            if (_limpiando) { return; }

            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del egreso");
        }

        /// <summary>
        /// Requires a value greater than zero; for example 0.00 is rejected while 0.01 passes. The
        /// error is set on failure only.
        /// </summary>
        private void txtImporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_limpiando) { return; }

            if (txtImporte.EditValue == null || txtImporte.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtImporte, "Favor de indicar el importe del egreso");
                e.Cancel = true;
            }
            else
            {
                if (Convert.ToDecimal(txtImporte.EditValue) <= 0)
                {
                    errorProv.SetError(txtImporte, "El importe del egreso no puede ser cero, favor de verificar");
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Diseñador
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
        private DevExpress.XtraEditors.SearchLookUpEdit luTipoGasto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtMonedaCuenta;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtBeneficiario;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Starts with "c2" formats in InitializeComponent; asignaDecimales replaces them on Load.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtImporte;
        private System.Windows.Forms.GroupBox gbTiposCambio;
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        /// <summary>
        /// Cell editor for the rate column, with a four-decimal currency mask used both for editing
        /// and for display.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTiposCambio;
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
        /// Disposes the components container, which holds the tool tip and error provider, before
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
        /// Creates every control, lays them out in a nine-column table, and wires the Validating,
        /// Leave, lookup, ribbon click, Load and Resize handlers used above. The cancellation
        /// banner and the reason button start hidden until cargaDatos finds a cancelled record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtrosEgresos));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.gbTipoReferencia = new System.Windows.Forms.GroupBox();
            this.rgTipoReferencia = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.luTipoGasto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtImporte = new DevExpress.XtraEditors.SpinEdit();
            this.gbTiposCambio = new System.Windows.Forms.GroupBox();
            this.gTiposCambio = new DevExpress.XtraGrid.GridControl();
            this.gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTiposCambio = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMonedaCuenta = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbTipoReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            this.gbTiposCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.9645F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.6757F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.18956F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.67624F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.74798F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.98447F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.945954F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.78858F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.027005F));
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTipoReferencia, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCuenta, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.luTipoGasto, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtBeneficiario, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label9, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtImporte, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.gbTiposCambio, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMonedaCuenta, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label10, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 5, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85401F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85401F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.03843F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.85103F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.84942F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(895, 280);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 8);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 4);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(878, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // gbTipoReferencia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTipoReferencia, 2);
            this.gbTipoReferencia.Controls.Add(this.rgTipoReferencia);
            this.gbTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTipoReferencia.Location = new System.Drawing.Point(454, 69);
            this.gbTipoReferencia.Name = "gbTipoReferencia";
            this.gbTipoReferencia.Size = new System.Drawing.Size(242, 41);
            this.gbTipoReferencia.TabIndex = 4;
            this.gbTipoReferencia.TabStop = false;
            this.gbTipoReferencia.Text = "Tipo de referencia";
            // 
            // rgTipoReferencia
            // 
            this.rgTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgTipoReferencia.EditValue = 0;
            this.rgTipoReferencia.Location = new System.Drawing.Point(3, 17);
            this.rgTipoReferencia.Name = "rgTipoReferencia";
            this.rgTipoReferencia.Properties.Columns = 2;
            this.rgTipoReferencia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Transferencia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cheque")});
            this.rgTipoReferencia.Size = new System.Drawing.Size(236, 21);
            this.rgTipoReferencia.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cuenta bancaria";
            // 
            // luCuenta
            // 
            this.luCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCuenta, 3);
            this.luCuenta.EditValue = "";
            this.luCuenta.Location = new System.Drawing.Point(101, 79);
            this.luCuenta.Name = "luCuenta";
            this.luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuenta.Properties.NullText = "";
            this.luCuenta.Properties.PopupView = this.searchLookUpEdit1View;
            this.luCuenta.Size = new System.Drawing.Size(347, 20);
            this.luCuenta.TabIndex = 3;
            this.luCuenta.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCuenta_QueryPopUp);
            this.luCuenta.EditValueChanged += new System.EventHandler(this.luCuenta_EditValueChanged);
            this.luCuenta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCuenta_CustomDisplayText);
            this.luCuenta.Validating += new System.ComponentModel.CancelEventHandler(this.luCuenta_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(101, 39);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(116, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(782, 39);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(99, 21);
            this.dtFecha.TabIndex = 2;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(740, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fecha";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Tipo de gasto";
            // 
            // luTipoGasto
            // 
            this.luTipoGasto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luTipoGasto, 3);
            this.luTipoGasto.EditValue = "";
            this.luTipoGasto.Location = new System.Drawing.Point(314, 152);
            this.luTipoGasto.Name = "luTipoGasto";
            this.luTipoGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luTipoGasto.Properties.NullText = "";
            this.luTipoGasto.Properties.PopupView = this.gridView1;
            this.luTipoGasto.Size = new System.Drawing.Size(382, 20);
            this.luTipoGasto.TabIndex = 8;
            this.luTipoGasto.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luTipoGasto_CustomDisplayText);
            this.luTipoGasto.Validating += new System.ComponentModel.CancelEventHandler(this.luTipoGasto_Validating);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 5);
            this.txtConcepto.Decimales = 0;
            this.txtConcepto.Location = new System.Drawing.Point(314, 185);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(567, 21);
            this.txtConcepto.TabIndex = 9;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Beneficiario";
            // 
            // txtBeneficiario
            // 
            this.txtBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtBeneficiario, 5);
            this.txtBeneficiario.Location = new System.Drawing.Point(314, 218);
            this.txtBeneficiario.Name = "txtBeneficiario";
            this.txtBeneficiario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBeneficiario.Size = new System.Drawing.Size(567, 20);
            this.txtBeneficiario.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(731, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Importe";
            // 
            // txtImporte
            // 
            this.txtImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImporte.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtImporte.Location = new System.Drawing.Point(782, 252);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImporte.Properties.DisplayFormat.FormatString = "c2";
            this.txtImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.EditFormat.FormatString = "c2";
            this.txtImporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.Mask.EditMask = "c2";
            this.txtImporte.Size = new System.Drawing.Size(99, 20);
            this.txtImporte.TabIndex = 11;
            this.txtImporte.Validating += new System.ComponentModel.CancelEventHandler(this.txtImporte_Validating);
            // 
            // gbTiposCambio
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Controls.Add(this.gTiposCambio);
            this.gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTiposCambio.Location = new System.Drawing.Point(3, 116);
            this.gbTiposCambio.Name = "gbTiposCambio";
            this.tableLayoutPanel1.SetRowSpan(this.gbTiposCambio, 5);
            this.gbTiposCambio.Size = new System.Drawing.Size(214, 161);
            this.gbTiposCambio.TabIndex = 12;
            this.gbTiposCambio.TabStop = false;
            this.gbTiposCambio.Text = "Tipos de Cambio";
            // 
            // gTiposCambio
            // 
            this.gTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTiposCambio.Location = new System.Drawing.Point(3, 17);
            this.gTiposCambio.MainView = this.gvTiposCambio;
            this.gTiposCambio.Name = "gTiposCambio";
            this.gTiposCambio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTiposCambio});
            this.gTiposCambio.Size = new System.Drawing.Size(208, 141);
            this.gTiposCambio.TabIndex = 0;
            this.gTiposCambio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTiposCambio});
            // 
            // gvTiposCambio
            // 
            this.gvTiposCambio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTC_DeMoneda,
            this.colTC_AMoneda,
            this.colTC_TipoCambio});
            this.gvTiposCambio.GridControl = this.gTiposCambio;
            this.gvTiposCambio.Name = "gvTiposCambio";
            this.gvTiposCambio.OptionsView.ShowGroupPanel = false;
            // 
            // colTC_DeMoneda
            // 
            this.colTC_DeMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_DeMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_DeMoneda.Caption = "De moneda";
            this.colTC_DeMoneda.FieldName = "DeMoneda";
            this.colTC_DeMoneda.Name = "colTC_DeMoneda";
            this.colTC_DeMoneda.OptionsColumn.ReadOnly = true;
            this.colTC_DeMoneda.OptionsColumn.TabStop = false;
            this.colTC_DeMoneda.Visible = true;
            this.colTC_DeMoneda.VisibleIndex = 0;
            this.colTC_DeMoneda.Width = 68;
            // 
            // colTC_AMoneda
            // 
            this.colTC_AMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_AMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_AMoneda.Caption = "A moneda";
            this.colTC_AMoneda.FieldName = "AMoneda";
            this.colTC_AMoneda.Name = "colTC_AMoneda";
            this.colTC_AMoneda.OptionsColumn.ReadOnly = true;
            this.colTC_AMoneda.OptionsColumn.TabStop = false;
            this.colTC_AMoneda.Visible = true;
            this.colTC_AMoneda.VisibleIndex = 1;
            this.colTC_AMoneda.Width = 61;
            // 
            // colTC_TipoCambio
            // 
            this.colTC_TipoCambio.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_TipoCambio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_TipoCambio.Caption = "TC";
            this.colTC_TipoCambio.ColumnEdit = this.txtTiposCambio;
            this.colTC_TipoCambio.FieldName = "TipoCambio";
            this.colTC_TipoCambio.Name = "colTC_TipoCambio";
            this.colTC_TipoCambio.Visible = true;
            this.colTC_TipoCambio.VisibleIndex = 2;
            this.colTC_TipoCambio.Width = 54;
            // 
            // txtTiposCambio
            // 
            this.txtTiposCambio.AllowMouseWheel = false;
            this.txtTiposCambio.AutoHeight = false;
            this.txtTiposCambio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTiposCambio.Mask.EditMask = "c4";
            this.txtTiposCambio.Mask.UseMaskAsDisplayFormat = true;
            this.txtTiposCambio.Name = "txtTiposCambio";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(227, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Moneda cuenta";
            // 
            // txtMonedaCuenta
            // 
            this.txtMonedaCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonedaCuenta.Location = new System.Drawing.Point(314, 119);
            this.txtMonedaCuenta.Name = "txtMonedaCuenta";
            this.txtMonedaCuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonedaCuenta.Properties.ReadOnly = true;
            this.txtMonedaCuenta.Size = new System.Drawing.Size(134, 20);
            this.txtMonedaCuenta.TabIndex = 6;
            this.txtMonedaCuenta.TabStop = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(717, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Referencia";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencia.Location = new System.Drawing.Point(782, 79);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Size = new System.Drawing.Size(99, 20);
            this.txtReferencia.TabIndex = 5;
            this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtReferencia_Validating);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(517, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.EditValue = "";
            this.luMoneda.Location = new System.Drawing.Point(568, 119);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView2;
            this.luMoneda.Size = new System.Drawing.Size(128, 20);
            this.luMoneda.TabIndex = 7;
            this.luMoneda.Leave += new System.EventHandler(this.luMoneda_Leave);
            this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnMotivoCancelacion,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 6;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(895, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 3;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            this.rbtnMotivoCancelacion.Id = 4;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 5;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Otros egresos";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 438);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(895, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // OtrosEgresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 462);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "OtrosEgresos";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Otros egresos";
            this.Load += new System.EventHandler(this.OtrosEgresos_Load);
            this.Resize += new System.EventHandler(this.OtrosEgresos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbTipoReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            this.gbTiposCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
