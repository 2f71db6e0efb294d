/*
 * A ribbon form that creates, edits or deletes one tipo de gasto record, with the mode chosen by
 * TipoMovimiento. The caller sets TipoMovimiento, Id, Permiso and the optional button captions and
 * visibility before showing it. On load these are applied to the buttons, the fields are cleared,
 * and in CAMBIOS mode the record is read by Id. Aceptar and Cancelar open the shared DB
 * connection, call guardarDatos with the same stored procedure name and close the connection in
 * finally. The _limpiando flag stops the code check while the form is being cleared.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Dbase;
using JALRATO;

namespace DrariNex.Capturas
{
  public partial class TiposGasto : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Shared by guardarDatos and the button handlers; each handler opens the connection before
    /// guardarDatos and closes it in finally.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Compared against csGlobal.ALTAS and CAMBIOS; rbtnCancelar_ItemClick switches it to BAJAS
    /// just before a delete, and guardarDatos sends it as p_TipoMov.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Record key; set to 0 by initVars in ALTAS mode and replaced by the output parameter after an
    /// insert.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones takes visibility from BtnAltasVisible and BtnCancelarVisible and
    /// skips the permission checks.
    /// </summary>
    private bool _botonesProg;
    /// <summary>
    /// Starts as a new csPermiso in the constructor; callers may replace it through Permiso before
    /// Load runs.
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
    /// Captions start empty so asignaBotones keeps the designer captions unless a caller sets its
    /// own.
    /// </summary>
    public TiposGasto()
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
    /// An empty caption property keeps the designer text. Example: with BotonesProg false, CAMBIOS
    /// mode, Cambios allowed and Bajas denied, Aceptar stays visible and Cancelar is hidden. In
    /// ALTAS mode, missing Altas permission hides both. Any other mode leaves both buttons visible.
    /// </summary>
    private void asignaBotones()
    {
      #region Botones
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
        // Returning here means permission flags are never consulted for programmed buttons.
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
      #endregion
    }

    /// <summary>
    /// Id is reset only in ALTAS mode, so a CAMBIOS form keeps the key that cargarDatos needs after
    /// this call.
    /// </summary>
    private void initVars()
    {      
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      if(TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;      
    }

    /// <summary>
    /// Fills the two boxes from the first row returned for Id; with no rows they stay as initVars
    /// left them. Errors are shown to the user and not rethrown.
    /// </summary>
    private void cargarDatos()
    {
      try
      {
        csqlTiposGasto db = new csqlTiposGasto();
        using (DataTable dt = db.LeeTipoGastoXId(this.Id))
        {
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtDescripcion.Text = xBasic.AsignaCampo(row, "Descripcion", txtDescripcion);            
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del tipo de gasto: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The caller must already have opened the connection. p_LastIdTipoGasto has to stay the last
    /// parameter added, because the new key is read from lstParams[Count - 1].
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> lstParams = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdTipoGasto", Id, "Input", lstParams);
        xBasic.AsignaParams("p_LastIdTipoGasto", Id, "Output", lstParams);
        
        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // Example: an insert whose output parameter comes back as 7 sets Id to 7; an output of 0
        // leaves Id unchanged.
        if (TipoMovimiento == csGlobal.ALTAS && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // Error(true) is called on DB before the exception is rethrown with only its message,
        // which the button handler then shows.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }
    #endregion

    #region Eventos
    #region Forma
    /// <summary>
    /// asignaBotones runs before initVars, and cargarDatos runs after it, because initVars clears
    /// every control and would wipe the loaded values.
    /// </summary>
    private void TiposGasto_Load(object sender, EventArgs e)
    {
      asignaBotones();
      initVars();

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtCodigo.Focus();
          break;
        case csGlobal.CAMBIOS:
          cargarDatos();
          // Bloquea is called on the code box only after its value has been loaded.
          txtCodigo.Bloquea();
          break;
      }
    }

    private void TiposGasto_Resize(object sender, EventArgs e)
    {
      this.Refresh();
    }
    #endregion
    #region Botones
    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// All three buttons are disabled first so a second click cannot start another save.
    /// ValidateChildren fires txtCodigo_Validating; if validation fails, the buttons are re-enabled
    /// and nothing is saved.
    /// </summary>
    private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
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

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:

          try
          {
            Cursor.Current = Cursors.WaitCursor;
           
            DB.ComandosDB.AbreConexion();

            this.guardarDatos("ActualizaTiposGasto");

            // _limpiando keeps the clearing and the refocus from running the duplicate-code check
            // on an empty box; the form stays open for the next entry.
            _limpiando = true;
            initVars();
            this.txtCodigo.Focus();
            _limpiando = false;
          }
          catch (Exception ex)
          {
            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);  
          }
          finally
          {
            this.rbtnAceptar.Enabled = true;
            this.rbtnCancelar.Enabled = true;
            this.rbtnSalir.Enabled = true;

            this.DB.ComandosDB.CierraConexion();
            Cursor.Current = Cursors.Default;
          }

          break;
        case csGlobal.CAMBIOS:

          try
          {
            Cursor.Current = Cursors.WaitCursor;
           
            DB.ComandosDB.AbreConexion();

            this.guardarDatos("ActualizaTiposGasto");

            // In CAMBIOS mode a successful save closes the form, and finally still closes the
            // connection.
            this.Close();
          }
          catch (Exception ex)
          {
            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);  
          }
          finally
          {
            this.rbtnAceptar.Enabled = true;
            this.rbtnCancelar.Enabled = true;
            this.rbtnSalir.Enabled = true;

            this.DB.ComandosDB.CierraConexion();
            Cursor.Current = Cursors.Default;
          }

          break;
      }
    }

    /// <summary>
    /// In ALTAS mode this button only clears the form. In CAMBIOS mode it deletes the record after
    /// a movement check and a confirmation.
    /// </summary>
    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:

          try
          {
            _limpiando = true;
            initVars();
            this.txtCodigo.Focus();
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
          }
          break;
        case csGlobal.CAMBIOS:

          #region validamos la relacion
          // The movimientos column of the first row is the count of movements for this Id; any
          // value above zero refuses the delete and re-enables the buttons.
          csqlBancos dbBancos = new csqlBancos();
          using (DataTable dt = dbBancos.LeeBancosxIdTipoGasto(this.Id))
          {
            if (Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "movimientos", null)) > 0)
            {
              MessageBox.Show("El tipo de gasto cuenta con movimientos, no se puede eliminar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);    
              rbtnAceptar.Enabled = true;
              rbtnCancelar.Enabled = true;
              return;
            }
          }
          #endregion

          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;
             
              DB.ComandosDB.AbreConexion();

              // All three modes use the same procedure name; only p_TipoMov differs, and here it
              // is switched to BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              this.guardarDatos("ActualizaTiposGasto");

              this.Close();
            }
            catch (Exception ex)
            {
              MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);  
              return;
            }
            finally
            {
              DB.ComandosDB.CierraConexion();
              Cursor.Current = Cursors.Default;
            }
          }

          // Reached when the user answers No to the confirmation.
          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;

          break;
      }
    }

    #endregion
    #region Validaciones
    /// <summary>
    /// Set around initVars and Focus in the ALTAS paths so validation is skipped while the form is
    /// cleared.
    /// </summary>
    private bool _limpiando = false;
    /// <summary>
    /// Any earlier error mark is cleared first. When EsCampoVacio returns false and the mode is
    /// ALTAS, any row found with the same code marks the box and cancels the validation. CAMBIOS
    /// mode skips the duplicate lookup.
    /// </summary>
    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      if (!xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código del tipo de gasto"))
      {
        if (TipoMovimiento == csGlobal.ALTAS)
        {
          csqlTiposGasto db = new csqlTiposGasto();
          using (DataTable dt = db.LeeTipoGastoxCodigo(this.txtCodigo.Text))
          {
            if (dt.Rows.Count > 0)
            {
              this.errorProv.SetError(this.txtCodigo, "El código del tipo de gasto ya existe, favor de verificar");
              e.Cancel = true;
            }
          }
        }
      }
    }
    #endregion
    #endregion
  }
}
