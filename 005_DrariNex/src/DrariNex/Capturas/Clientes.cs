/*
 * Captures one customer record. On load it sets the ribbon buttons from the caller's flags and the
 * user's rights, fills the fiscal-regime lookup and the addenda list, and clears the controls.
 * When editing, it then reads the customer and its addenda by Id. Aceptar runs every Validating
 * handler, sends the whole form to the ActualizaClientes procedure and rewrites the customer's row
 * in addendasclientes; Cancelar either clears the form or deletes the customer through the same
 * procedure. The shared _limpiando flag is raised whenever the code itself clears or fills
 * controls, so the validation and addenda-selection handlers stay silent then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dbase;
using MySql.Data.MySqlClient;

namespace DrariNex.Capturas
{
  /// <summary>
  /// Customer catalog. Principal opens it with TipoMovimiento 1 to add (Cancelar clears) or 2
  /// with the Id of the row chosen in the browser (Cancelar deletes). The customer's addenda is
  /// picked in cmbAddendas and configured in the ucAddendaProveedor flyout, which finds
  /// cmbAddendas and btnConfigAddenda by name and hands the serialized addenda back in Addenda.
  /// </summary>
  public partial class Clientes : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region Declaraciones
    /// <summary>
    /// Connection wrapper used only for writes: the button handlers open and close it around
    /// guardarDatos, while the csql readers used for loading and validation are separate objects.
    /// </summary>
    private DefineBase DB;
    /// <summary>
    /// Holds csGlobal.ALTAS or csGlobal.CAMBIOS as set by the caller; it becomes csGlobal.BAJAS
    /// only for the duration of a delete.
    /// </summary>
    private int _tipoMovimiento;
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// When true, the caller's visibility flags decide which buttons are hidden, and the permission
    /// checks in asignaBotones are skipped.
    /// </summary>
    private bool _botonesProg;
    private csPermiso permiso;
    /// <summary>
    /// Serialized addenda for the selected catalog entry; guardarDatos inserts it only when it is
    /// non-null and an entry other than item 0 is selected.
    /// </summary>
    private byte[] _addenda;
    #endregion

    /// <summary>
    /// Must be set before the form is shown, because Clientes_Load and asignaBotones branch on it.
    /// </summary>
    public int TipoMovimiento
    {
      get { return _tipoMovimiento; }
      set { _tipoMovimiento = value; }
    }

    /// <summary>
    /// For an edit, this is the customer read by cargarDatos and sent as p_IdCliente; after an
    /// insert it briefly holds the new id returned by the procedure.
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

    /// <summary>
    /// Read only by asignaBotones during Load, so a caller that wants real rights must assign it
    /// before showing the form; otherwise the default instance created in the constructor is used.
    /// </summary>
    public csPermiso Permiso
    {
      get { return permiso; }
      set { permiso = value; }
    }

    /// <summary>
    /// The customer's addenda as ucAddendaProveedor serialized it; null when the customer has none.
    /// </summary>
    public byte[] Addenda
    {
      get { return _addenda; }
      set { _addenda = value; }
    }

    public Clientes()
    {
      // Built from csGlobal.connEmpresa when the form is constructed, so every save from this form
      // goes to that connection.
      this.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

      // Empty captions mean asignaBotones keeps the designer captions.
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

      // The flags can only hide buttons: with BotonesProg true and both flags true, the buttons
      // keep the visibility they already had. For example, BtnAltasVisible false hides Aceptar
      // even if the user holds Altas.
      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        return;
      }

      // Any TipoMovimiento other than ALTAS or CAMBIOS leaves both buttons as designed.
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
      // These calls reset every control and error icon, so anything loaded earlier must be loaded
      // again afterwards.
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, this.errorProv);
      
      // Dropped before the combo resets so that a cleared form never carries the previous
      // customer's addenda into the next save.
      _addenda = null;
      // The flag is raised so that selecting item 0 does not run cmbAddendas_SelectedIndexChanged,
      // which would call LiberaFrmClientes and re-enable the buttons mid-reset.
      _limpiando = true;
      cmbAddendas.SelectedIndex = 0;
      _limpiando = false;
      btnConfigAddenda.Visible = false;

      // Id is reset only when adding; an edit keeps the caller's Id so cargarDatos reads it.
      if (TipoMovimiento == csGlobal.ALTAS)
        this.Id = 0;
    }

    private void cargaAuxiliares()
    {
      // The lookup stores the regime's Codigo as EditValue; guardarDatos sends that code as text
      // in p_RegimenFiscal.
      csqlSAT qSAT = new csqlSAT();
      luRegimenFiscal.Properties.DataSource = qSAT.LeeSATRegimenFiscal();
      luRegimenFiscal.Properties.ValueMember = "Codigo";
      luRegimenFiscal.Properties.DisplayMember = "Descripcion";

      // Item 0 means no addenda; the others carry the IdAddenda of the general catalog.
      cmbAddendas.Properties.Items.Clear();
      // This item must be at index 0: initVars selects index 0 to mean no addenda, and the
      // selection handlers treat any index above 0 as a real addenda.
      cmbAddendas.Properties.Items.Add(new csComboBoxItem() { Value = 0, Text = "NINGUNA" });
      csqlAddendas qAddendas = new csqlAddendas();
      using (DataTable dt = qAddendas.LeeAddendasTodas())
      {
        foreach (DataRow r in dt.Rows)
          cmbAddendas.Properties.Items.Add(new csComboBoxItem() { Value = Convert.ToInt32(xBasic.AsignaCampo(r, "IdAddenda", null)), Text = xBasic.AsignaCampo(r, "Codigo", null) });
      }
    }

    private void cargarDatos()
    {
      try
      {
        // Both lookups below use this.Id, so an Id of 0 or one not found leaves the controls and
        // the addenda selection as initVars set them.
        csqlClientes db = new csqlClientes();
        using (DataTable dt = db.LeeClientexID(this.Id))
        {
          // If no row matches the Id, the fields stay blank.
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            txtCodigo.Text = xBasic.AsignaCampo(row, "Codigo", txtCodigo);
            txtNombre.Text = xBasic.AsignaCampo(row, "Nombre", txtNombre);
            txtNombreSAT.Text = xBasic.AsignaCampo(row, "NombreSAT", txtNombreSAT);
            luRegimenFiscal.EditValue = xBasic.AsignaCampo(row, "RegimenFiscal", null);
            txtRFC.Text = xBasic.AsignaCampo(row, "RFC", txtRFC);
            txtCURP.Text = xBasic.AsignaCampo(row, "CURP", txtCURP);
            // A PersonaFisica value of "1", "True" or "true" checks the box; "0" or "False" leaves
            // it unchecked.
            chkPersonaFisica.Checked = esVerdadero(xBasic.AsignaCampo(row, "PersonaFisica", null));
            chkExtranjero.Checked = esVerdadero(xBasic.AsignaCampo(row, "Extranjero", null));
            txtIdFiscal.Text = xBasic.AsignaCampo(row, "IdFiscal", txtIdFiscal);
            chkSuspendido.Checked = esVerdadero(xBasic.AsignaCampo(row, "Suspendido", null));
            txtDireccion.Text = xBasic.AsignaCampo(row, "Direccion", txtDireccion);
            txtNumExt.Text = xBasic.AsignaCampo(row, "NumExt", txtNumExt);
            txtNumInt.Text = xBasic.AsignaCampo(row, "NumInt", txtNumInt);
            txtColonia.Text = xBasic.AsignaCampo(row, "Colonia", txtColonia);
            txtMunicipio.Text = xBasic.AsignaCampo(row, "Municipio", txtMunicipio);
            txtEstado.Text = xBasic.AsignaCampo(row, "Estado", txtEstado);
            txtPais.Text = xBasic.AsignaCampo(row, "Pais", txtPais);
            txtCodigoPostal.Text = xBasic.AsignaCampo(row, "CodigoPostal", txtCodigoPostal);
            txtReferencias.Text = xBasic.AsignaCampo(row, "Referencias", txtReferencias);
            txtContactos.Text = xBasic.AsignaCampo(row, "Contactos", txtContactos);
            txtCorreoCFDI.Text = xBasic.AsignaCampo(row, "CorreoCFDI", txtCorreoCFDI);
            asignaFecha(dtFechaIngreso, xBasic.AsignaCampo(row, "FechaIngreso", null));
            chkUsaImpuestoLocal.Checked = esVerdadero(xBasic.AsignaCampo(row, "UsaImpuestoLocal", null));
            txtDiasRevision.Text = xBasic.AsignaCampo(row, "DiasRevision", txtDiasRevision);
            txtHoraRevision.Text = xBasic.AsignaCampo(row, "HoraRevision", txtHoraRevision);
            txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", txtDiasCredito);
            txtDiasPago.Text = xBasic.AsignaCampo(row, "DiasPago", txtDiasPago);
            txtHoraPago.Text = xBasic.AsignaCampo(row, "HoraPago", txtHoraPago);
            txtLimiteCredito.Text = xBasic.AsignaCampo(row, "LimiteCredito", txtLimiteCredito);
            txtFormaPago.Text = xBasic.AsignaCampo(row, "FormaPago", txtFormaPago);
            txtMetodoPago.Text = xBasic.AsignaCampo(row, "MetodoPago", txtMetodoPago);
            txtCondicionesPago.Text = xBasic.AsignaCampo(row, "CondicionesPago", txtCondicionesPago);
          }
        }

        csqlAddendasClientes qAddendas = new csqlAddendasClientes();
        using (DataTable dt = qAddendas.LeeAddendaXIdCliente(this.Id))
        {
          if (dt.Rows.Count > 0)
          {
            // The addenda row is expected to reference an entry that cargaAuxiliares already added
            // to cmbAddendas.
            int idAddenda = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdAddenda", null));
            _addenda = dt.Rows[0]["Addenda"] as byte[];
            // If no combo item carries this IdAddenda, FirstOrDefault yields null and the combo
            // has no selection. In that case guardarDatos later finds no item and stores no
            // addenda. Clientes_Load keeps _limpiando raised here, so this assignment does not
            // clear _addenda or open the flyout.
            cmbAddendas.SelectedItem = cmbAddendas.Properties.Items.Cast<csComboBoxItem>().FirstOrDefault(i => i.Value == idAddenda);
            // The configure button appears only when a stored blob exists.
            btnConfigAddenda.Visible = _addenda != null;
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar los datos del cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Sends the form's values to ActualizaClientes with p_TipoMov = TipoMovimiento (1 insert, 2 update,
    /// 3 delete). The caller opens the connection first and closes it afterwards.
    /// </summary>
    private void guardarDatos(string NomSP)
    {
      try
      {
        List<SqlParameter> lstParams = new List<SqlParameter>();

        // For ALTAS, Id is 0 here because initVars reset it, so p_IdCliente is 0 and the procedure
        // returns the new id through p_LastIdCliente.
        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
        xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", lstParams);
        xBasic.AsignaParams("p_Nombre", txtNombre, "Input", lstParams);
        xBasic.AsignaParams("p_NombreSAT", txtNombreSAT, "Input", lstParams);
        xBasic.AsignaParams("p_RegimenFiscal", Convert.ToString(luRegimenFiscal.EditValue), "Input", lstParams);
        xBasic.AsignaParams("p_RFC", txtRFC, "Input", lstParams);
        xBasic.AsignaParams("p_CURP", txtCURP, "Input", lstParams);
        xBasic.AsignaParams("p_PersonaFisica", chkPersonaFisica, "Input", lstParams);
        xBasic.AsignaParams("p_Extranjero", chkExtranjero, "Input", lstParams);
        xBasic.AsignaParams("p_IdFiscal", txtIdFiscal, "Input", lstParams);
        xBasic.AsignaParams("p_Suspendido", chkSuspendido, "Input", lstParams);
        xBasic.AsignaParams("p_Direccion", txtDireccion, "Input", lstParams);
        xBasic.AsignaParams("p_NumExt", txtNumExt, "Input", lstParams);
        xBasic.AsignaParams("p_NumInt", txtNumInt, "Input", lstParams);
        xBasic.AsignaParams("p_Colonia", txtColonia, "Input", lstParams);
        xBasic.AsignaParams("p_Municipio", txtMunicipio, "Input", lstParams);
        xBasic.AsignaParams("p_Estado", txtEstado, "Input", lstParams);
        xBasic.AsignaParams("p_Pais", txtPais, "Input", lstParams);
        xBasic.AsignaParams("p_CodigoPostal", txtCodigoPostal, "Input", lstParams);
        xBasic.AsignaParams("p_Referencias", txtReferencias, "Input", lstParams);
        xBasic.AsignaParams("p_Contactos", txtContactos, "Input", lstParams);
        xBasic.AsignaParams("p_CorreoCFDI", txtCorreoCFDI, "Input", lstParams);
        xBasic.AsignaParams("p_FechaIngreso", dtFechaIngreso, "Input", lstParams);
        xBasic.AsignaParams("p_UsaImpuestoLocal", chkUsaImpuestoLocal, "Input", lstParams);
        // The numeric text is converted through aDecimal and cast to int, which truncates. For
        // example, "2.9" is sent as 2, and text that cannot be parsed is sent as 0.
        xBasic.AsignaParams("p_DiasRevision", (int)aDecimal(txtDiasRevision.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_HoraRevision", txtHoraRevision, "Input", lstParams);
        xBasic.AsignaParams("p_DiasCredito", (int)aDecimal(txtDiasCredito.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_DiasPago", (int)aDecimal(txtDiasPago.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_HoraPago", txtHoraPago, "Input", lstParams);
        xBasic.AsignaParams("p_LimiteCredito", aDecimal(txtLimiteCredito.Valor), "Input", lstParams);
        xBasic.AsignaParams("p_FormaPago", txtFormaPago, "Input", lstParams);
        xBasic.AsignaParams("p_MetodoPago", txtMetodoPago, "Input", lstParams);
        xBasic.AsignaParams("p_CondicionesPago", txtCondicionesPago, "Input", lstParams);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
        xBasic.AsignaParams("p_IdCliente", Id, "Input", lstParams);
        // This must stay the last parameter added, because the code after Ejecuta reads the new id
        // from the last list entry.
        xBasic.AsignaParams("p_LastIdCliente", Id, "Output", lstParams);

        DB.ComandosDB.Ejecuta("SP", NomSP, lstParams.ToArray(), false);

        // The new id is the last parameter of the list; it is taken only when adding.
        if (TipoMovimiento == csGlobal.ALTAS && lstParams[lstParams.Count - 1].Value != null && lstParams[lstParams.Count - 1].Value != DBNull.Value && Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
          Id = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);

        // The addenda row is replaced: none is kept when the customer has no addenda.
        if (TipoMovimiento != csGlobal.ALTAS || Id != 0)
        {
          csConsultaParametros.Ejecuta(DB, "DELETE FROM addendasclientes WHERE IdCliente = @IdCliente", new MySqlParameter("@IdCliente", Id));
          csComboBoxItem item = cmbAddendas.SelectedItem as csComboBoxItem;
          // Example: editing a customer, choosing catalog entry 4 and configuring it deletes the
          // old row and inserts (4, Id, blob). Choosing NINGUNA leaves the customer with no row.
          if (TipoMovimiento != csGlobal.BAJAS && _addenda != null && item != null && item.Value > 0)
            csConsultaParametros.Ejecuta(DB, "INSERT INTO addendasclientes (IdAddenda, IdCliente, Addenda) VALUES (@IdAddenda, @IdCliente, @Addenda)",
                                         new MySqlParameter("@IdAddenda", item.Value), new MySqlParameter("@IdCliente", Id), new MySqlParameter("@Addenda", _addenda));
        }
      }
      catch (Exception ex)
      {
        // The failure is re-raised with the same message, so the calling handler shows it and its
        // finally block closes the connection.
        this.DB.ComandosDB.Error(true);
        throw new Exception(ex.Message);
      }
    }

    private static bool esVerdadero(string valor)
    {
      // Accepts the two forms a boolean column may come back in: "1", or "True" in any letter
      // case.
      return valor == "1" || valor.Equals("True", StringComparison.OrdinalIgnoreCase);
    }

    private static decimal aDecimal(string valor)
    {
      decimal resultado;
      // Thousands separators are stripped before parsing with the invariant culture. For example,
      // "1,250.75" becomes 1250.75 and "" becomes 0.
      return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
    }

    /// <summary>
    /// An empty or zero date keeps today's date: the picker cannot show dates before 1753.
    /// </summary>
    private static void asignaFecha(DateTimePicker picker, string valor)
    {
      DateTime fecha;
      // A value that does not parse, or any date in 1900 or earlier, leaves the picker's current
      // value unchanged. For example, "1900-01-01" is ignored.
      if (DateTime.TryParse(valor, out fecha) && fecha.Year > 1900)
        picker.Value = fecha;
    }

    /// <summary>
    /// Called by ucAddendaProveedor once the addenda is configured: saving is allowed again.
    /// </summary>
    public void LiberaFrmClientes()
    {
      // This undoes the locking done by muestraConfigAddenda; cmbAddendas_SelectedIndexChanged
      // also calls it when NINGUNA is chosen.
      cmbAddendas.Enabled = true;
      rbtnAceptar.Enabled = true;
      rbtnCancelar.Enabled = true;
    }

    /// <summary>
    /// Opens the addenda flyout over the form; saving waits until it is accepted or cancelled.
    /// </summary>
    private void muestraConfigAddenda()
    {
      cmbAddendas.Enabled = false;
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;

      ucAddendaProveedor uc = new ucAddendaProveedor();
      // The flyout receives this form so it can read the selected combo entry, set Addenda and
      // call LiberaFrmClientes.
      uc.frmClientes = this;
      uc.Panel.OwnerControl = this;
      uc.Panel.HidePopup();
      uc.Panel.ShowPopup();
    }

    #endregion

    #region Eventos
    #region Forma
    private void Clientes_Load(object sender, EventArgs e)
    {
      // The steps run in a fixed order. Buttons come first, then cargaAuxiliares fills the combo
      // that initVars resets to index 0, and only then does cargarDatos select the stored addenda.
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
          // Raised while loading so that filling cmbAddendas and the text boxes fires neither the
          // validators nor the addenda handler.
          _limpiando = true;
          cargarDatos();
          _limpiando = false;
          // The code is locked for edits, which is why txtCodigo_Validating checks uniqueness only
          // when adding.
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

      // ValidateChildren runs each Validating handler; one cancelled event restores the buttons
      // and aborts the save with nothing sent.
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
        this.guardarDatos("ActualizaClientes");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Returning here skips the clear or close below, so the user's entries stay on screen for
        // a retry; the finally block still re-enables the buttons and closes the connection.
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
        // initVars resets Id to 0, so the id just returned by the insert is not kept for the next
        // capture.
        initVars();
        txtCodigo.Focus();
        _limpiando = false;
      }
      else
        this.Close();
    }

    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Only these two buttons are disabled; Salir stays available while the confirmation is open.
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
              this.guardarDatos("ActualizaClientes");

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

          // Reached after a declined confirmation, a failure or a successful close, and restores
          // the two buttons.
          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          break;
      }
    }
    #endregion
    #region Validaciones
    /// <summary>
    /// Shared guard read by every Validating handler and by cmbAddendas_SelectedIndexChanged; the
    /// code raises it around each programmatic clear or load and lowers it afterwards.
    /// </summary>
    private bool _limpiando = false;

    private void txtCodigo_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtCodigo, "");
      // The database lookup runs only when the emptiness check did not flag the field, so an empty
      // code never reaches LeeClientexCodigo.
      if (!xBasic.EsCampoVacio(errorProv, this.txtCodigo, e, "Favor de capturar el código del cliente"))
      {
        // Uniqueness is checked only when adding; the code is locked when editing.
        if (TipoMovimiento == csGlobal.ALTAS)
        {
          csqlClientes db = new csqlClientes();
          using (DataTable dt = db.LeeClientexCodigo(this.txtCodigo.Text))
          {
            if (dt.Rows.Count > 0)
            {
              this.errorProv.SetError(this.txtCodigo, "El código del cliente ya existe, favor de verificar");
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
      xBasic.EsCampoVacio(errorProv, this.txtNombre, e, "Favor de capturar el nombre del cliente");
    }

    private void txtRFC_Validating(object sender, CancelEventArgs e)
    {
      // No check while the form is being cleared or loaded.
      if (_limpiando) return;

      this.errorProv.SetError(this.txtRFC, "");
      xBasic.EsCampoVacio(errorProv, this.txtRFC, e, "Favor de capturar el RFC del cliente");
      // The RFC format check runs only if the emptiness check left e.Cancel false, and never for
      // foreign customers. A foreign customer still needs a non-empty RFC.
      if (!e.Cancel && !chkExtranjero.Checked && !xBasic.rfcValido(txtRFC.Text))
      {
        this.errorProv.SetError(this.txtRFC, "El RFC del cliente no es válido, favor de verificar");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Choosing an addenda drops the previous configuration and opens the flyout; choosing
    /// none clears it. Cancelling the flyout sets the index back to 0, which lands here too.
    /// </summary>
    private void cmbAddendas_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_limpiando) return;

      // Any user change of entry discards the configured blob, so switching from one addenda to
      // another requires configuring the new one before it can be saved.
      _addenda = null;
      btnConfigAddenda.Visible = false;
      if (cmbAddendas.SelectedIndex > 0)
        muestraConfigAddenda();
      else
        LiberaFrmClientes();
    }

    private void btnConfigAddenda_Click(object sender, EventArgs e)
    {
      // Unlike a new selection, reopening the flyout from this button keeps _addenda as loaded or
      // configured, so an existing configuration can be edited in place.
      if (cmbAddendas.SelectedIndex > 0)
        muestraConfigAddenda();
    }
    #endregion
    #endregion
  }
}
