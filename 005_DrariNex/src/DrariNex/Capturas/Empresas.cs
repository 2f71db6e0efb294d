/*
 * Edits one row of the company catalog, adding, updating or deleting it according to
 * TipoMovimiento, which the caller sets before the form loads along with Id for an edit. On Load
 * the buttons are shaped by the caller's flags or the user's rights, the controls are cleared, and
 * an edit reads the row. Aceptar validates, opens the connection, sends every field to
 * ActualizaEmpresas and closes the connection. It then installs the schema of a newly added
 * company and clears the form or closes it. Cancelar clears when adding and deletes when editing,
 * and the _limpiando flag mutes the field validators during clears and loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dbase;
using DrariNex.Modelos;

namespace DrariNex.Capturas
{
  /// <summary>
  /// Companies catalog on the general connection ("dbConnection"). Adding a company also
  /// installs its schema through csEsquemasBD.InstalaEsquemaEmpresa with the new IdEmpresa.
  /// </summary>
  public partial class Empresas : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Shared by guardarDatos and the button handlers; each save opens the connection with
    /// AbreConexion and a finally block closes it with CierraConexion.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Read by asignaBotones, initVars, Load and both buttons; the delete path switches it to BAJAS
    /// and puts CAMBIOS back if the delete fails.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// On an edit this is the caller's company read by cargarDatos; after an insert it holds the
    /// new id, and only a value above zero triggers the schema install.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones ignores Permiso and uses only the two visibility flags.
    /// </summary>
    private bool _botonesProg;
    private csPermiso permiso;
    #endregion

    /// <summary>
    /// Values other than ALTAS and CAMBIOS leave the buttons as designed, load nothing and make
    /// Cancelar do nothing.
    /// </summary>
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
    /// Captions start empty so asignaBotones keeps the designer captions unless the caller supplies
    /// others.
    /// </summary>
    public Empresas()
    {
      this.DB = new DefineBase(String.Empty, 3, "");

      BtnAltasCaption = String.Empty;
      BtnCancelarCaption = String.Empty;

      permiso = new csPermiso();

      InitializeComponent();
      // Sets the default skin for the whole application, not only for this form.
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
      // An empty caption means keep the current one, so a caller cannot blank a button this way.
      if (BtnAltasCaption != String.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;
      if (BtnCancelarCaption != String.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      // The flags can only hide buttons. Both start false, so a caller that sets BotonesProg
      // without setting either flag hides Aceptar and Cancelar together.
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
        // Without the right to add, Cancelar is hidden too, because when adding it does nothing
        // but clear the form.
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

    /// <summary>
    /// Called on Load, after a successful add and by Cancelar when adding; it also removes any
    /// error marks left by the validators.
    /// </summary>
    private void initVars()
    {
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    /// <summary>
    /// Errors are shown rather than thrown, so the form stays open with whatever fields were
    /// already filled.
    /// </summary>
    private void cargarDatos()
    {
      try
      {
        csqlEmpresas db = new csqlEmpresas();
        using (DataTable dt = db.LeeEmpresasxId(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtRFC.Text = xBasic.AsignaCampo(row, "RFC", txtRFC);
            txtCURP.Text = xBasic.AsignaCampo(row, "CURP", txtCURP);
            txtNombre.Text = xBasic.AsignaCampo(row, "Nombre", txtNombre);
            txtDomicilio.Text = xBasic.AsignaCampo(row, "Domicilio", txtDomicilio);
            txtNumExt.Text = xBasic.AsignaCampo(row, "NumExt", txtNumExt);
            txtNumInt.Text = xBasic.AsignaCampo(row, "NumInt", txtNumInt);
            txtColonia.Text = xBasic.AsignaCampo(row, "Colonia", txtColonia);
            txtConexion.Text = xBasic.AsignaCampo(row, "Conexion", txtConexion);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la empresa: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaEmpresas with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        // The output parameter must stay last in this list, because the new id is read back from
        // lstParams[lstParams.Count - 1].
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_RFC", txtRFC, "Input", lstParams);
        xBasic.AsignaParams("p_CURP", txtCURP, "Input", lstParams);
        xBasic.AsignaParams("p_Nombre", txtNombre, "Input", lstParams);
        xBasic.AsignaParams("p_Domicilio", txtDomicilio, "Input", lstParams);
        xBasic.AsignaParams("p_NumExt", txtNumExt, "Input", lstParams);
        xBasic.AsignaParams("p_NumInt", txtNumInt, "Input", lstParams);
        xBasic.AsignaParams("p_Colonia", txtColonia, "Input", lstParams);
        xBasic.AsignaParams("p_Conexion", txtConexion, "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdEmpresa", Id, "Input", lstParams);
        // Seeded with the current Id, which is 0 when adding. If the procedure returns 7, Id
        // becomes 7 and the schema is installed for company 7. If it returns null, DBNull or 0, Id
        // stays 0 and the schema step is skipped.
        xBasic.AsignaParams("p_LastIdEmpresa", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // Only the message travels on; the caller shows it, and the caller's finally still closes
        // the connection.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    #endregion

    #region Eventos
    #region Forma
    /// <summary>
    /// asignaBotones runs first so the buttons are already set before any data is read.
    /// </summary>
    private void Empresas_Load(object sender, EventArgs e)
    {
      asignaBotones();
      // initVars clears every control, so it runs before cargarDatos.
      initVars();

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtRFC.Focus();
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

    /// <summary>
    /// Saves in two stages. The row is written under an open connection, and the schema install
    /// runs only after that connection is closed.
    /// </summary>
    private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The buttons stay disabled for the whole save so a second click cannot submit twice.
      this.rbtnAceptar.Enabled = false;
      this.rbtnCancelar.Enabled = false;
      this.rbtnSalir.Enabled = false;

      // ValidateChildren runs every Validating handler. If any of them cancels, the buttons come
      // back and nothing reaches the database.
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

        // Opening inside the try means a failed open is reported the same way as a failed save,
        // and the finally still calls CierraConexion.
        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaEmpresas");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The finally still runs after this return. The schema step and the clearing are skipped,
        // so the user keeps the data they entered.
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
      
      // A new company gets its schema once its row exists; an error here leaves the row.
      if (TipoMovimiento == csGlobal.ALTAS && Id > 0)
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          // Runs only for a new company with a real id. A failure is reported as a warning, and
          // the form then clears as after any successful add.
          new csEsquemasBD().InstalaEsquemaEmpresa(Id);
        }
        catch (Exception ex)
        {
          MessageBox.Show("La empresa se guardó, sin embargo, se presentó el siguiente problema al crear su esquema: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }

      // Adding leaves the form open and cleared for the next record; editing closes it.
      if (TipoMovimiento == csGlobal.ALTAS)
      {
        _limpiando = true;
        initVars();
        txtRFC.Focus();
        _limpiando = false;
      }
      else
        this.Close();
    }

    /// <summary>
    /// Salir is left enabled here, unlike in Aceptar, so the form can still be closed while the
    /// question is open.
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
          txtRFC.Focus();
          _limpiando = false;

          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
        case csGlobal.CAMBIOS:
          // The company in use cannot be deleted.
          if (this.Id == csGlobal.idEmpresa)
          {
            MessageBox.Show("No se puede eliminar la empresa en uso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            return;
          }

          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              this.guardarDatos("ActualizaEmpresas");

              // Close is called before the finally block, which still closes the connection.
              // TipoMovimiento stays BAJAS because the form is going away.
              this.Close();
            }
            catch (Exception ex)
            {
              // Restoring CAMBIOS lets a later Aceptar update the row instead of sending another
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

          // Reached after a "No" answer, after a failed delete and after a successful one while
          // the form closes.
          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
      }
    }
    #endregion
    #region Validaciones
    /// <summary>
    /// Set to true around initVars and cargarDatos; every Validating handler returns immediately
    /// while it is true.
    /// </summary>
    private bool _limpiando = false;

    private void txtRFC_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtRFC, "");
      xBasic.EsCampoVacio(errorProv, this.txtRFC, e, "Favor de capturar el RFC de la empresa");
      // rfcValido is checked only when EsCampoVacio has left e.Cancel false, so an empty RFC shows
      // only the capture message.
      if (!e.Cancel && !xBasic.rfcValido(txtRFC.Text))
      {
        this.errorProv.SetError(this.txtRFC, "El RFC de la empresa no es válido, favor de verificar");
        e.Cancel = true;
      }
    }

    private void txtNombre_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtNombre, "");
      xBasic.EsCampoVacio(errorProv, this.txtNombre, e, "Favor de capturar el nombre de la empresa");
    }

    private void txtConexion_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtConexion, "");
      xBasic.EsCampoVacio(errorProv, this.txtConexion, e, "Favor de capturar la cadena de conexión de la empresa");
    }
    #endregion
    #endregion
  }
}
