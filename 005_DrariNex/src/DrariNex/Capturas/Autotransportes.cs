/*
 * Captures, edits and deletes one vehicle record for the Carta Porte through a ribbon form. The
 * caller sets TipoMovimiento, Id, Permiso and the button properties before showing the form,
 * because Load reads them. On Load, asignaBotones decides which ribbon buttons show, initVars
 * clears the controls, and in edit mode cargarDatos fills them from csqlAutotransportes by Id.
 * Aceptar validates every field, opens the DB connection, sends all values to the
 * ActualizaAutotransportes procedure through guardarDatos, and closes the connection in a finally
 * block. Cancelar either clears the form or deletes through that same procedure. The _limpiando
 * flag is shared by the load and clear paths and silences the Validating handlers while they run.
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
  /// Carta Porte vehicles: SCT permit, vehicle configuration, plates, year, weight and insurances.
  /// </summary>
  public partial class Autotransportes : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Handle used for every write and for opening and closing the connection. Reads in cargarDatos
    /// go through csqlAutotransportes instead.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Compared against csGlobal.ALTAS and CAMBIOS everywhere. The delete path switches it to BAJAS
    /// only for its call to guardarDatos and puts CAMBIOS back if that call fails.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// In edit mode this is the record read by cargarDatos and sent as p_IdAutotransporte. initVars
    /// sets it to 0 whenever the form is in add mode.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones applies BtnAltasVisible and BtnCancelarVisible and skips every
    /// permission check.
    /// </summary>
    private bool _botonesProg;
    /// <summary>
    /// Starts as a new csPermiso from the constructor and can be replaced through Permiso before
    /// Load. Only asignaBotones reads it.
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

    public Autotransportes()
    {
      // The database handle is created before InitializeComponent. No connection is opened here;
      // each save opens and closes its own.
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      // Empty captions mean the designer captions stay, because asignaBotones only overrides a
      // caption that is not String.Empty.
      BtnAltasCaption = String.Empty;
      BtnCancelarCaption = String.Empty;

      permiso = new csPermiso();

      InitializeComponent();
      // Sets the skin on the process-wide default look and feel, so it affects every form that
      // uses the default, not just this one.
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
        // Returning here means the caller's flags fully replace the Altas, Cambios and Bajas
        // rights.
        return;
      }

      // A TipoMovimiento other than ALTAS or CAMBIOS leaves both buttons as the designer made
      // them.
      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          // Without Altas both buttons hide, since in add mode Cancelar only clears the form and
          // has nothing else to do.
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
      // Clears leftover error marks as well as the values, so a cleared form shows no stale
      // warnings.
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargarDatos()
    {
      try
      {
        csqlAutotransportes db = new csqlAutotransportes();
        // The table is disposed when the block ends. If several rows came back, only the first one
        // is used.
        using (DataTable dt = db.LeeAutoTransporteXIdAutoTransporte(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtDescripcion.Text = xBasic.AsignaCampo(row, "Descripcion", txtDescripcion);
            txtPermisoSCT.Text = xBasic.AsignaCampo(row, "PermisoSCT", txtPermisoSCT);
            txtNumPermisoSCT.Text = xBasic.AsignaCampo(row, "NumPermisoSCT", txtNumPermisoSCT);
            txtConfigTransporte.Text = xBasic.AsignaCampo(row, "ConfigTransporte", txtConfigTransporte);
            txtPlacas.Text = xBasic.AsignaCampo(row, "Placas", txtPlacas);
            txtAnioVehiculo.Text = xBasic.AsignaCampo(row, "AnioVehiculo", txtAnioVehiculo);
            txtPesoBrutoVehicular.Text = xBasic.AsignaCampo(row, "PesoBrutoVehicular", txtPesoBrutoVehicular);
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
        // The error is shown but not rethrown. The form stays open with whatever fields were
        // filled before the failure.
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del autotransporte: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaAutotransportes with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        // Order matters: p_LastIdAutotransporte must stay the last entry, because the new id is
        // read from index Count - 1.
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", lstParams);
        xBasic.AsignaParams("p_PermisoSCT", txtPermisoSCT, "Input", lstParams);
        xBasic.AsignaParams("p_NumPermisoSCT", txtNumPermisoSCT, "Input", lstParams);
        xBasic.AsignaParams("p_ConfigTransporte", txtConfigTransporte, "Input", lstParams);
        xBasic.AsignaParams("p_Placas", txtPlacas, "Input", lstParams);
        xBasic.AsignaParams("p_AnioVehiculo", txtAnioVehiculo, "Input", lstParams);
        // Weight and premium go through aDecimal as numbers, while the other fields pass their
        // controls to AsignaParams.
        xBasic.AsignaParams("p_PesoBrutoVehicular", aDecimal(txtPesoBrutoVehicular.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraRespCivil", txtAseguradoraRespCivil, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespCivil", txtPolizaRespCivil, "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraMedAmbiente", txtAseguradoraMedAmbiente, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespMedAmbiente", txtPolizaRespMedAmbiente, "Input", lstParams);
        xBasic.AsignaParams("p_AseguradoraCarga", txtAseguradoraCarga, "Input", lstParams);
        xBasic.AsignaParams("p_PolizaRespCarga", txtPolizaRespCarga, "Input", lstParams);
        xBasic.AsignaParams("p_PrimaSeguroCarga", aDecimal(txtPrimaSeguroCarga.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdAutotransporte", Id, "Input", lstParams);
        // The output parameter starts with the current Id, which is 0 when adding.
        xBasic.AsignaParams("p_LastIdAutotransporte", Id, "Output", lstParams);

        // Assumes the connection is already open; both click handlers call AbreConexion first.
        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // Error(true) is called on the handle before a new Exception carrying only the message is
        // thrown. The click handlers then show that message.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Strips commas, then parses with invariant culture. For example "1,234.50" becomes "1234.50"
    /// and yields 1234.50, while "" or "abc" fail TryParse and yield 0.
    /// </summary>
    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    #endregion

    #region Eventos
    #region Forma
    private void Autotransportes_Load(object sender, EventArgs e)
    {
      asignaBotones();
      // initVars clears every control, so it runs before cargarDatos.
      initVars();

      // Only the add and edit modes get special handling; any other value just shows the cleared
      // form.
      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtDescripcion.Focus();
          break;
        case csGlobal.CAMBIOS:
          // The flag is raised while cargarDatos fills the fields, so Validating events fired
          // during the load mark no errors.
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

      // ValidateChildren runs every Validating handler below, and any one that sets e.Cancel makes
      // it return false. The buttons are then re-enabled so the user can correct the field.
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

        // Opening happens inside the try, so a failed open is reported like a failed save, and the
        // finally block still calls CierraConexion.
        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaAutotransportes");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The finally block still runs before this return, re-enabling the buttons. The form keeps
        // its mode and the typed data for a retry.
        return;
      }
      finally
      {
        this.rbtnAceptar.Enabled = true;
        this.rbtnCancelar.Enabled = true;
        this.rbtnSalir.Enabled = true;

        // The connection is closed on both success and failure, so each click uses its own
        // open-close cycle.
        this.DB.ComandosDB.CierraConexion();
        Cursor.Current = Cursors.Default;
      }

      // Adding leaves the form open and cleared for the next record; editing closes it.
      if (TipoMovimiento == csGlobal.ALTAS)
      {
        _limpiando = true;
        // In add mode initVars also puts Id back to 0, so the next Aceptar inserts a new record.
        initVars();
        txtDescripcion.Focus();
        _limpiando = false;
      }
      else
        this.Close();
    }

    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Salir stays enabled during a delete, unlike during a save.
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          // Adding: Cancelar only clears the form.
          _limpiando = true;
          initVars();
          txtDescripcion.Focus();
          _limpiando = false;

          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
        case csGlobal.CAMBIOS:
          // Deleting needs confirmation. Choosing No leaves the record and the form untouched.
          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              // The delete sends the same full parameter list as a save, with the current Id and
              // p_TipoMov set to BAJAS.
              this.guardarDatos("ActualizaAutotransportes");

              // Close is called inside the try, and the finally block below still runs after it.
              this.Close();
            }
            catch (Exception ex)
            {
              // Restoring CAMBIOS lets a later Aceptar update and a later Cancelar retry the
              // delete.
              TipoMovimiento = csGlobal.CAMBIOS;
              MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
              DB.ComandosDB.CierraConexion();
              Cursor.Current = Cursors.Default;
            }
          }

          // Runs whether the user chose No, the delete failed, or the form was already closed.
          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
      }
    }
    #endregion
    #region Validaciones
    /// <summary>
    /// Raised only around initVars and cargarDatos in the load, Aceptar and Cancelar paths, and
    /// always lowered right after.
    /// </summary>
    private bool _limpiando = false;

    private void txtDescripcion_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      // Clearing the mark first means a field the user has since filled loses its old error.
      this.errorProv.SetError(this.txtDescripcion, "");
      xBasic.EsCampoVacio(errorProv, this.txtDescripcion, e, "Favor de capturar la descripción del autotransporte");
    }

    private void txtPermisoSCT_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtPermisoSCT, "");
      xBasic.EsCampoVacio(errorProv, this.txtPermisoSCT, e, "Favor de capturar el tipo de permiso SCT");
    }

    private void txtNumPermisoSCT_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtNumPermisoSCT, "");
      xBasic.EsCampoVacio(errorProv, this.txtNumPermisoSCT, e, "Favor de capturar el número de permiso SCT");
    }

    private void txtConfigTransporte_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtConfigTransporte, "");
      xBasic.EsCampoVacio(errorProv, this.txtConfigTransporte, e, "Favor de capturar la configuración vehicular");
    }

    private void txtPlacas_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtPlacas, "");
      xBasic.EsCampoVacio(errorProv, this.txtPlacas, e, "Favor de capturar las placas");
      // The plate format is checked only when the empty check did not cancel, so an empty field
      // shows just the capture message and not both.
      if (!e.Cancel && !xBasic.PlacaValidas(txtPlacas.Text))
      {
        this.errorProv.SetError(this.txtPlacas, "Las placas no son válidas, favor de verificar");
        e.Cancel = true;
      }
    }
    #endregion
    #endregion
  }
}
