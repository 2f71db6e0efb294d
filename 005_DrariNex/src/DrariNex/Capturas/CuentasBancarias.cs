/*
 * Adds, edits or deletes one bank account record, depending on the TipoMovimiento and Id the
 * caller sets before showing the form. Load hides buttons by rights, fills the currency list,
 * clears the fields and, when editing, reads the record and locks the code and currency. Aceptar
 * validates every control, then sends all values to the ActualizaCuentasBancarias procedure inside
 * a connection the handler opens and closes. Cancelar clears the form when adding; when editing it
 * deletes by reusing that same procedure with the mode switched to BAJAS. The shared _limpiando
 * flag mutes the validators whenever fields are cleared or filled by code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Dbase;

namespace DrariNex.Capturas
{
  /// <summary>
  /// Bank accounts catalog (cash boxes included). The currency is fixed once the account has
  /// movements: the code and currency lock when editing.
  /// </summary>
  public partial class CuentasBancarias : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Created in the constructor; its ComandosDB opens, runs and closes the save and delete calls.
    /// </summary>
    private DefineBase DB;
    private int _tipoMovimiento;
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    private bool _botonesProg;
    private csPermiso permiso;
    #endregion

    /// <summary>
    /// Read once at Load and on every button click; only ALTAS and CAMBIOS are handled, and it is
    /// switched to BAJAS only for the length of a delete.
    /// </summary>
    public int TipoMovimiento
    {
      get { return _tipoMovimiento; }
      set { _tipoMovimiento = value; }
    }

    /// <summary>
    /// Must hold the account's id before an edit opens; after a successful insert it takes the id
    /// the procedure returns.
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
    /// When true, the caller's BtnAltasVisible and BtnCancelarVisible decide visibility and the
    /// user's rights in Permiso are not consulted.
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

    /// <summary>
    /// DB is built before InitializeComponent. The skin is set on the global default look and feel,
    /// so it applies to every DevExpress form, not just this one.
    /// </summary>
    public CuentasBancarias()
    {
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      BtnAltasCaption = String.Empty;
      BtnCancelarCaption = String.Empty;

      permiso = new csPermiso();

      InitializeComponent();
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }

    #region Funciones y Procedimientos

    /// <summary>
    /// Captions come from the caller; BotonesProg makes the caller's visibility flags win over the
    /// user's rights. Adding needs Altas; editing needs Cambios for Aceptar and Bajas for Cancelar,
    /// which deletes.
    /// </summary>
    private void asignaBotones()
    {
      // An empty caption keeps the designer text, so Aceptar and Cancelar show unless the caller
      // overrides them.
      if (BtnAltasCaption != String.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;
      if (BtnCancelarCaption != String.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      // The visibility flags can only hide buttons, never show ones hidden elsewhere, and the
      // return skips the rights check entirely.
      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        return;
      }

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          // Without Altas both buttons go, since in this mode Cancelar only clears a form that
          // could never be saved.
          if (!permiso.Altas)
          {
            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          }
          break;
        case csGlobal.CAMBIOS:
          if (!permiso.Cambios)
            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          if (!permiso.Bajas)
            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          break;
      }
    }

    private void initVars()
    {
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargaAuxiliares()
    {
      csqlSAT qSAT = new csqlSAT();
      // Codigo is both the stored and the shown value, so EditValue holds the currency code string
      // later sent as p_Moneda.
      luMoneda.Properties.DataSource = qSAT.LeeSATMonedas();
      luMoneda.Properties.ValueMember = "Codigo";
      luMoneda.Properties.DisplayMember = "Codigo";
    }

    /// <summary>
    /// Errors are shown, not thrown, so Load still goes on to lock the code and currency even when
    /// the read fails.
    /// </summary>
    private void cargarDatos()
    {
      try
      {
        csqlCuentasBancarias db = new csqlCuentasBancarias();
        using (DataTable dt = db.LeeCuentaBancariaXId(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            luMoneda.EditValue = xBasic.AsignaCampo(row, "Moneda", null);
            // EsCaja arrives as text; esVerdadero turns "1" or "True" into a checked box.
            chkEsCaja.Checked = esVerdadero(xBasic.AsignaCampo(row, "EsCaja", null));
            txtBanco.Text = xBasic.AsignaCampo(row, "Banco", txtBanco);
            txtRFC.Text = xBasic.AsignaCampo(row, "RFC", txtRFC);
            txtCuenta.Text = xBasic.AsignaCampo(row, "Cuenta", txtCuenta);
            txtClabe.Text = xBasic.AsignaCampo(row, "Clabe", txtClabe);
            txtSaldoInicial.Text = xBasic.AsignaCampo(row, "SaldoInicial", txtSaldoInicial);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la cuenta bancaria: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaCuentasBancarias with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        // Order matters: the output parameter must stay last, because the new id is read by
        // position after the call.
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        // Convert.ToString on a null EditValue gives an empty string rather than throwing.
        xBasic.AsignaParams("p_Moneda", Convert.ToString(luMoneda.EditValue), "Input", lstParams);
        xBasic.AsignaParams("p_EsCaja", chkEsCaja, "Input", lstParams);
        xBasic.AsignaParams("p_Banco", txtBanco, "Input", lstParams);
        xBasic.AsignaParams("p_RFC", txtRFC, "Input", lstParams);
        xBasic.AsignaParams("p_Cuenta", txtCuenta, "Input", lstParams);
        xBasic.AsignaParams("p_Clabe", txtClabe, "Input", lstParams);
        // The decimal value is parsed from Valor, so "1,250.75" is sent as 1250.75 and unparsable
        // text as 0.
        xBasic.AsignaParams("p_SaldoInicial", aDecimal(txtSaldoInicial.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdCuentaBancaria", Id, "Input", lstParams);
        // Seeded with the current Id; after an insert the procedure's value replaces Id only if it
        // is non-null and non-zero.
        xBasic.AsignaParams("p_LastIdCuentaBancaria", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // The error is passed on as a new exception carrying only the message, which the button
        // handlers show in their boxes.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Example: "1", "true" and "TRUE" give true; "0", "False" or an empty string give false.
    /// </summary>
    private static bool esVerdadero(string valor)
    {
      return valor == "1" || valor.Equals("True", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Commas are dropped before an invariant parse, so "1,234.50" gives 1234.50; empty or
    /// non-numeric text gives 0.
    /// </summary>
    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    #endregion

    #region Eventos
    #region Forma
    /// <summary>
    /// Buttons are set first so rights apply before any data appears; auxiliaries load before
    /// initVars so the currency list exists before values are assigned.
    /// </summary>
    private void CuentasBancarias_Load(object sender, EventArgs e)
    {
      asignaBotones();
      cargaAuxiliares();
      // initVars clears every control, so it runs before cargarDatos.
      initVars();

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtCodigo.Focus();
          break;
        case csGlobal.CAMBIOS:
          // The flag keeps the validators quiet while cargarDatos writes into the fields.
          _limpiando = true;
          cargarDatos();
          _limpiando = false;
          // Locking the code and currency keeps an edit from changing the account's key or its
          // fixed currency.
          txtCodigo.Bloquea();
          luMoneda.ReadOnly = true;
          break;
      }
    }
    #endregion
    #region Botones
    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }

    private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The buttons stay disabled for the whole save so a second click cannot submit twice.
      this.rbtnAceptar.Enabled = false;
      this.rbtnCancelar.Enabled = false;
      this.rbtnSalir.Enabled = false;

      // ValidateChildren runs every Validating handler; any cancel re-enables the buttons and
      // stops the save.
      if (this.ValidateChildren() == false)
      {
        this.rbtnAceptar.Enabled = true;
        this.rbtnCancelar.Enabled = true;
        this.rbtnSalir.Enabled = true;
        return;
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;

        // guardarDatos does not open a connection itself, so it must be opened here first.
        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaCuentasBancarias");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The return still runs the finally block, and the form stays open with the entered values
        // for correction.
        return;
      }
      finally
      {
        this.rbtnAceptar.Enabled = true;
        this.rbtnCancelar.Enabled = true;
        this.rbtnSalir.Enabled = true;

        // Closing in finally releases the connection on success and failure alike.
        this.DB.ComandosDB.CierraConexion();
        Cursor.Current = Cursors.Default;
      }

      // Adding leaves the form open and cleared for the next record; editing closes it.
      if (TipoMovimiento == csGlobal.ALTAS)
      {
        _limpiando = true;
        initVars();
        txtCodigo.Focus();
        _limpiando = false;
      }
      else
        this.Close();
    }

    /// <summary>
    /// Salir is left enabled so the form can be closed while Cancelar is working.
    /// </summary>
    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          // Adding: Cancelar only clears the form.
          _limpiando = true;
          initVars();
          txtCodigo.Focus();
          _limpiando = false;

          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
        case csGlobal.CAMBIOS:
          // Answering No skips the delete and only re-enables the buttons.
          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              this.guardarDatos("ActualizaCuentasBancarias");

              // Close runs only after the procedure succeeded; on failure the form stays open.
              this.Close();
            }
            catch (Exception ex)
            {
              // Restoring CAMBIOS keeps the form in edit mode so a later Aceptar updates rather
              // than deletes.
              TipoMovimiento = csGlobal.CAMBIOS;
              MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
              DB.ComandosDB.CierraConexion();
              Cursor.Current = Cursors.Default;
            }
          }

          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
      }
    }
    #endregion
    #region Validaciones
    /// <summary>
    /// Shared by both validators and set by Load, Aceptar and Cancelar around clearing or filling.
    /// </summary>
    private bool _limpiando = false;

    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      // The duplicate lookup runs only when EsCampoVacio returns false for the code field.
      if (!xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código de la cuenta"))
      {
        // Uniqueness is checked only when adding; the code is locked when editing.
        if (TipoMovimiento == csGlobal.ALTAS)
        {
          csqlCuentasBancarias db = new csqlCuentasBancarias();
          // Any returned row means the code is already taken, so focus stays on the field and the
          // save is blocked.
          using (DataTable dt = db.LeeCuentaxCodigo(this.txtCodigo.Text))
          {
            if (dt.Rows.Count > 0)
            {
              this.errorProv.SetError(this.txtCodigo, "El código de la cuenta ya existe, favor de verificar");
              e.Cancel = true;
            }
          }
        }
      }
    }

    private void luMoneda_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.luMoneda, "");
      // An empty string counts as no choice, matching the blank NullText, so a cleared lookup also
      // fails here.
      if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
      {
        this.errorProv.SetError(this.luMoneda, "Favor de indicar la moneda de la cuenta");
        e.Cancel = true;
      }
    }
    #endregion
    #endregion
  }
}
