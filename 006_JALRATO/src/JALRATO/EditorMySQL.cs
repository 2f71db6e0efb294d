/*
 * Lets the user pick a MySQL table, shows its non-binary columns in an editable DevExpress grid,
 * writes grid changes back and exports the grid to Excel. On load it applies an optional theme,
 * makes sure DB exists and lists the tables. Choosing a table fills the field list (cargaCampos),
 * then cargaDatos builds a fresh DataSet, a SELECT of the filtered columns and the adapter's
 * generated insert, update and delete commands. The shared adaptador, _dsDatos and _dtTabla fields
 * are reused by the row-updated and row-deleted handlers, which push changes and then reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using DataTable = System.Data.DataTable;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Dbase;

namespace JALRATO
{
  public partial class EditorMySQL : Form
  {
    #region Definicion de variables
    /// <summary>
    /// Path fragment joined directly to Application.StartupPath with no separator, so it must carry
    /// its own leading one; asignaTema reads it on load.
    /// </summary>
    public string Tema
    {
      get { return _tema; }
      set { _tema = value; }
    }

    /// <summary>
    /// Supplies the connection helpers; if still null when the form loads, a default
    /// DefineBase(string.Empty, 3, "") is created.
    /// </summary>
    public DefineBase DB
    {
      get { return _dB; }
      set { _dB = value; }
    }

    private DefineBase _dB;

    #endregion

    #region Definicion de variables

    /// <summary>
    /// Separate connection used only by cargaDatos; its connection string is copied from
    /// DB.ComandosDB.DatosConexion on every load.
    /// </summary>
    private MySqlConnection con = new MySqlConnection();
    private MySqlCommand comando;
    /// <summary>
    /// Kept across loads so the grid event handlers can call Update with the commands generated by
    /// the last cargaDatos.
    /// </summary>
    private MySqlDataAdapter adaptador = new MySqlDataAdapter();
    private MySqlCommandBuilder actualiza;
    private string _sql;
    private List<string> _lstCampos = new List<string>();
    private DataTable _dtTabla = new DataTable();
    private DataSet _dsDatos = new DataSet();
    private string _tema;

    #endregion

    public EditorMySQL()
    {
      InitializeComponent();
    }

    #region Funciones

    /// <summary>
    /// Wraps a name in backticks and doubles any backtick inside it, with null treated as empty;
    /// for example a`b becomes `a``b`.
    /// </summary>
    private static string citaIdentificador(string nombre)
    {
      return "`" + (nombre ?? string.Empty).Replace("`", "``") + "`";
    }

    /// <summary>
    /// Does nothing unless the theme file exists; otherwise its text goes to
    /// Theme.ColorTable.ReadThemeXmlFile and the form is repainted.
    /// </summary>
    private void asignaTema()
    {

      //Asigna tema
      if (File.Exists(Application.StartupPath + Tema))
      {
        var texto = File.ReadAllText(Application.StartupPath + Tema);
        Theme.ColorTable.ReadThemeXmlFile(texto);
        Refresh();
      }

    }

    /// <summary>
    /// Adds the first column of each row returned by Show Tables; errors are reported in a message
    /// box, and the connection is closed in finally in every case.
    /// </summary>
    private void cargaTablas()
    {
      try
      {
        DB.ComandosDB.AbreConexion();
        var dtTablas = DB.ComandosDB.Consulta("Show Tables", false);
        cmbTablas.Items.Clear();
        foreach (DataRow row in dtTablas.Rows)
          cmbTablas.Items.Add(row[0]);
      }
      catch (Exception ex)
      {
        MessageBox.Show(
          "Se presentó el siguiente problema: " + ex.Message + ", " + "al intentar cargar las tablas del sistema",
          "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        DB.ComandosDB.CierraConexion();
      }
    }

    /// <summary>
    /// LIMIT 0 with KeyInfo returns column schema but no rows; columns whose DataType is
    /// System.Byte[] are left out of the list.
    /// </summary>
    private void cargaCampos()
    {
      try
      {
        DB.ComandosDB.AbreConexion();
        var comando = new MySqlCommand("SELECT * FROM " + citaIdentificador(cmbTablas.Text) + " LIMIT 0",
          (MySqlConnection)DB.ComandosDB.Conexion());
        var dr = comando.ExecuteReader(CommandBehavior.KeyInfo);
        var dtCampos = dr.GetSchemaTable();
        cmbCampos.Items.Clear();
        foreach (DataRow row in dtCampos.Rows)
          if (!row["DataType"].ToString().Equals("System.Byte[]"))
            cmbCampos.Items.Add(row["ColumnName"]);
        dr.Close();
      }
      catch (Exception ex)
      {
        MessageBox.Show(
          "Se presentó el siguiente problema: " + ex.Message + ", " + "al intentar cargar los campos de la tabla: " +
          cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        DB.ComandosDB.CierraConexion();
      }
    }

    /// <summary>
    /// Same Byte[] filter as cargaCampos, but into _lstCampos; errors are rethrown with the same
    /// message so the caller's handler reports them.
    /// </summary>
    private void filtraCampos()
    {
      try
      {
        _lstCampos.Clear();
        DB.ComandosDB.AbreConexion();
        var comando = new MySqlCommand("SELECT * FROM " + citaIdentificador(cmbTablas.Text), (MySqlConnection)DB.ComandosDB.Conexion());
        var dr = comando.ExecuteReader(CommandBehavior.KeyInfo);
        var dtCampos = dr.GetSchemaTable();
        foreach (DataRow row in dtCampos.Rows)
          if (!row["DataType"].ToString().Equals("System.Byte[]"))
            _lstCampos.Add(row["ColumnName"].ToString());
        dr.Close();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
      finally
      {
        DB.ComandosDB.CierraConexion();
      }
    }

    /// <summary>
    /// The grid is detached and its columns cleared before the old set and table are disposed, and
    /// the new table is named after the selected table so DataMember matches it.
    /// </summary>
    private void cargaDatos()
    {
      try
      {
        var campos = string.Empty;
        Grid.DataSource = null;
        gridView1.Columns.Clear();

        _dsDatos.Dispose();
        _dtTabla.Dispose();

        _dsDatos = new DataSet();
        _dtTabla = new DataTable(cmbTablas.Text);

        _dsDatos.Tables.Add(_dtTabla);

        filtraCampos();

        // For fields id and nombre this builds `id`,`nombre`; with no fields the list stays empty,
        // the SELECT fails and the error reaches the caller after finally closes con.
        foreach (var campo in _lstCampos)
        {
          if (campos.Equals(string.Empty))
            campos = citaIdentificador(campo);
          else
            campos += "," + citaIdentificador(campo);
        }

        // Column names and the table name are quoted with citaIdentificador.
        _sql = "SELECT " + campos + " FROM " + citaIdentificador(cmbTablas.Text);

        con.ConnectionString = DB.ComandosDB.DatosConexion;
        con.Open();
        comando = new MySqlCommand(_sql, con);
        adaptador.SelectCommand = comando;
        // The builder derives insert, update and delete statements from the SELECT, so
        // SelectCommand must be assigned first.
        actualiza = new MySqlCommandBuilder(adaptador);
        adaptador.InsertCommand = actualiza.GetInsertCommand();
        adaptador.DeleteCommand = actualiza.GetDeleteCommand();
        adaptador.UpdateCommand = actualiza.GetUpdateCommand();
        adaptador.Fill(_dtTabla);
        Grid.DataSource = _dsDatos;
        Grid.DataMember = _dtTabla.TableName;
      }
      finally
      {
        con.Close();
      }
    }

    #endregion

    #region Eventos

    private void EditorMySQL_Load(object sender, EventArgs e)
    {

      asignaTema();

      if (DB == null)
        DB = new DefineBase(string.Empty, 3, "");

      cargaTablas();

    }

    /// <summary>
    /// The -1 check skips events raised when no item is selected; cargaCampos reports its own
    /// errors, while cargaDatos errors are caught here.
    /// </summary>
    private void cmbTablas_SelectedIndexChanged(object sender, EventArgs e)
    {

      if (cmbTablas.SelectedIndex > -1)
      {
        cargaCampos();
        try
        {
          cargaDatos();
        }
        catch (Exception ex)
        {
          MessageBox.Show(
            "Se presentó el siguiente problema: " + ex.Message + ", " + "al intentar cargar los datos de la tabla: " +
            cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

    }

    private void EditorMySQL_Resize(object sender, EventArgs e)
    {

      Refresh();

    }

    /// <summary>
    /// Sends every pending change in the table, then reloads even on failure, so rejected edits
    /// vanish and the grid shows what the database holds.
    /// </summary>
    private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
      
      try
      {
        adaptador.Update(_dsDatos, _dtTabla.TableName);
      }
      catch (Exception ex)
      {
        MessageBox.Show(
          "Se presentó el siguiente problema: " + ex.Message + ", " + "al intentar guardar los cambios de la tabla: " +
          cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      cargaDatos();

    }

    /// <summary>
    /// Same flow as RowUpdated: the deleted row is sent through DeleteCommand, and the reload
    /// restores it if the delete fails.
    /// </summary>
    private void gridView1_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
    {

      try
      {
        adaptador.Update(_dsDatos, _dtTabla.TableName);
      }
      catch (Exception ex)
      {
        MessageBox.Show(
          "Se presentó el siguiente problema: " + ex.Message + ", " + "al intentar eliminar el registro de la tabla: " +
          cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      cargaDatos();

    }

    private void rbtnSalir_Click(object sender, EventArgs e)
    {

      Close();

    }

    private void rbtCalculadora_Click(object sender, EventArgs e)
    {

      // Shown modally and disposed once it closes.
      using (var frmCalculadora = new Calculadora())
        frmCalculadora.ShowDialog();

    }

    /// <summary>
    /// Exports only when the dialog returns OK with a file name; columns are best-fitted first so
    /// the WYSIWYG export keeps those widths, and sorting and filtering are turned off in the file.
    /// </summary>
    private void rbtnXLS_Click(object sender, EventArgs e)
    {

      if (sfdGuardar.ShowDialog() == DialogResult.OK && sfdGuardar.FileName != string.Empty)
      {
        gridView1.BestFitColumns();

        var opciones = new XlsxExportOptionsEx
        {
          AllowSortingAndFiltering = DefaultBoolean.False,
          ExportType = ExportType.WYSIWYG
        };

        gridView1.ExportToXlsx(sfdGuardar.FileName, opciones);
        MessageBox.Show("Archivo creado correctamente", "Exportación a Excel", MessageBoxButtons.OK,
          MessageBoxIcon.Information);
      }

    }
    #endregion

  }
}
