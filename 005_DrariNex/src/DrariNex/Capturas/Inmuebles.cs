/*
 * Adds, edits or deletes one property record through the stored procedure ActualizaInmuebles,
 * using a ribbon dialog. The caller sets TipoMovimiento, Id, Permiso and the button flags before
 * showing the form. Load then sets up the buttons, clears every control and, when editing, fills
 * the fields from LeeInmueblexID. Aceptar opens the connection, guardarDatos turns the fields into
 * a parameter list, and a finally block closes the connection again. Cancelar clears the form when
 * adding and deletes the record when editing, by sending BAJAS through the same procedure. The
 * _limpiando flag is shared by these paths and mutes the code check while the form is being
 * cleared or filled.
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
  /// Real-estate catalog: the property, its notarial deed and the notary, as the notary
  /// complement of a real-estate invoice needs them.
  /// </summary>
  public partial class Inmuebles : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Carries the stored-procedure calls and the connection that the button handlers open and
    /// close around guardarDatos.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Holds the mode, csGlobal.ALTAS or csGlobal.CAMBIOS, and guardarDatos sends it as p_TipoMov;
    /// the switches in asignaBotones and Load do nothing for any other value.
    /// </summary>
    private int _tipoMovimiento;
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, asignaBotones uses the two Btn…Visible flags and ignores permiso.
    /// </summary>
    private bool _botonesProg;
    private csPermiso permiso;
    #endregion

    /// <summary>
    /// Set by the caller before the form is shown; the delete path changes it to BAJAS for the call
    /// and back to CAMBIOS if that call fails.
    /// </summary>
    public int TipoMovimiento
    {
      get { return _tipoMovimiento; }
      set { _tipoMovimiento = value; }
    }

    /// <summary>
    /// In edit mode this must be the record to load and update. After an add, guardarDatos stores
    /// the new id here, but initVars resets it to 0 straight away for the next record.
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

    public Inmuebles()
    {
      // Every command of this form runs against the company connection held in
      // csGlobal.connEmpresa.
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      // Empty captions tell asignaBotones to keep the captions set in the designer.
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

      // In add mode, a user without Altas loses both buttons, because in that mode Cancelar only
      // clears the form.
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
      // Clears the text, date and error marks together, so old error icons do not stay next to
      // empty fields.
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargarDatos()
    {
      try
      {
        csqlInmuebles db = new csqlInmuebles();
        // The table is disposed once the fields are copied; only the first row is read, even if
        // more rows match the Id.
        using (DataTable dt = db.LeeInmueblexID(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtTipoInmueble.Text = xBasic.AsignaCampo(row, "TipoInmueble", txtTipoInmueble);
            txtDireccion.Text = xBasic.AsignaCampo(row, "Direccion", txtDireccion);
            txtNumExt.Text = xBasic.AsignaCampo(row, "NumExt", txtNumExt);
            txtNumInt.Text = xBasic.AsignaCampo(row, "NumInt", txtNumInt);
            txtColonia.Text = xBasic.AsignaCampo(row, "Colonia", txtColonia);
            txtMunicipio.Text = xBasic.AsignaCampo(row, "Municipio", txtMunicipio);
            txtEstado.Text = xBasic.AsignaCampo(row, "Estado", txtEstado);
            txtPais.Text = xBasic.AsignaCampo(row, "Pais", txtPais);
            txtCodigoPostal.Text = xBasic.AsignaCampo(row, "CodigoPostal", txtCodigoPostal);
            txtNumInstrumentoNotarial.Text = xBasic.AsignaCampo(row, "NumInstrumentoNotarial", txtNumInstrumentoNotarial);
            asignaFecha(dtFechaFirma, xBasic.AsignaCampo(row, "FechaFirmaInstrumentoNotarial", null));
            txtMontoTotal.Text = xBasic.AsignaCampo(row, "MontoTotal", txtMontoTotal);
            txtSubtotal.Text = xBasic.AsignaCampo(row, "Subtotal", txtSubtotal);
            txtIva.Text = xBasic.AsignaCampo(row, "Iva", txtIva);
            txtCURPNotario.Text = xBasic.AsignaCampo(row, "CURPNotario", txtCURPNotario);
            txtNumNotaria.Text = xBasic.AsignaCampo(row, "NumNotaria", txtNumNotaria);
            txtEstadoNotario.Text = xBasic.AsignaCampo(row, "EstadoNotario", txtEstadoNotario);
            txtAdscripcion.Text = xBasic.AsignaCampo(row, "Adscripcion", txtAdscripcion);
          }
        }
      }
      catch (Exception ex)
      {
        // The error is shown here and not rethrown, so Load still locks the code field even when
        // nothing was loaded.
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del inmueble: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaInmuebles with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        List<SqlParameter> lstParams = new List<SqlParameter>();

        // The parameter order matters: the output parameter has to stay last, because the new id
        // is read by position after the call.
        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_TipoInmueble", txtTipoInmueble, "Input", lstParams);
        xBasic.AsignaParams("p_Direccion", txtDireccion, "Input", lstParams);
        xBasic.AsignaParams("p_NumExt", txtNumExt, "Input", lstParams);
        xBasic.AsignaParams("p_NumInt", txtNumInt, "Input", lstParams);
        xBasic.AsignaParams("p_Colonia", txtColonia, "Input", lstParams);
        xBasic.AsignaParams("p_Municipio", txtMunicipio, "Input", lstParams);
        xBasic.AsignaParams("p_Estado", txtEstado, "Input", lstParams);
        xBasic.AsignaParams("p_Pais", txtPais, "Input", lstParams);
        xBasic.AsignaParams("p_CodigoPostal", txtCodigoPostal, "Input", lstParams);
        // A cast from decimal to int truncates toward zero, so "12.9" is sent as 12; a value
        // outside the int range throws OverflowException, which the catch below turns into the
        // save error.
        xBasic.AsignaParams("p_NumInstrumentoNotarial", (int)aDecimal(txtNumInstrumentoNotarial.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_FechaFirmaInstrumentoNotarial", dtFechaFirma, "Input", lstParams);
        xBasic.AsignaParams("p_MontoTotal", aDecimal(txtMontoTotal.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_Subtotal", aDecimal(txtSubtotal.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_Iva", aDecimal(txtIva.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_CURPNotario", txtCURPNotario, "Input", lstParams);
        xBasic.AsignaParams("p_NumNotaria", (int)aDecimal(txtNumNotaria.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_EstadoNotario", txtEstadoNotario, "Input", lstParams);
        xBasic.AsignaParams("p_Adscripcion", txtAdscripcion, "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdInmueble", Id, "Input", lstParams);
        // The output parameter starts from the current Id, so it carries 0 when adding.
        xBasic.AsignaParams("p_LastIdInmueble", Id, "Output", lstParams);

        // Runs the procedure on the connection the caller already opened.
        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
      }
      catch (Exception ex)
      {
        // Hands the failure to ComandosDB before rethrowing, and only the message text reaches the
        // caller's MessageBox.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Parses text without its thousands separators using the invariant culture, and returns 0 when
    /// the text does not parse. For example, "1,234.50" gives 1234.50 and "" gives 0; valor must
    /// not be null, because Replace is called on it.
    /// </summary>
    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    /// <summary>
    /// An empty or zero date keeps today's date: the picker cannot show dates before 1753.
    /// </summary>
    private static void asignaFecha(DateTimePicker picker, string valor)
    {
      DateTime fecha;
      // Parsing uses the current culture. A parsed date in 1900, such as 01/01/1900, fails the
      // Year > 1900 test and leaves the picker unchanged.
      if (DateTime.TryParse(valor, out fecha) && fecha.Year > 1900)
        picker.Value = fecha;
    }

    #endregion

    #region Eventos
    #region Forma
    private void Inmuebles_Load(object sender, EventArgs e)
    {
      // Runs before any data is loaded, so hidden buttons are never shown even for a moment.
      asignaBotones();
      // initVars clears every control, so it runs before cargarDatos.
      initVars();

      switch (TipoMovimiento)
      {
        case csGlobal.ALTAS:
          txtCodigo.Focus();
          break;
        case csGlobal.CAMBIOS:
          // Filling the fields can raise Validating on txtCodigo; the flag keeps the duplicate
          // check from running against the record's own code.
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

      // ValidateChildren raises Validating on every child, and a duplicate or empty code cancels
      // the save here with the buttons turned back on.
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
        this.guardarDatos("ActualizaInmuebles");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The finally block still runs after this return, so the buttons are turned back on and
        // the connection is closed, while the typed data stays on the form for another try.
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
        // initVars clears txtCodigo, and that could raise its Validating with an empty code, so
        // the flag is held around the clearing and the refocus.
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
      // rbtnSalir is left enabled here, unlike in Aceptar.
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

              // Opened before TipoMovimiento changes, so a connection failure leaves the form in
              // CAMBIOS mode.
              DB.ComandosDB.AbreConexion();

              // The same procedure deletes when p_TipoMov is BAJAS.
              TipoMovimiento = csGlobal.BAJAS;
              this.guardarDatos("ActualizaInmuebles");

              // Closing inside the try still lets the finally block close the connection and reset
              // the cursor.
              this.Close();
            }
            catch (Exception ex)
            {
              // Returning to CAMBIOS means a later Aceptar updates the record instead of trying
              // the delete again.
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
    /// Shared by Load, Aceptar and Cancelar around every programmatic clear or fill of the fields.
    /// </summary>
    private bool _limpiando = false;

    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      // Moves on only when EsCampoVacio returns false, that is, when a code was typed.
      if (!xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código del inmueble"))
      {
        // Uniqueness is checked only when adding; the code is locked when editing.
        if (TipoMovimiento == csGlobal.ALTAS)
        {
          csqlInmuebles db = new csqlInmuebles();
          using (DataTable dt = db.LeeInmueblexCodigo(this.txtCodigo.Text))
          {
            // Any matching row counts as a duplicate and keeps focus on the field, because
            // e.Cancel is set.
            if (dt.Rows.Count > 0)
            {
              this.errorProv.SetError(this.txtCodigo, "El código del inmueble ya existe, favor de verificar");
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
