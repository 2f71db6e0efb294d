/*
 * Captures new supplier advance payments and cancels existing ones, each stored as an outgoing
 * bank movement. TipoMovimiento, Id, Folio and Permiso must be set before the form loads, because
 * Load reads them. On load, AsignaBotones, AsignaDecimales, InitVars and CargaAuxiliares prepare
 * the screen. In edit mode, CargaDatos and BloqueaCaptura then show the stored record read-only.
 * Aceptar checks every field and the exchange-rate list, saves through GuardarDatos inside an open
 * connection, prints if a format exists and clears the form. Cancelar on an existing record asks
 * for a reason and saves it as cancelled. The _limpiando flag stops validators and change handlers
 * from acting while fields are emptied.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Switches in Load, AsignaBotones, Aceptar and Cancelar handle only the Altas and
    /// EdicionCaptura movement types; any other TipoMovimiento value skips those branches.
    /// </summary>
    public class AnticipoProveedores : RibbonForm
    {
        /// <summary>
        /// Mode selector read throughout the form. Aceptar saves only in Altas mode; Cancelar
        /// clears the form in Altas and cancels the record in EdicionCaptura.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Key of the bank movement. It is reset to 0 by InitVars in Altas mode, and GuardarDatos
        /// overwrites it with the key the save returns. CargaDatos, CargaTiposCambio and printing
        /// read it.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An empty string keeps the designer caption of the accept button; AsignaBotones applies
        /// any other value.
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

        /// <summary>
        /// Honoured only when BotonesProg is true; false hides the accept button.
        /// </summary>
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
        /// When true, button visibility comes from BtnAltasVisible and BtnCancelarVisible, and the
        /// permission checks in AsignaBotones are skipped.
        /// </summary>
        public bool BotonesProg { set => _botonesProg = value; get => _botonesProg; }

        /// <summary>
        /// Fields are created before InitializeComponent, so no handler raised during control setup
        /// finds a null list or table. The extra constructor arguments of DB are passed through
        /// unchanged.
        /// </summary>
        public AnticipoProveedores()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _estado = string.Empty;
            _motivoCancelacion = string.Empty;
            permiso = new csPermiso();
            _fol = new csFolio();

            dtCuentas = new DataTable();
            dtProveedores = new DataTable();
            dtMonedas = new DataTable();
            lstTiposCambio = new List<csTipoCambio>();

            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Starts as a fresh csPermiso from the constructor unless a caller assigns Permiso.
        /// AsignaBotones reads its Altas and Bajas flags.
        /// </summary>
        csPermiso permiso { get; set; }

        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// Folio settings drive several steps. IdFormato &gt; 0 enables printing, Automatico locks
        /// the folio box and skips its validation, Fecha is the period that dtFecha must fall in,
        /// and IdFolio is sent on save.
        /// </summary>
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }

        /// <summary>
        /// Applies custom captions first, then visibility. Visibility comes either from the
        /// caller's flags or from the mode and permissions. Print is hidden whenever no format is
        /// configured.
        /// </summary>
        private void AsignaBotones()
        {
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
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    // In capture mode, a user without the Altas permission gets neither Aceptar
                    // nor Cancelar, so the form becomes view-only.
                    case (int)csGlobal.TipoMovimiento.Altas:

                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // An existing record is never re-saved, so Aceptar is hidden. Cancelar, which
                    // cancels the record, needs the Bajas permission.
                    case (int)csGlobal.TipoMovimiento.EdicionCaptura:

                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }

            // With IdFormato 0 or negative there is nothing to print, so the button is hidden
            // regardless of mode.
            if (Folio.IdFormato <= 0)
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Replaces the designer's fixed two-decimal currency format with the decimal count in
        /// csGlobal.k3, for the mask, display and edit formats alike.
        /// </summary>
        void AsignaDecimales()
        {
            txtImporte.Properties.Mask.EditMask = "c" + csGlobal.k3;
            txtImporte.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3;
            txtImporte.Properties.EditFormat.FormatString = "c" + csGlobal.k3;
        }

        /// <summary>
        /// Empties every control and error mark. In Altas mode it also drops Id, the exchange rates
        /// and _idFacCxP, so the next save creates a new movement instead of touching the last one.
        /// Print stays disabled until that save succeeds.
        /// </summary>
        void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == (int)csGlobal.TipoMovimiento.Altas)
            {
                Id = 0;
                lstTiposCambio.Clear();
                DespliegaTiposCambio();

                _idFacCxP = 0;

                rbtnImprimir.Enabled = false;
            }

            // Runs in both modes; in edit mode CargaDatos later replaces this default currency key
            // with the stored one.
            luMoneda.EditValue = 1;
        }

        /// <summary>
        /// Fills the account, supplier and currency lookups. The value member is the key stored on
        /// the record and the display member is Codigo. GuardarDatos and ConfiguraMonedas read
        /// luMoneda.Text, so they receive the currency Codigo.
        /// </summary>
        void CargaAuxiliares()
        {
            csqlCuentasBancarias c = new csqlCuentasBancarias();

            dtCuentas = c.LeeCuentasLookUp();

            luCuenta.Properties.DataSource = dtCuentas;
            luCuenta.Properties.ValueMember = "IdCuentaBancaria";
            luCuenta.Properties.DisplayMember = "Codigo";

            csqlProveedores p = new csqlProveedores();

            dtProveedores = p.LeeProveedorLookUp();

            luProveedor.Properties.DataSource = dtProveedores;
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Codigo";

            csqlSAT s = new csqlSAT();

            dtMonedas = s.LeeSATMonedas();

            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Setting DataSource to null first makes the grid drop its binding. Reassigning the same
        /// List instance, which raises no change notifications, then rebinds and shows its current
        /// items.
        /// </summary>
        void DespliegaTiposCambio()
        {
            gTiposCambio.DataSource = null;
            gTiposCambio.DataSource = lstTiposCambio;
            gTiposCambio.ForceInitialize();
        }

        /// <summary>
        /// Rebuilds the rate list from the account currency and the chosen currency through
        /// xBasic.CargaMonedas. Any rates typed earlier are discarded, and the new list instance is
        /// what Revalida and GuardarDatos see.
        /// </summary>
        void ConfiguraMonedas()
        {
            lstTiposCambio.Clear();

            lstTiposCambio = xBasic.CargaMonedas(txtMonedaCuenta.Text, luMoneda.Text);

            DespliegaTiposCambio();
        }

        /// <summary>
        /// Estado "A" creates the movement; any other mode writes "C", so calling this in edit mode
        /// records a cancellation with the loaded values and the reason. Callers open DB's
        /// connection before calling and close it afterwards.
        /// </summary>
        void GuardarDatos()
        {
            if (TipoMovimiento == (int)csGlobal.TipoMovimiento.Altas)
                _estado = "A";
            else
                _estado = "C";

            try
            {
                prBancosEgresos egr = new prBancosEgresos();

                egr.DBEgresos = DB;
                egr.TipoMovimiento = TipoMovimiento;
                egr.IdBancos = Id;
                egr.IdFolio = Folio.IdFolio;
                egr.FolioInterno = txtFolio.Text;
                egr.IdCuentaBancaria = Convert.ToInt32(luCuenta.EditValue);
                egr.Estado = _estado;
                egr.Fecha = dtFecha.Value;
                egr.TipoReferencia = rgTipoReferencia.SelectedIndex;
                egr.Referencia = txtReferencia.Text;
                egr.IdTipoGasto = 0;
                egr.IdProveedor = Convert.ToInt32(luProveedor.EditValue);
                egr.Concepto = txtConcepto.Text;
                egr.Beneficiario = txtBeneficiario.Text;
                // Fixed -1 sign and IdTipoGasto 0 mark every record saved here as an outgoing
                // movement without an expense type.
                egr.Signo = -1;
                egr.Moneda = luMoneda.Text;
                egr.MonedaBanco = txtMonedaCuenta.EditValue.ToString();
                // The same amount fills both ImporteMoneda and TotalMoneda.
                egr.ImporteMoneda = Convert.ToDecimal(txtImporte.EditValue);
                egr.TotalMoneda = Convert.ToDecimal(txtImporte.EditValue);
                // The reason is stored uppercased; it is empty for a new movement because the
                // constructor and Cancelar set it that way.
                egr.MotivoCancelacion = _motivoCancelacion.ToUpper();
                egr.Origen = "ANTPROV";
                egr.EsAnticipo = true;
                egr.IdFacCXP = _idFacCxP;
                egr.LstTiposCambio = lstTiposCambio;

                egr.guardaDatos();

                // Keeps the key returned by the save so that printing right afterwards targets the
                // stored record.
                Id = egr.IdBancos;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, which both callers show in their error box.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the stored rate rows of movement Id into lstTiposCambio. The row key goes into
        /// IdDocumento and the currency pair and rate are copied as read; an empty table leaves the
        /// grid empty.
        /// </summary>
        void CargaTiposCambio()
        {
            lstTiposCambio.Clear();

            csqlPartTipoCambioBancos ptcb = new csqlPartTipoCambioBancos();

            using (DataTable dt = ptcb.LeePartTipoCambioBancosxIdBanco(Id))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    csTipoCambio tc = new csTipoCambio();

                    tc.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartTipoCambioBanco"));
                    tc.DeMoneda = xBasic.AsignaCampo(dr, "DeMoneda");
                    tc.AMoneda = xBasic.AsignaCampo(dr, "AMoneda");
                    tc.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));

                    lstTiposCambio.Add(tc);
                }

                DespliegaTiposCambio();
            }
        }

        /// <summary>
        /// Reads the movement with key Id and copies its first row into the controls. Setting
        /// luCuenta.EditValue fires luCuenta_EditValueChanged, which fills the account currency
        /// box. The rates are loaded even when no row is found.
        /// </summary>
        void CargaDatos()
        {
            try
            {
                csqlBancos c = new csqlBancos();

                using (DataTable dt = c.LeeBancosxId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        _estado = xBasic.AsignaCampo(dr, "Estado");
                        // Kept so that a later cancellation writes back the same linked
                        // payable-invoice key.
                        _idFacCxP = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFacCxP"));

                        txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                        luCuenta.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCuentaBancaria"));
                        rgTipoReferencia.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(dr, "TipoReferencia"));
                        txtReferencia.Text = xBasic.AsignaCampo(dr, "Referencia", txtReferencia);
                        luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdProveedor"));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda"));
                        txtConcepto.Text = xBasic.AsignaCampo(dr, "Concepto", txtConcepto);
                        txtBeneficiario.Text = xBasic.AsignaCampo(dr, "Beneficiario", txtBeneficiario);
                        txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));

                        // For a cancelled record, the stored reason becomes viewable, the
                        // cancelled banner appears, and Cancelar is hidden so the movement cannot
                        // be cancelled twice.
                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }

                CargaTiposCambio();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del anticipo: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes every input read-only, the rate grid included; only the ribbon actions remain
        /// usable on an existing record.
        /// </summary>
        void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            rgTipoReferencia.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luProveedor.ReadOnly = true;
            luMoneda.ReadOnly = true;
            gvTiposCambio.OptionsBehavior.ReadOnly = true;
            txtConcepto.Bloquea();
            txtBeneficiario.ReadOnly = true;
            txtImporte.ReadOnly = true;
        }

        /// <summary>
        /// Requires at least one rate and a positive value in each. The first failing pair is
        /// reported; for example, a row with rate 0 yields the message ending in its DeMoneda and
        /// AMoneda codes.
        /// </summary>
        bool Revalida(out string error)
        {
            error = string.Empty;

            if (lstTiposCambio.Count <= 0)
            {
                error = "Favor de indicar los tipos de cambios aplicables al movimiento";
                return false;
            }
            else
                foreach (csTipoCambio tc in lstTiposCambio)
                {
                    if (tc.TipoCambio <= 0)
                    {
                        error = "Favor de indicar el tipo de cambio para las monedas: " + tc.DeMoneda +
                            " a " + tc.AMoneda;
                        return false;
                    }
                }

            return true;
        }

        #region EventosDelControl

        /// <summary>
        /// The order matters. Buttons and formats are set before the data, the lookups are filled
        /// before CargaDatos so that the stored keys resolve to rows, and the fields are locked
        /// only after loading.
        /// </summary>
        private void AnticipoProveedores_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            InitVars();
            CargaAuxiliares();

            switch (TipoMovimiento)
            {
                case (int)csGlobal.TipoMovimiento.Altas:

                    // With an automatic folio the user cannot type one, so focus skips to the
                    // date.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                        txtFolio.Focus();
                    break;

                case (int)csGlobal.TipoMovimiento.EdicionCaptura:

                    CargaDatos();
                    BloqueaCaptura();
                    break;
            }
        }

        /// <summary>
        /// Forces a repaint after each resize.
        /// </summary>
        private void AnticipoProveedores_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Shows "Codigo - Banco" for the selected account. When the key matches no row, for
        /// example after clearing, the default text stays.
        /// </summary>
        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (drv != null)
                e.DisplayText = drv.Row["Codigo"] + " - " + drv.Row["Banco"];
        }

        /// <summary>
        /// Ignored while clearing. ShowPopup raises QueryPopUp, which sees _forzar, cancels the
        /// popup and resets the flag, so no popup appears. The account's currency is then copied
        /// into the read-only box that ConfiguraMonedas reads.
        /// </summary>
        private void luCuenta_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luCuenta.ShowPopup();

            DataRowView drv = luCuenta.Properties.GetRowByKeyValue(luCuenta.EditValue) as DataRowView;

            if (drv != null)
                txtMonedaCuenta.Text = drv["Moneda"].ToString();
        }

        /// <summary>
        /// One-shot cancel; popups the user opens find _forzar false and open normally.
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
        /// Same display rule as the account lookup, using the supplier's Nombre.
        /// </summary>
        private void luProveedor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (drv != null)
                e.DisplayText = drv.Row["Codigo"] + " - " + drv.Row["Nombre"];
        }

        /// <summary>
        /// Each time focus leaves the currency field outside clearing, the rate list is rebuilt
        /// from the two currencies, replacing any rates already typed.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            ConfiguraMonedas();
        }

        private void txtTipoCambio_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region Eventos ribbon

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three buttons are disabled first so a second click cannot start another save. Every
        /// failure path re-enables the buttons it disabled. ValidateChildren runs each control's
        /// Validating handler before Revalida checks the rates.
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

            string resVal = string.Empty;

            if (!Revalida(out resVal))
            {
                MessageBox.Show(resVal, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                case (int)csGlobal.TipoMovimiento.Altas:

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened only for the save and closed in finally, on
                        // success or failure.
                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();

                        // Printing is allowed only once a record exists.
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        // rbtnImprimir_ItemClick rethrows its errors, so a failed print lands in
                        // the catch below. The data is already stored by then.
                        if (Folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente " +
                            "problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        // After a print failure the form is not cleared; only Salir is re-enabled,
                        // plus the print button enabled after the save.
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // _limpiando stays true while InitVars empties the fields and focus moves, so
                    // the Validating handlers do not flag the blank inputs.
                    _limpiando = true;
                    InitVars();
                    dtFecha.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;
                    break;
            }
        }

        /// <summary>
        /// Disables all actions while it runs. In Altas mode it discards the capture by clearing
        /// the form. In edit mode it cancels the stored movement and then closes the form.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case (int)csGlobal.TipoMovimiento.Altas:

                    try
                    {
                        _limpiando = true;
                        InitVars();
                        dtFecha.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " +
                            ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }

                    break;

                case (int)csGlobal.TipoMovimiento.EdicionCaptura:

                    //Cancelar
                    _motivoCancelacion = string.Empty;

                    InputBoxValidation validationDelegate = delegate (string val)
                    {
                        // An empty string from the delegate means the value is accepted; any other
                        // text is the error shown.
                        return val == "" ? "El motivo de cancelación no puede ser vacío" : "";
                    };

                    // The typed reason comes back through the ref argument, ready for GuardarDatos
                    // to uppercase and save.
                    if (csInputBox.Show("Cancelación de anticipos a proveedores", "Motivo de cancelación:",
                            ref _motivoCancelacion, validationDelegate, true, false) == DialogResult.OK)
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
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " +
                                ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente " +
                                "problema al imprimir el formato del documento: " + ex.Message + " intente realizar " +
                                "la impresión nuevamente");
                            // The form closes even after a print error, since this catch does not
                            // return.
                            rbtnSalir.Enabled = true;
                        }

                        Close();
                    }
                    else
                    {
                        // Dismissing the reason box restores the buttons; Aceptar stays disabled,
                        // since it is hidden in this mode.
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// Sends _estado with the key and format so the report reflects whether the movement is
        /// cancelled.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                csVisorFormatos vf = new csVisorFormatos();
                vf.MuestraReporte(Id, Folio.IdFormato, _estado);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Shows the stored reason with no validator; it changes only the field in memory and saves
        /// nothing.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de anticipos a proveedores", "Motivo de cancelación:",
                            ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// The error is cleared before any early return, so an old mark never lingers. Automatic
        /// folios and clearing skip the check. The uniqueness lookup runs only in Altas mode, since
        /// a loaded record's own folio already exists.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando)
                return;

            if (xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del egreso de bancos"))
                return;

            if (TipoMovimiento == (int)csGlobal.TipoMovimiento.Altas)
            {
                csqlBancos cb = new csqlBancos();

                using (DataTable dtExisteFolio = cb.LeeBancosXFolio(txtFolio.Text))
                {
                    if (dtExisteFolio.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio del egreso de bancos ya existe, favor de verificar");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The date is formatted as dd/MM/yyyy and compared with Folio.Fecha by mismoPeriodo; a
        /// date outside that period blocks the save.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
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
        /// Rejects both null and the empty string, which is the designer's initial EditValue.
        /// </summary>
        private void luCuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);
            if (_limpiando)
                return;

            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el anticipo");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A reference is mandatory, whether transfer or cheque.
        /// </summary>
        private void txtReferencia_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);

            if (_limpiando)
                return;

            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de transferencia o cheque de referencia");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same null-or-empty rule as the account lookup.
        /// </summary>
        private void luProveedor_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luProveedor, string.Empty);
            if (_limpiando)
                return;

            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar el proveedor al cual se le aplicará el anticipio");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same null-or-empty rule; InitVars normally presets key 1, so this mostly catches a
        /// cleared field.
        /// </summary>
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando)
                return;

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el anticipo");
                e.Cancel = true;
                return;
            }
        }

        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {

        }

        private void txtTipoCambioMXN_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// EsCampoVacio marks the error and cancels when the concept is blank.
        /// </summary>
        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando)
                return;

            if (xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del anticipo"))
                return;
            
        }

        /// <summary>
        /// Requires a value and then a positive amount; 0 and negative amounts both get the
        /// zero-amount message.
        /// </summary>
        private void txtImporte_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtImporte, string.Empty);
            if (_limpiando)
                return;

            if (txtImporte.EditValue == null || txtImporte.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtImporte, "Favor de indicar el importe del anticipo");
                e.Cancel = true;
                return;
            }

            if (Convert.ToDecimal(txtImporte.EditValue) <= 0)
            {
                errorProv.SetError(txtImporte, "El importe del anticipo no puede ser cero, favor de verificar");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// components owns the tooltip and error provider created in InitializeComponent.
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
        /// Builds the layout and wires handlers. The reference radio values 0 Transferencia and 1
        /// Cheque are stored as TipoReferencia. The rate grid's column FieldNames match
        /// csTipoCambio properties, and only the TC column is editable. The cancellation-reason
        /// button and cancelled banner start hidden.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnticipoProveedores));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.gbTipoReferencia = new System.Windows.Forms.GroupBox();
            this.rgTipoReferencia = new DevExpress.XtraEditors.RadioGroup();
            this.txtImporte = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.luProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.gbTiposCambio = new System.Windows.Forms.GroupBox();
            this.gTiposCambio = new DevExpress.XtraGrid.GridControl();
            this.gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTiposCambio = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMonedaCuenta = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario.Properties)).BeginInit();
            this.gbTiposCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).BeginInit();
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.13799F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.9917F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.18596F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.75302F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.88717F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.20076F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.74563F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.10363F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.9941422F));
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTipoReferencia, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtImporte, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCuenta, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.luProveedor, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtBeneficiario, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label9, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.gbTiposCambio, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMonedaCuenta, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.84731F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73913F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.73559F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(895, 271);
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
            this.lblCancelado.Location = new System.Drawing.Point(3, 3);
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
            this.gbTipoReferencia.Location = new System.Drawing.Point(423, 65);
            this.gbTipoReferencia.Name = "gbTipoReferencia";
            this.gbTipoReferencia.Size = new System.Drawing.Size(236, 42);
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
            this.rgTipoReferencia.Size = new System.Drawing.Size(230, 22);
            this.rgTipoReferencia.TabIndex = 0;
            // 
            // txtImporte
            // 
            this.txtImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtImporte.Location = new System.Drawing.Point(761, 242);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImporte.Properties.DisplayFormat.FormatString = "c2";
            this.txtImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.EditFormat.FormatString = "c2";
            this.txtImporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.Mask.EditMask = "c2";
            this.txtImporte.Size = new System.Drawing.Size(120, 20);
            this.txtImporte.TabIndex = 11;
            this.txtImporte.Validating += new System.ComponentModel.CancelEventHandler(this.txtImporte_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 79);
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
            this.luCuenta.Location = new System.Drawing.Point(102, 76);
            this.luCuenta.Name = "luCuenta";
            this.luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuenta.Properties.NullText = "";
            this.luCuenta.Properties.PopupView = this.searchLookUpEdit1View;
            this.luCuenta.Size = new System.Drawing.Size(315, 20);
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
            this.label2.Location = new System.Drawing.Point(67, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(102, 36);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(119, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(761, 36);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(120, 21);
            this.dtFecha.TabIndex = 2;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(719, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fecha";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencia.Location = new System.Drawing.Point(761, 76);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Size = new System.Drawing.Size(120, 20);
            this.txtReferencia.TabIndex = 5;
            this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtReferencia_Validating);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(696, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Referencia";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(255, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Proveedor";
            // 
            // luProveedor
            // 
            this.luProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luProveedor, 5);
            this.luProveedor.EditValue = "";
            this.luProveedor.Location = new System.Drawing.Point(318, 146);
            this.luProveedor.Name = "luProveedor";
            this.luProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luProveedor.Properties.NullText = "";
            this.luProveedor.Properties.PopupView = this.gridView1;
            this.luProveedor.Size = new System.Drawing.Size(563, 20);
            this.luProveedor.TabIndex = 8;
            this.luProveedor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luProveedor_CustomDisplayText);
            this.luProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.luProveedor_Validating);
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
            this.label5.Location = new System.Drawing.Point(259, 181);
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
            this.txtConcepto.Location = new System.Drawing.Point(318, 177);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(563, 21);
            this.txtConcepto.TabIndex = 9;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Beneficiario";
            // 
            // txtBeneficiario
            // 
            this.txtBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtBeneficiario, 5);
            this.txtBeneficiario.Location = new System.Drawing.Point(318, 208);
            this.txtBeneficiario.Name = "txtBeneficiario";
            this.txtBeneficiario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBeneficiario.Size = new System.Drawing.Size(563, 20);
            this.txtBeneficiario.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(710, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Importe";
            // 
            // gbTiposCambio
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Controls.Add(this.gTiposCambio);
            this.gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTiposCambio.Location = new System.Drawing.Point(3, 144);
            this.gbTiposCambio.Name = "gbTiposCambio";
            this.tableLayoutPanel1.SetRowSpan(this.gbTiposCambio, 4);
            this.gbTiposCambio.Size = new System.Drawing.Size(218, 124);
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
            this.gTiposCambio.Size = new System.Drawing.Size(212, 104);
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
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.EditValue = "";
            this.luMoneda.Location = new System.Drawing.Point(556, 115);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView2;
            this.luMoneda.Size = new System.Drawing.Size(103, 20);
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
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(505, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Moneda";
            // 
            // txtMonedaCuenta
            // 
            this.txtMonedaCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonedaCuenta.Location = new System.Drawing.Point(318, 115);
            this.txtMonedaCuenta.Name = "txtMonedaCuenta";
            this.txtMonedaCuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonedaCuenta.Properties.ReadOnly = true;
            this.txtMonedaCuenta.Size = new System.Drawing.Size(99, 20);
            this.txtMonedaCuenta.TabIndex = 6;
            this.txtMonedaCuenta.TabStop = false;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(231, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Moneda cuenta";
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
            this.rPageInicio.Text = "Anticipos a proveedores";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 429);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(895, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // AnticipoProveedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 453);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "AnticipoProveedores";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Anticipos a proveedores";
            this.Load += new System.EventHandler(this.AnticipoProveedores_Load);
            this.Resize += new System.EventHandler(this.AnticipoProveedores_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbTipoReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario.Properties)).EndInit();
            this.gbTiposCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Passed to the save object and opened and closed around each save.
        /// </summary>
        private Dbase.DefineBase DB;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// "A" or "C"; set by GuardarDatos or read by CargaDatos, and passed to the report viewer.
        /// </summary>
        private string _estado;
        private string _motivoCancelacion;
        private csFolio _fol;
        private DataTable dtCuentas;
        private DataTable dtProveedores;
        private DataTable dtMonedas;
        /// <summary>
        /// Shared by the rate grid, Revalida and GuardarDatos. ConfiguraMonedas replaces the
        /// instance, so DespliegaTiposCambio must run after each replacement.
        /// </summary>
        private List<csTipoCambio> lstTiposCambio;
        private int _tipoMovimiento;
        private int _id;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// True only during programmatic clearing; validators and the account and currency handlers
        /// return early while it is set.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set just before the programmatic ShowPopup so QueryPopUp cancels exactly that one popup.
        /// </summary>
        private bool _forzar;
        /// <summary>
        /// Zero for new movements; loaded from the record in edit mode and sent back on save.
        /// </summary>
        private int _idFacCxP;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraEditors.SpinEdit txtImporte;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtMonedaCuenta;
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTiposCambio;
        private System.Windows.Forms.GroupBox gbTiposCambio;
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
    }
}
