/*
 * Shows one customer's quotations in a read-only grid. On Load the customer lookup is filled, and
 * after that each change of its value, or a press of Consultar, runs consulta. consulta checks the
 * selection, reads the rows for the selected Id and rebuilds the grid columns from whatever comes
 * back. Failures in either read are shown in a message box, and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DrariNex.Consultas
{
  /// <summary>
  /// Read-only list of a customer's quotations (csqlCotizaciones.LeeCotizacionesxIdCliente).
  /// The cliente is chosen in luCliente; the grid only shows rows.
  /// </summary>
  public partial class ConsultaCotizaciones : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    public ConsultaCotizaciones()
    {
      InitializeComponent();
      // This sets the skin on the application-wide default look and feel, so it reaches every
      // DevExpress form that uses the default, not only this one.
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }

    #region Funciones y Procedimientos
    private void cargaAuxiliares()
    {
      luCliente.Properties.DataSource = new csqlClientes().LeeClientesLookUp();
      // With ValueMember set to Id, EditValue holds the row's Id, which consulta passes through
      // Convert.ToInt32. For example, picking the row whose Id is 7 gives EditValue 7, and the
      // quotations for 7 are read.
      luCliente.Properties.ValueMember = "Id";
      luCliente.Properties.DisplayMember = "Nombre";
    }

    /// <summary>
    /// Fills the grid with the cliente's rows. Without a cliente nothing is read and the field is
    /// marked.
    /// </summary>
    private void consulta()
    {
      // Any earlier mark is cleared first, so a valid selection removes the message left by a
      // previous empty one.
      errorProv.SetError(luCliente, string.Empty);
      if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(luCliente, "Favor de indicar el cliente a consultar");
        // Returning here does not touch the grid, so the rows from the previous query stay on
        // screen.
        return;
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;
        csqlCotizaciones qConsulta = new csqlCotizaciones();
        gConsulta.DataSource = qConsulta.LeeCotizacionesxIdCliente(Convert.ToInt32(luCliente.EditValue));
        // The columns are rebuilt from the new data source, and BestFitColumns then sizes them to
        // their content.
        gvConsulta.PopulateColumns();
        gvConsulta.BestFitColumns();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al realizar la consulta: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    #endregion

    #region Eventos
    private void ConsultaCotizaciones_Load(object sender, EventArgs e)
    {
      try
      {
        cargaAuxiliares();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar la lista de clientes: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void luCliente_EditValueChanged(object sender, EventArgs e)
    {
      consulta();
    }

    private void rbtnConsultar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      consulta();
    }

    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.Close();
    }
    #endregion
  }
}
