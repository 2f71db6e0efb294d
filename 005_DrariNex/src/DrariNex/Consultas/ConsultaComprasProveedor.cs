/*
 * Loads the supplier list into the lookup when the form opens. Any change to the lookup value, or
 * a click on Consultar, then runs consulta, which reads that supplier's rows by Id and rebuilds
 * the grid columns from the result. Read failures appear in a message box and are not rethrown.
 * Salir closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DrariNex.Consultas
{
  /// <summary>
  /// Read-only list of a supplier's purchase receptions (csqlCompras.LeeComprasxIdProveedor).
  /// The proveedor is chosen in luProveedor; the grid only shows rows.
  /// </summary>
  public partial class ConsultaComprasProveedor : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    public ConsultaComprasProveedor()
    {
      InitializeComponent();
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }

    #region Funciones y Procedimientos
    private void cargaAuxiliares()
    {
      // The source must expose Id and Nombre columns, because consulta converts the Id value to an
      // int.
      luProveedor.Properties.DataSource = new csqlProveedores().LeeProveedorLookUp();
      luProveedor.Properties.ValueMember = "Id";
      luProveedor.Properties.DisplayMember = "Nombre";
    }

    /// <summary>
    /// Fills the grid with the proveedor's rows. Without a proveedor nothing is read and the field is
    /// marked.
    /// </summary>
    private void consulta()
    {
      // Clearing first removes an earlier mark once a valid supplier is chosen.
      errorProv.SetError(luProveedor, string.Empty);
      // NullText is empty, so a cleared lookup can give null or an empty string, and both stop
      // here.
      if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(luProveedor, "Favor de indicar el proveedor a consultar");
        return;
      }

      try
      {
        Cursor.Current = Cursors.WaitCursor;
        csqlCompras qConsulta = new csqlCompras();
        gConsulta.DataSource = qConsulta.LeeComprasxIdProveedor(Convert.ToInt32(luProveedor.EditValue));
        // Columns are rebuilt from each new source. Because ColumnAutoWidth is false,
        // BestFitColumns then sets their widths.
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
    private void ConsultaComprasProveedor_Load(object sender, EventArgs e)
    {
      try
      {
        cargaAuxiliares();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al cargar la lista de proveedors: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void luProveedor_EditValueChanged(object sender, EventArgs e)
    {
      // Choosing a supplier queries at once, so Consultar only repeats the query for the same
      // supplier.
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
