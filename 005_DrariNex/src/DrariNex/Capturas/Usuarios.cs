using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dbase;

namespace DrariNex.Capturas
{
  /// <summary>
  /// User catalog. The password is stored as xBasic.Encrypt(clave), what Autenticacion compares
  /// the typed password with. When editing, an empty password keeps the stored one.
  /// In ActualizaUsuarios p_IdUsuario is the user being saved, not the one saving.
  /// </summary>
  public partial class Usuarios : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    private DefineBase DB;
    private int _tipoMovimiento;
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    private bool _botonesProg;
    private csPermiso permiso;
    private string _claveGuardada = string.Empty;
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

    public Usuarios()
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
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargaAuxiliares()
    {
      csqlRoles qRoles = new csqlRoles();
      luRol.Properties.DataSource = qRoles.LeeRolesTodos();
      luRol.Properties.ValueMember = "IdRol";
      luRol.Properties.DisplayMember = "Descripcion";
    }

    private void cargarDatos()
    {
      try
      {
        csqlUsuarios db = new csqlUsuarios();
        using (DataTable dt = db.LeeUsuariosxID(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtNombre.Text = xBasic.AsignaCampo(row, "Nombre", txtNombre);
            txtApellidoPaterno.Text = xBasic.AsignaCampo(row, "ApellidoPaterno", txtApellidoPaterno);
            txtApellidoMaterno.Text = xBasic.AsignaCampo(row, "ApellidoMaterno", txtApellidoMaterno);
            txtCorreo.Text = xBasic.AsignaCampo(row, "Correo", txtCorreo);
            luRol.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdRol", null));
            _claveGuardada = xBasic.AsignaCampo(row, "Clave", null);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del usuario: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaUsuarios with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Nombre", txtNombre, "Input", lstParams);
        xBasic.AsignaParams("p_ApellidoPat", txtApellidoPaterno, "Input", lstParams);
        xBasic.AsignaParams("p_ApellidoMat", txtApellidoMaterno, "Input", lstParams);
        xBasic.AsignaParams("p_Correo", txtCorreo, "Input", lstParams);
        xBasic.AsignaParams("p_IdRol", Convert.ToInt32(luRol.EditValue), "Input", lstParams);
        // An edit with no new password keeps the stored (already encrypted) one.
        xBasic.AsignaParams("p_Clave", txtClave.Text == string.Empty ? _claveGuardada : xBasic.Encrypt(txtClave.Text), "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", Id, "Input", lstParams);
        xBasic.AsignaParams("p_LastIdUsuario", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    #endregion

    #region Eventos
    #region Forma
    private void Usuarios_Load(object sender, EventArgs e)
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
          _limpiando = true;
          cargarDatos();
          _limpiando = false;
          txtCodigo.Bloquea();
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

        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaUsuarios");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              this.guardarDatos("ActualizaUsuarios");

              this.Close();
            }
            catch (Exception ex)
            {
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
    private bool _limpiando = false;

    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      if (!xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código del usuario"))
      {
        // Uniqueness is checked only when adding; the code is locked when editing.
        if (TipoMovimiento == csGlobal.ALTAS)
        {
          csqlUsuarios db = new csqlUsuarios();
          using (DataTable dt = db.LeeUsuariosxCodigo(this.txtCodigo.Text))
          {
            if (dt.Rows.Count > 0)
            {
              this.errorProv.SetError(this.txtCodigo, "El código del usuario ya existe, favor de verificar");
              e.Cancel = true;
            }
          }
        }
      }
    }

    private void txtNombre_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtNombre, "");
      xBasic.EsCampoVacio(errorProv, this.txtNombre, e, "Favor de capturar el nombre del usuario");
    }

    private void luRol_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.luRol, "");
      if (luRol.EditValue == null || luRol.EditValue.ToString() == string.Empty)
      {
        this.errorProv.SetError(this.luRol, "Favor de indicar el rol del usuario");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// A new user needs a password; an edit may leave it empty to keep the stored one.
    /// </summary>
    private void txtClave_Validating(object sender, CancelEventArgs e)
    {
      if (_limpiando) return;

      this.errorProv.SetError(this.txtClave, "");
      if (TipoMovimiento == csGlobal.ALTAS)
        xBasic.EsCampoVacio(errorProv, this.txtClave, e, "Favor de capturar la contraseña del usuario");
    }

    private void txtConfirma_Validating(object sender, CancelEventArgs e)
    {
      if (_limpiando) return;

      this.errorProv.SetError(this.txtConfirma, "");
      if (txtConfirma.Text != txtClave.Text)
      {
        this.errorProv.SetError(this.txtConfirma, "La confirmación no coincide con la contraseña");
        e.Cancel = true;
      }
    }
    #endregion
    #endregion
  }
}
