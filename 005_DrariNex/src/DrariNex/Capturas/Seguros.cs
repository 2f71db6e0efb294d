/*
 * Maintains the insurance policy catalog in one window: the grid lists every policy, the text
 * fields hold one policy, and the ribbon buttons save, clear or delete it. The mode in
 * TipoMovimiento drives everything: ALTAS inserts, CAMBIOS edits the policy whose Id was picked,
 * and BAJAS is set only for the moment of a delete. Every write goes through the stored procedure
 * ActualizaSeguros in guardarDatos, inside a connection that the button handlers open and close.
 * The _limpiando flag is shared state that silences field validation while code clears or fills
 * the fields. Callers set TipoMovimiento, Id, Permiso and the button properties before the form
 * loads, because Load reads them.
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
  /// Insurance policies (civil liability, environment, cargo) that Carta Porte documents
  /// pick from. Principal opens it with no browser: the list is on the form, a double click
  /// loads a policy for editing (Cancelar deletes it) and saving returns to adding.
  /// </summary>
  public partial class Seguros : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// guardarDatos runs the procedure through this helper's ComandosDB, and the button handlers
    /// open and close its connection around each call.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Starts as ALTAS in the constructor. nuevoSeguro and seleccionaSeguro change it, and the
    /// delete path sets it to BAJAS for one call.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Key of the policy being edited. It is 0 while adding until guardarDatos reads the new id
    /// from the output parameter.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones ignores the user's rights and follows only BtnAltasVisible and
    /// BtnCancelarVisible.
    /// </summary>
    private bool _botonesProg;
    /// <summary>
    /// Replaced by the caller through Permiso. Its Altas, Cambios and Bajas flags decide which
    /// buttons are visible in each mode.
    /// </summary>
    private csPermiso permiso;
    #endregion

    public int TipoMovimiento
    {
      get { return _tipoMovimiento; }
      set { _tipoMovimiento = value; }
    }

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
    /// The captions start empty, so asignaBotones keeps the designer captions unless the caller
    /// sets its own.
    /// </summary>
    public Seguros()
    {
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      BtnAltasCaption = String.Empty;
      BtnCancelarCaption = String.Empty;

      permiso = new csPermiso();
      _tipoMovimiento = csGlobal.ALTAS;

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
      if (BtnAltasCaption != String.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;
      if (BtnCancelarCaption != String.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        return;
      }

      // A mode other than ALTAS or CAMBIOS leaves both buttons as designed. In ALTAS without the
      // Altas right, both buttons are hidden, so neither saving nor clearing is offered.
      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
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
      // Clears every field and error mark. Callers wrap this call in _limpiando so the Validating
      // handlers do not flag the now-empty Código and Descripción.
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargaAuxiliares()
    {
      cargaSeguros();
    }

    private void cargarDatos()
    {
      try
      {
        // Reads with the current Id, so Id must be set first. Seguros_Load relies on the caller's
        // Id, and seleccionaSeguro sets it from the grid row.
        using (DataTable dt = leeSeguro(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtDescripcion.Text = xBasic.AsignaCampo(row, "Descripcion", txtDescripcion);
            txtAseguradoraRespCivil.Text = xBasic.AsignaCampo(row, "AseguradoraRespCivil", txtAseguradoraRespCivil);
            txtPolizaRespCivil.Text = xBasic.AsignaCampo(row, "PolizaRespCivil", txtPolizaRespCivil);
            txtAseguradoraMedAmbiente.Text = xBasic.AsignaCampo(row, "AseguradoraMedAmbiente", txtAseguradoraMedAmbiente);
            txtPolizaRespMedAmbiente.Text = xBasic.AsignaCampo(row, "PolizaRespMedAmbiente", txtPolizaRespMedAmbiente);
            txtAseguradoraCarga.Text = xBasic.AsignaCampo(row, "AseguradoraCarga", txtAseguradoraCarga);
            txtPolizaRespCarga.Text = xBasic.AsignaCampo(row, "PolizaRespCarga", txtPolizaRespCarga);
            txtPrimaSeguroCarga.Text = xBasic.AsignaCampo(row, "PrimaSeguroCarga", txtPrimaSeguroCarga);
          }
        }
      }
      catch (Exception ex)
      {
        // The error is shown, not thrown, so the caller goes on with whatever fields were already
        // filled.
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del seguro: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaSeguros with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        // The order of this list matters: p_LastIdSeguro must stay last, because after the call
        // the new id is read from lstParams[Count - 1].
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraRespCivil", txtAseguradoraRespCivil, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespCivil", txtPolizaRespCivil, "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraMedAmbiente", txtAseguradoraMedAmbiente, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespMedAmbiente", txtPolizaRespMedAmbiente, "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraCarga", txtAseguradoraCarga, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespCarga", txtPolizaRespCarga, "Input", lstParams);
        // The premium is sent as the decimal parsed from Valor, not from the control itself. For
        // example, "1,234.50" is sent as 1234.50.
        xBasic.AsignaParams("p_PrimaSeguroCarga", aDecimal(txtPrimaSeguroCarga.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdSeguro", Id, "Input", lstParams);
        // Starts with the current Id, which is 0 when adding, and the procedure overwrites it.
        xBasic.AsignaParams("p_LastIdSeguro", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // Error(true) is called on the helper before rethrowing. Only the message reaches the
        // caller, which shows it in a MessageBox.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      // Commas are dropped as thousands separators and the text is parsed with the invariant
      // culture, so "1,234.5" gives 1234.5. Text that does not parse, such as an empty field,
      // gives 0m instead of an error.
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    /// <summary>
    /// csqlSeguros reads the whole list; the policy with this Id is taken from it.
    /// </summary>
    private DataTable leeSeguro(int idSeguro)
    {
      csqlSeguros qSeguros = new csqlSeguros();
      using (DataTable todos = qSeguros.LeeSeguros())
      {
        // Clone copies only the columns, so dt has the list's schema and holds just the rows whose
        // IdSeguro matches. cargarDatos uses the first of them.
        DataTable dt = todos.Clone();
        foreach (DataRow r in todos.Rows)
          if (Convert.ToInt32(r["IdSeguro"]) == idSeguro)
            dt.ImportRow(r);
        return dt;
      }
    }

    private void cargaSeguros()
    {
      csqlSeguros qSeguros = new csqlSeguros();
      // Binds a fresh table on each call. It runs on load and after every successful save or
      // delete, so the grid reflects the database.
      gSeguros.DataSource = qSeguros.LeeSeguros();
      // PopulateColumns rebuilds the columns from the data source, so the hiding must follow it.
      // The null check skips names the query does not return.
      gvSeguros.PopulateColumns();
      foreach (string columna in new string[] { "IdSeguro", "IdUsuario", "FechaCreacion", "FechaActualizacion" })
        if (gvSeguros.Columns[columna] != null) gvSeguros.Columns[columna].Visible = false;
    }

    /// <summary>
    /// Back to adding: the buttons follow the Altas right again.
    /// </summary>
    private void nuevoSeguro()
    {
      // The mode is set to ALTAS before initVars so Id goes back to 0. The caption "Limpiar"
      // replaces any caller caption, and Cancelar is shown or hidden together with Aceptar because
      // both depend on the Altas right.
      TipoMovimiento = csGlobal.ALTAS;
      _limpiando = true;
      initVars();
      _limpiando = false;
      txtCodigo.Desbloquea();
      rbtnCancelar.Caption = "Limpiar";
      rbtnAceptar.Visibility = permiso.Altas ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
      rbtnCancelar.Visibility = rbtnAceptar.Visibility;
    }

    /// <summary>
    /// Loads the focused policy for editing: Aceptar needs Cambios and Cancelar (delete) Bajas.
    /// </summary>
    private void seleccionaSeguro()
    {
      // This is null when no row is focused, for example when the list is empty, and then nothing
      // changes.
      DataRow fila = gvSeguros.GetFocusedDataRow();
      if (fila == null) return;

      // CAMBIOS is set before initVars so Id is not zeroed, and Id is then taken from the row. The
      // code field is locked so the key cannot change during the edit, and Cancelar becomes
      // Eliminar.
      TipoMovimiento = csGlobal.CAMBIOS;
      _limpiando = true;
      initVars();
      Id = Convert.ToInt32(xBasic.AsignaCampo(fila, "IdSeguro", null));
      cargarDatos();
      _limpiando = false;
      txtCodigo.Bloquea();
      rbtnCancelar.Caption = "Eliminar";
      rbtnAceptar.Visibility = permiso.Cambios ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
      rbtnCancelar.Visibility = permiso.Bajas ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
    }

    #endregion

    #region Eventos
    #region Forma
    private void Seguros_Load(object sender, EventArgs e)
    {
      // Buttons are set from the caller's settings and the rights before the grid is filled.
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
          _limpiando = true;
          cargarDatos();
          _limpiando = false;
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

      // ValidateChildren raises Validating on each child, and only Código and Descripción have
      // checks. If any check fails, the buttons are re-enabled and nothing is sent.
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

        // The connection is opened here and closed in finally, because guardarDatos does not open
        // it itself.
        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaSeguros");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Returning here skips the grid refresh and the mode change. finally still re-enables the
        // buttons and closes the connection, so the user's input stays on the form for another
        // try.
        return;
      }
      finally
      {
        this.rbtnAceptar.Enabled = true;
        this.rbtnCancelar.Enabled = true;
        this.rbtnSalir.Enabled = true;

        this.DB.ComandosDB.CierraConexion();
        Cursor.Current = Cursors.Default;
      }
      
      cargaSeguros();

      // Adding leaves the form open and cleared for the next record; editing closes it.
      if (TipoMovimiento == csGlobal.ALTAS)
      {
        _limpiando = true;
        initVars();
        txtCodigo.Focus();
        _limpiando = false;
      }
      else
      {
        // After an edit is saved the form stays open: nuevoSeguro switches back to adding with the
        // fields cleared.
        nuevoSeguro();
      }
    }

    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Salir stays enabled here, unlike in the Aceptar handler.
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
          // If the answer is No, the policy stays loaded in CAMBIOS mode and only the buttons are
          // re-enabled.
          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              // Sends p_TipoMov as BAJAS together with the loaded fields and Id.
              this.guardarDatos("ActualizaSeguros");

              cargaSeguros();
              nuevoSeguro();
            }
            catch (Exception ex)
            {
              // Going back to CAMBIOS keeps the still-loaded policy in edit mode, so a later
              // Aceptar updates it rather than deleting it.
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
    /// Set to true only around code that clears or fills the fields, and reset to false right
    /// after.
    /// </summary>
    private bool _limpiando = false;

    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      // The old mark is cleared first so it disappears once the field is filled, and EsCampoVacio
      // then checks the field again.
      this.errorProv.SetError(this.txtCodigo, "");
      xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código del seguro");
    }

    private void txtDescripcion_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      // Only Código and Descripción are checked. The other fields, including Prima, have no
      // Validating handler, so a premium that does not parse is saved as 0 through aDecimal.
      this.errorProv.SetError(this.txtDescripcion, "");
      xBasic.EsCampoVacio(errorProv, this.txtDescripcion, e, "Favor de capturar la descripción del seguro");
    }

    private void gSeguros_DoubleClick(object sender, EventArgs e)
    {
      // Loads the focused row in any mode, so unsaved input in the fields is replaced.
      seleccionaSeguro();
    }
    #endregion
    #endregion
  }
}
