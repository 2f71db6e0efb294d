/*
 * Adds, edits or deletes one saved route leg: a code, a description, a distance, and an origin and
 * destination address. On Load, asignaBotones sets the button captions and visibility from the
 * caller's properties and the user's rights. Next, initVars clears every control, and in edit mode
 * cargarDatos reads the row by Id and unpacks its BLOB into the text boxes. Aceptar validates all
 * child controls, then guardarDatos packs the boxes through armaUbicacion into a BLOB and runs
 * ActualizaUbicaciones on a connection that the button handler opens and closes. Cancelar clears
 * the form when adding and deletes the record when editing, while _limpiando silences every
 * Validating handler during programmatic clears and loads.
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
  /// Saved Carta Porte route legs (origin and destination). The leg travels as a csUbicaciones
  /// serialized with xBasic.serializaUbicacion into the Ubicacion BLOB, which ucUbicaciones reads
  /// back with deserializaUbicacion.
  /// </summary>
  public partial class Ubicaciones : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// guardarDatos runs its commands through this object; each button handler opens its connection
    /// first and closes it in a finally block.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Compared against csGlobal.ALTAS and CAMBIOS. It is switched to BAJAS only for the length of
    /// a delete, and it decides the button rights, whether Id is reset, whether data are loaded,
    /// and what the procedure does.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Key of the record being edited. It is zero while adding, until an insert returns the new key
    /// through the output parameter.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones takes visibility only from the two visible flags and never looks at
    /// permiso.
    /// </summary>
    private bool _botonesProg;
    /// <summary>
    /// Read only by asignaBotones, which runs during Load. A csPermiso assigned after the form has
    /// loaded no longer changes the buttons.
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
    /// The captions start empty so the designer captions stay unless a caller supplies its own. The
    /// visible flags default to false, so with BotonesProg set both buttons are hidden unless the
    /// caller also sets those flags.
    /// </summary>
    public Ubicaciones()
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
      // An empty caption keeps the designer's text; any other string replaces it.
      if (BtnAltasCaption != String.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;
      if (BtnCancelarCaption != String.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      // Example: BotonesProg true, BtnAltasVisible true and BtnCancelarVisible false show Aceptar
      // and hide Cancelar, whatever the user's rights.
      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        return;
      }

      // Any TipoMovimiento other than ALTAS or CAMBIOS leaves both buttons as designed. When
      // adding, a missing Altas right hides both buttons, because Cancelar then only clears the
      // form.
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

    /// <summary>
    /// Also clears the error icons, so a failed validation from an earlier record does not carry
    /// over to the blank form.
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
    /// Any failure while reading or unpacking is shown in a message box and swallowed. The form
    /// still opens, keeping whatever fields were filled before the error.
    /// </summary>
    private void cargarDatos()
    {
      try
      {
        csqlUbicaciones db = new csqlUbicaciones();
        using (DataTable dt = db.LeeUbicacionXIdUbicacion(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtDescripcion.Text = xBasic.AsignaCampo(row, "Descripcion", txtDescripcion);

            // The addresses live in the serialized csUbicaciones.
            byte[] datos = row["Ubicacion"] as byte[];
            if (datos != null)
            {
              // Only the inner Ubicacion of the unpacked csUbicaciones is read; the form's Id
              // comes from the caller, not from the BLOB.
              csCartaPorteUbicaciones ubicacion = xBasic.deserializaUbicacion(datos).Ubicacion;
              // Written with invariant culture, so 12.5 shows with a dot, matching the invariant
              // parse in aDecimal when the value is saved again.
              txtDistancia.Text = ubicacion.Distancia.ToString(CultureInfo.InvariantCulture);
              txtRFCOrigen.Text = ubicacion.RFC_Origen;
              txtNombreOrigen.Text = ubicacion.Nombre_Origen;
              txtCalleOrigen.Text = ubicacion.Calle_Origen;
              txtNumExtOrigen.Text = ubicacion.NumExt_Origen;
              txtNumIntOrigen.Text = ubicacion.NumInt_Origen;
              txtColoniaOrigen.Text = ubicacion.Colonia_Origen;
              txtLocalidadOrigen.Text = ubicacion.Localidad_Origen;
              txtMunicipioOrigen.Text = ubicacion.Municipio_Origen;
              txtEstadoOrigen.Text = ubicacion.Estado_Origen;
              txtPaisOrigen.Text = ubicacion.Pais_Origen;
              txtCodigoPostalOrigen.Text = ubicacion.CodigoPostal_Origen;
              txtReferenciaOrigen.Text = ubicacion.Referencia_Origen;
              txtRFCDestino.Text = ubicacion.RFC_Destino;
              txtNombreDestino.Text = ubicacion.Nombre_Destino;
              txtCalleDestino.Text = ubicacion.Calle_Destino;
              txtNumExtDestino.Text = ubicacion.NumExt_Destino;
              txtNumIntDestino.Text = ubicacion.NumInt_Destino;
              txtColoniaDestino.Text = ubicacion.Colonia_Destino;
              txtLocalidadDestino.Text = ubicacion.Localidad_Destino;
              txtMunicipioDestino.Text = ubicacion.Municipio_Destino;
              txtEstadoDestino.Text = ubicacion.Estado_Destino;
              txtPaisDestino.Text = ubicacion.Pais_Destino;
              txtCodigoPostalDestino.Text = ubicacion.CodigoPostal_Destino;
              txtReferenciaDestino.Text = ubicacion.Referencia_Destino;
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la ubicación: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaUbicaciones with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        // The output parameter must stay last: both the BLOB assignment and the new-id read find
        // their parameter by position, not by name.
        List<SqlParameter> lstParams = new List<SqlParameter>();

        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", lstParams);
        // Added with a null value as a placeholder; the next line puts the serialized bytes into
        // it.
        xBasic.AsignaParams("p_Ubicacion", null, "Input", lstParams);
        // AsignaParams has no case for byte[]: the BLOB goes into the parameter just added.
        lstParams[lstParams.Count - 1].Value = xBasic.serializaUbicacion(armaUbicacion());
        // The user key comes from csGlobal.usuarioProg, not from the form.
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdUbicacion", Id, "Input", lstParams);
        // Id is passed twice: once as the input key and once as the starting value of the output
        // that carries back the inserted key.
        xBasic.AsignaParams("p_LastIdUbicacion", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // ComandosDB.Error(true) runs before the rethrow. The new exception carries only the
        // message text, which the button handler shows to the user.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Commas are stripped as thousands separators before the invariant parse. For example,
    /// "1,234.5" becomes 1234.5, while text that still fails to parse, or an empty string, yields
    /// 0.
    /// </summary>
    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    /// <summary>
    /// Copies each text box into a new csUbicaciones in the same field order that cargarDatos
    /// reads, so a save followed by a reload shows the same values. Distancia is read from
    /// txtDistancia.Valor rather than Text.
    /// </summary>
    private csUbicaciones armaUbicacion()
    {
      csUbicaciones ubicacion = new csUbicaciones();
      ubicacion.IdUbicacion = Id;
      ubicacion.Ubicacion.Distancia = aDecimal(txtDistancia.Valor);
      ubicacion.Ubicacion.RFC_Origen = txtRFCOrigen.Text;
      ubicacion.Ubicacion.Nombre_Origen = txtNombreOrigen.Text;
      ubicacion.Ubicacion.Calle_Origen = txtCalleOrigen.Text;
      ubicacion.Ubicacion.NumExt_Origen = txtNumExtOrigen.Text;
      ubicacion.Ubicacion.NumInt_Origen = txtNumIntOrigen.Text;
      ubicacion.Ubicacion.Colonia_Origen = txtColoniaOrigen.Text;
      ubicacion.Ubicacion.Localidad_Origen = txtLocalidadOrigen.Text;
      ubicacion.Ubicacion.Municipio_Origen = txtMunicipioOrigen.Text;
      ubicacion.Ubicacion.Estado_Origen = txtEstadoOrigen.Text;
      ubicacion.Ubicacion.Pais_Origen = txtPaisOrigen.Text;
      ubicacion.Ubicacion.CodigoPostal_Origen = txtCodigoPostalOrigen.Text;
      ubicacion.Ubicacion.Referencia_Origen = txtReferenciaOrigen.Text;
      ubicacion.Ubicacion.RFC_Destino = txtRFCDestino.Text;
      ubicacion.Ubicacion.Nombre_Destino = txtNombreDestino.Text;
      ubicacion.Ubicacion.Calle_Destino = txtCalleDestino.Text;
      ubicacion.Ubicacion.NumExt_Destino = txtNumExtDestino.Text;
      ubicacion.Ubicacion.NumInt_Destino = txtNumIntDestino.Text;
      ubicacion.Ubicacion.Colonia_Destino = txtColoniaDestino.Text;
      ubicacion.Ubicacion.Localidad_Destino = txtLocalidadDestino.Text;
      ubicacion.Ubicacion.Municipio_Destino = txtMunicipioDestino.Text;
      ubicacion.Ubicacion.Estado_Destino = txtEstadoDestino.Text;
      ubicacion.Ubicacion.Pais_Destino = txtPaisDestino.Text;
      ubicacion.Ubicacion.CodigoPostal_Destino = txtCodigoPostalDestino.Text;
      ubicacion.Ubicacion.Referencia_Destino = txtReferenciaDestino.Text;
      return ubicacion;
    }

    #endregion

    #region Eventos
    #region Forma
    /// <summary>
    /// asignaBotones runs first, so the buttons are settled before any data appear.
    /// </summary>
    private void Ubicaciones_Load(object sender, EventArgs e)
    {
      asignaBotones();
      // initVars clears every control, so it runs before cargarDatos.
      initVars();

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtCodigo.Focus();
          break;
        case csGlobal.CAMBIOS:
          // The flag stays up while the boxes are filled, so focus changes during loading raise no
          // validation errors.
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

    /// <summary>
    /// ValidateChildren fires every Validating handler below. If any of them cancels, the buttons
    /// are re-enabled and nothing is saved.
    /// </summary>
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

        // Opened here and closed in the finally block, whether guardarDatos succeeds or throws.
        DB.ComandosDB.AbreConexion();
        this.guardarDatos("ActualizaUbicaciones");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Returning skips the clear-or-close step below, but the finally block still re-enables
        // the buttons and closes the connection. The form stays open with the entered data so the
        // user can retry.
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
        // Clearing resets Id to 0, so the next Aceptar inserts a new record. The flag keeps the
        // emptied required fields from raising errors while focus moves to txtCodigo.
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
      // Salir stays enabled during Cancelar; only the two action buttons are locked.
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
          // Nothing is deleted unless the user answers Yes; a No skips straight to re-enabling the
          // buttons.
          if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;

              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              // All current field values are sent as well; Id selects the row to remove.
              this.guardarDatos("ActualizaUbicaciones");

              // On success the form closes. The finally block still runs afterwards and closes the
              // connection.
              this.Close();
            }
            catch (Exception ex)
            {
              // Restores edit mode after a failed delete, so a later Aceptar updates the record
              // instead of trying to delete it again.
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
    /// Set only around programmatic clears and loads. Every Validating handler below returns at
    /// once while it is true.
    /// </summary>
    private bool _limpiando = false;

    /// <summary>
    /// The old error is cleared first, so a field that is now filled loses its icon. EsCampoVacio
    /// receives e, so it can cancel the focus change.
    /// </summary>
    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código de la ubicación");
    }

    private void txtDescripcion_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtDescripcion, "");
      xBasic.EsCampoVacio(errorProv, this.txtDescripcion, e, "Favor de capturar la descripción de la ubicación");
    }

    /// <summary>
    /// The validity check runs only when the emptiness check did not cancel. An empty box therefore
    /// shows the capture message rather than the invalid-RFC message.
    /// </summary>
    private void txtRFCOrigen_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtRFCOrigen, "");
      xBasic.EsCampoVacio(errorProv, this.txtRFCOrigen, e, "Favor de capturar el RFC del origen");
      if (!e.Cancel && !xBasic.rfcValido(txtRFCOrigen.Text))
      {
        this.errorProv.SetError(this.txtRFCOrigen, "El RFC no es válido, favor de verificar");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// State, country and postal code are the required address parts. Street, numbers, colonia,
    /// locality, municipality and reference have no Validating handler here and may be left empty.
    /// </summary>
    private void txtEstadoOrigen_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtEstadoOrigen, "");
      xBasic.EsCampoVacio(errorProv, this.txtEstadoOrigen, e, "Favor de capturar el estado del origen");
    }

    private void txtPaisOrigen_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtPaisOrigen, "");
      xBasic.EsCampoVacio(errorProv, this.txtPaisOrigen, e, "Favor de capturar el país del origen");
    }

    private void txtCodigoPostalOrigen_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigoPostalOrigen, "");
      xBasic.EsCampoVacio(errorProv, this.txtCodigoPostalOrigen, e, "Favor de capturar el código postal del origen");
    }

    /// <summary>
    /// The destination RFC follows the same two steps as the origin: it must be present, then it
    /// must pass rfcValido.
    /// </summary>
    private void txtRFCDestino_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtRFCDestino, "");
      xBasic.EsCampoVacio(errorProv, this.txtRFCDestino, e, "Favor de capturar el RFC del destino");
      if (!e.Cancel && !xBasic.rfcValido(txtRFCDestino.Text))
      {
        this.errorProv.SetError(this.txtRFCDestino, "El RFC no es válido, favor de verificar");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Required on the destination side just as on the origin, with its own message.
    /// </summary>
    private void txtEstadoDestino_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtEstadoDestino, "");
      xBasic.EsCampoVacio(errorProv, this.txtEstadoDestino, e, "Favor de capturar el estado del destino");
    }

    private void txtPaisDestino_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtPaisDestino, "");
      xBasic.EsCampoVacio(errorProv, this.txtPaisDestino, e, "Favor de capturar el país del destino");
    }

    /// <summary>
    /// Last required field. ValidateChildren in Aceptar fails if this or any earlier handler
    /// cancels.
    /// </summary>
    private void txtCodigoPostalDestino_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigoPostalDestino, "");
      xBasic.EsCampoVacio(errorProv, this.txtCodigoPostalDestino, e, "Favor de capturar el código postal del destino");
    }
    #endregion
    #endregion
  }
}
