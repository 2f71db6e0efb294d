/*
 * Runs SQL typed or loaded into a text box against the database reached through DB.ComandosDB,
 * showing result sets in a grid and a running log below it. On Load it applies the skin, builds a
 * default DefineBase if none was given, and fills the table combo; choosing a table then fills the
 * field combo from that table's schema. Each database step calls AbreConexion first and
 * CierraConexion in a finally block. The single save dialog is reconfigured on every use, for .sql
 * scripts or for .xlsx export of the grid.
 */
using Dbase;
using DevExpress.Data.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using JALRATO.Properties;

namespace JALRATO
{
    public partial class InterpreteSQLDevex : RibbonForm
    {
        /// <summary>
        /// Applied to the default look-and-feel on Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public string SkinName { get; set; }
        /// <summary>
        /// If still null when the form loads, it is replaced by a default DefineBase.
        /// </summary>
        public DefineBase DB { get => _dB; set => _dB = value; }
        private List<Tablas> _lstTablas = new List<Tablas>();
        /// <summary>
        /// Reused by ejecuta on every SELECT run to hold the names of the byte-array columns it
        /// strips from the result.
        /// </summary>
        private List<string> _lstCampos = new List<string>();
        private DefineBase _dB;
        public InterpreteSQLDevex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists only base tables, not views, by name from INFORMATION_SCHEMA.TABLES, and replaces
        /// the combo's editor with a new one holding them. On failure a message is shown and the
        /// combo keeps its previous editor.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                DataTable dtTables = DB.ComandosDB.Consulta(@"SELECT * FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_TYPE = 'BASE TABLE'; ", false);

                RepositoryItemComboBox cmbTablesRepository = new RepositoryItemComboBox();
                cmbTablesRepository.Items.Clear();
                foreach (DataRow row in dtTables.Rows)
                {
                    cmbTablesRepository.Items.Add(row["TABLE_NAME"]);
                }
                cmbTablas.Edit = cmbTablesRepository;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar las tablas del sistema", "Interprete de SQL", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// Reads only the schema of the chosen table: TOP 0 returns no rows, and KeyInfo makes the
        /// reader report column metadata. Byte-array columns are left out, as ejecuta also removes
        /// them from results.
        /// </summary>
        private void cargaCampos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // QuoteIdentifier brackets the name, so Order Details becomes [Order Details] and
                // a ']' inside a name is doubled. The command joins whatever transaction
                // ComandosDB reports for its connection.
                SqlDataReader reader = new SqlCommand("SELECT TOP 0 * FROM " + new SqlCommandBuilder().QuoteIdentifier(cmbTablas.EditValue.ToString()), (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                }.ExecuteReader(CommandBehavior.KeyInfo);

                DataTable dtEsquema = reader.GetSchemaTable();

                RepositoryItemComboBox cmbCamposRepository = new RepositoryItemComboBox();
                cmbCamposRepository.Items.Clear();
                foreach (DataRow row in dtEsquema.Rows)
                {
                    if (row["DataType"].ToString() != "System.Byte[]")
                    {
                        cmbCamposRepository.Items.Add(row["ColumnName"]);
                    }
                }
                cmbCampos.Edit = cmbCamposRepository;
                // The reader is closed here before the finally block closes the connection.
                reader.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los campos de la tabla: " + cmbTablas.EditValue.ToString(), "Interprete de SQL", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Results of SELECT-like text are bound to the grid; any other text runs as a non-query,
        /// and the log gets one "Query OK" line per success.
        /// </summary>
        private void ejecuta(string query)
        {
            try
            {
                // The check ignores case; a statement that begins with INSERT, UPDATE or DELETE
                // goes to the other branch even when it holds a SELECT.
                string inicio = query.TrimStart().ToUpper();
                // Worked cases: "  update t set a=(select 1)" trims and uppercases to start with
                // UPDATE, so it runs as a non-query; "WITH x AS (SELECT 1) SELECT * FROM x"
                // contains SELECT and starts with WITH, so it fills the grid; "EXEC p" has no
                // SELECT and never touches the grid.
                if (query.ToUpper().Contains("SELECT") && !inicio.StartsWith("INSERT") && !inicio.StartsWith("UPDATE") && !inicio.StartsWith("DELETE"))
                {
                    // Unbinding first leaves the grid empty, rather than showing the old result,
                    // if Consulta throws.
                    Hoja.DataSource = null;
                    DB.ComandosDB.AbreConexion();
                    DataTable dt = DB.ComandosDB.Consulta(query, false);
                    _lstCampos.Clear();
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (column.DataType.ToString() == "System.Byte[]")
                        {
                            _lstCampos.Add(column.ColumnName);
                        }
                    }
                    // Names are gathered first and removed in a second loop because removing from
                    // dt.Columns while enumerating it would throw.
                    foreach (string colname in this._lstCampos)
                    {
                        dt.Columns.Remove(colname);
                    }
                    Hoja.DataSource = dt;
                    Hoja.ForceInitialize();
                    // The log is only appended to and is never cleared while the form is open.
                    txtResult.Text += ("Query OK" + Environment.NewLine);
                }
                else
                {
                    DB.ComandosDB.AbreConexion();
                    // The affected-row count returned here is discarded, so the log cannot tell
                    // how many rows changed.
                    new SqlCommand(query, (SqlConnection)DB.ComandosDB.Conexion())
                    {
                        Transaction = (SqlTransaction)DB.ComandosDB.Transaccion(),
                        CommandType = CommandType.Text
                    }.ExecuteNonQuery();
                    txtResult.Text += ("Query OK" + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // A failure appends nothing to the log; the message box quotes the full query
                // text.
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al ejecutar la instrucción: " + query, "Interprete de SQL", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
        private void InterpreteMySQL_Load(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SkinName = SkinName;
            if (DB == null)
            {
                DB = new DefineBase(string.Empty, 2, "");
            }
            cargaTablas();
        }

        private void cmbTablas_EditValueChanged(object sender, EventArgs e)
        {
            // Skips loading when the value is cleared to null, since cargaCampos needs a table
            // name.
            if (((BarEditItem)sender).EditValue != null)
            {
                cargaCampos();
            }
        }

        private void rbtnEjecuta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A selection runs only that text, so one statement can be picked out of a longer
                // script.
                if (txtSQL.SelectedText.Length > 0)
                {
                    ejecuta(txtSQL.SelectedText);
                }
                else
                {
                    ejecuta(txtSQL.Text);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void rbtnCargaSQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ofdAbrir.ShowDialog() == DialogResult.OK && ofdAbrir.FileName.Length > 0)
            {
                // The box is cleared first and the file is then read as plain text, with no RTF
                // formatting.
                txtSQL.Clear();
                txtSQL.LoadFile(ofdAbrir.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        private void rbtnGuardaSQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is shared with the export, which leaves it set for .xlsx, so the filter
            // and extension are reset here for scripts. The file name is emptied so the last path
            // is not offered again.
            sfdGuardar.DefaultExt = "sql";
            sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            sfdGuardar.FileName = string.Empty;
            if (sfdGuardar.ShowDialog() == DialogResult.OK && sfdGuardar.FileName.Length > 0)
            {
                Cursor = Cursors.WaitCursor;
                txtSQL.SaveFile(sfdGuardar.FileName, RichTextBoxStreamType.PlainText);
                Cursor = Cursors.Default;
            }
        }

        private void rbtCalc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Calculadora f = new Calculadora();
            // A form shown with ShowDialog is not disposed when it closes, hence the explicit
            // Dispose.
            f.ShowDialog();
            f.Dispose();
        }

        private void rbtnXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export is offered only when the view holds at least one data row.
            if (gvHoja.DataRowCount > 0)
            {
                sfdGuardar.DefaultExt = "xlsx";
                sfdGuardar.Filter = "Libro de Excel|*.xlsx";
                sfdGuardar.FileName = string.Empty;
                if (sfdGuardar.ShowDialog() == DialogResult.OK && sfdGuardar.FileName != string.Empty)
                {
                    // Column widths are fitted before a WYSIWYG export, so the sheet gets the
                    // widths the grid shows; sorting and filtering are turned off in the file.
                    gvHoja.BestFitColumns();
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx
                    {
                        AllowSortingAndFiltering = DefaultBoolean.False,
                        ExportType = DevExpress.Export.ExportType.WYSIWYG
                    };
                    gvHoja.ExportToXlsx(sfdGuardar.FileName, options);

                    DialogResult resultMessage = MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultMessage == DialogResult.Yes)
                    {
                        try
                        {
                            // Opens the workbook through the shell's file association; a failure
                            // only shows a message.
                            Process.Start(sfdGuardar.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void InterpreteMySQLDevex_Shown(object sender, EventArgs e)
        {
            // The form takes the full working width, so Left works out to 0: for a width of 1920,
            // (1920 - 1920) / 2 = 0. Height is the mean of the working height and the current
            // height, e.g. (1040 + 595) / 2 = 817. Top is not changed.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height + this.Height) / 2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
