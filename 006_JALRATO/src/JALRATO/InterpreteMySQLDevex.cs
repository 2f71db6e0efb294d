/*
 * Gives a ribbon form for browsing a MySQL schema and running typed SQL against it. On load, "Show
 * Tables" fills the table combo. Choosing a table fills the column combo from the schema of a
 * zero-row reader. The run button passes the selection, or else the whole editor text, to ejecuta,
 * which binds query results to the grid or runs other statements without results. cargaTablas,
 * cargaCampos and ejecuta each open the connection held by DB and close it in their finally block,
 * so DB must be set before Load or a default one is built there.
 */
namespace JALRATO
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Dbase;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using Esquema;
    using MySql.Data.MySqlClient;

    public partial class InterpreteMySQLDevex : RibbonForm
    {
        private string _skinName;
        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }

        /// <summary>
        /// When true at load, grid columns keep their own widths and the horizontal scrollbar is
        /// always shown instead of columns being squeezed to fit.
        /// </summary>
        private bool _conScroll = true;
        public bool ConScroll
        {
            get { return _conScroll; }
            set { _conScroll = value; }
        }

        /// <summary>
        /// Supplies ComandosDB, which every database step uses to open, query and close the shared
        /// connection.
        /// </summary>
        private DefineBase _dB;
        public DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }
        #region variables
        private List<Tablas> _lstTablas = new List<Tablas>();
        /// <summary>
        /// Scratch list reused by ejecuta to collect byte-array columns before removing them; it is
        /// cleared on each SELECT.
        /// </summary>
        private List<string> _lstCampos = new List<string>();
        private System.Text.StringBuilder _historico = new System.Text.StringBuilder();
        #endregion
        #region CONSTRUCTOR
        public InterpreteMySQLDevex()
        {
            InitializeComponent();
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Builds a fresh RepositoryItemComboBox from the first column of each row and swaps it
        /// into cmbTablas, rather than refilling the editor set up in the designer.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                _dB.ComandosDB.AbreConexion();
                DataTable dt = _dB.ComandosDB.Consulta("Show Tables", false);
                RepositoryItemComboBox x = new RepositoryItemComboBox();
                x.Items.Clear();
                foreach (DataRow rg in dt.Rows)
                    x.Items.Add(rg[0]);

                cmbTablas.Edit = x;
            }
            catch (Exception lx)
            {
                // On failure the user only sees a message; the finally block still closes the
                // connection after the return.
                if (MessageBox.Show("Se presentó el siguiente problema: " + lx.Message + ", al intentar cargar las tablas del sistema", "Interprete de SQL",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    return;
            }
            finally
            {
                _dB.ComandosDB.CierraConexion();
            }

        }
        /// <summary>
        /// Reads column names from a reader's schema table, so no rows are fetched.
        /// </summary>
        private void cargaCampos()
        {
            try
            {
                _dB.ComandosDB.AbreConexion();
                MySqlConnection conexion = (MySqlConnection)_dB.ComandosDB.Conexion();
                // Backticks in the table name are doubled so the name stays one quoted identifier;
                // for example a`b becomes `a``b`. LIMIT 0 returns only metadata.
                MySqlCommand cmd = new MySqlCommand("SELECT * FROM `" + cmbTablas.EditValue.ToString().Replace("`", "``") + "` LIMIT 0", conexion);
                MySqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable schemaTable = rdr.GetSchemaTable();
                RepositoryItemComboBox x = new RepositoryItemComboBox();
                x.Items.Clear();
                // Columns whose DataType is System.Byte[] are left out, which matches how ejecuta
                // strips binary columns from results.
                foreach (DataRow row in schemaTable.Rows)
                    if (row["DataType"].ToString() != "System.Byte[]")
                        x.Items.Add(row["ColumnName"]);
                cmbCampos.Edit = x;
                // The reader is closed before the finally block closes the connection.
                rdr.Close();
            }
            catch (Exception lx)
            {
                if (MessageBox.Show("Se presentó el siguiente problema: " + lx.Message + ", al intentar cargar los campos de la tabla: " + cmbTablas.EditValue.ToString(), "Interprete de SQL",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    return;
            }
            finally
            {
                _dB.ComandosDB.CierraConexion();
            }

        }
        /// <summary>
        /// The path is chosen by substring, not by statement type: any text whose uppercase form
        /// contains SELECT goes through Consulta. For example, "update t set a=(select 1)" takes
        /// the query path.
        /// </summary>
        private void ejecuta(string query)
        {
            try
            {
                if (query.ToUpper().Contains("SELECT"))
                {
                    // The grid is detached first, so a failed query leaves it empty instead of
                    // showing the previous result.
                    Hoja.DataSource = null;
                    _dB.ComandosDB.AbreConexion();
                    DataTable dt = _dB.ComandosDB.Consulta(query, false);
                    _lstCampos.Clear();
                    // Binary columns are gathered first and removed in a second loop, because
                    // removing items from dt.Columns while enumerating it would invalidate the
                    // enumerator.
                    foreach (DataColumn dc in dt.Columns)
                        if (dc.DataType.ToString() == "System.Byte[]")
                            _lstCampos.Add(dc.ColumnName);

                    foreach (string c in _lstCampos)
                        dt.Columns.Remove(c);
                    Hoja.DataSource = dt;
                    // Makes the grid build its columns for the new table right away.
                    Hoja.ForceInitialize();
                    // Each success appends a line to the read-only log, so the log keeps growing
                    // over the session.
                    txtResult.Text += "Query OK" + Environment.NewLine;
                }
                else
                {
                    
                    _dB.ComandosDB.AbreConexion();
                    DbCommand dC;
                    // The command is built directly on the connection returned by Conexion(), so
                    // that connection must really be a MySqlConnection or the cast throws into the
                    // catch below.
                    dC = new MySqlCommand(query, (MySqlConnection)_dB.ComandosDB.Conexion());
                    dC.CommandType = CommandType.Text;
                    dC.ExecuteNonQuery();
                    txtResult.Text += "Query OK" + Environment.NewLine;
                }
            }
            catch (Exception lx)
            {
                if (MessageBox.Show("Se presentó el siguiente problema: " + lx.Message + ", al ejecutar la instrucción: " + query, "Interprete de SQL",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    return;
            }
            finally
            {
                _dB.ComandosDB.CierraConexion();
            }
        }
        #endregion        

        private void InterpreteMySQL_Load(object sender, EventArgs e)
        {
            // Sets the skin on the default look-and-feel, which every DevExpress form using the
            // default follows, not just this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = SkinName;
            // When no DB was supplied, a default DefineBase is built with empty strings and 3
            // before the first query needs it.
            if (_dB == null)
                _dB = new DefineBase(string.Empty, 3, string.Empty);
            cargaTablas();

            if (ConScroll)
            {
                gvHoja.OptionsView.ColumnAutoWidth = false;
                gvHoja.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            }
        }
        /// <summary>
        /// The width becomes the full working area, so Left computes to 0. The height becomes the
        /// average of the working height and the current height; for example (1040 + 595) / 2 =
        /// 817.
        /// </summary>
        private void InterpreteMySQLDevex_Shown(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height + this.Height) / 2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void cmbTablas_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is null when the combo is cleared, and cargaCampos calls ToString on it,
            // so it is skipped in that case.
            if (((BarEditItem)sender).EditValue != null)
                cargaCampos();

        }

        private void rbtnEjecuta_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A non-empty selection runs alone, which lets one statement be picked out of a
                // longer script.
                if (txtSQL.SelectedText.Length > 0)
                    ejecuta(txtSQL.SelectedText);
                else
                    ejecuta(txtSQL.Text);
            }
            catch(Exception lx)
            {
                throw new System.Exception(lx.Message);
            }
        }

        private void rbtnCargaSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ofdAbrir.ShowDialog() == DialogResult.OK)
                if (ofdAbrir.FileName.Length > 0)
                {
                    txtSQL.Clear();
                    txtSQL.LoadFile(ofdAbrir.FileName, RichTextBoxStreamType.PlainText);
                }
        }

        private void rbtnGuardaSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // sfdGuardar is shared with the Excel export, so each handler resets DefaultExt,
            // Filter and FileName before showing it.
            sfdGuardar.DefaultExt = "sql";
            sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            sfdGuardar.FileName = string.Empty;

            if (sfdGuardar.ShowDialog() == DialogResult.OK)
            {
                if (sfdGuardar.FileName.Length > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    txtSQL.SaveFile(sfdGuardar.FileName, RichTextBoxStreamType.PlainText);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void rbtCalc_ItemClick(object sender, ItemClickEventArgs e)
        {
            Calculadora frm = new Calculadora();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void rbtnXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no data rows there is nothing to export, so no dialog is shown.
            if (gvHoja.DataRowCount < 1)
                return;

            sfdGuardar.DefaultExt = "xlsx";
            sfdGuardar.Filter = "Archivos de Excel|*.xlsx|Todos los archivo|*.*";
            sfdGuardar.FileName = string.Empty;

            if (sfdGuardar.ShowDialog() == DialogResult.OK && sfdGuardar.FileName != string.Empty)
            {
                XlsxExportOptionsEx options = new XlsxExportOptionsEx
                {
                    AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False,
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };
                // Columns are fitted before the WYSIWYG export so the file carries the fitted
                // widths.
                gvHoja.BestFitColumns();
                gvHoja.ExportToXlsx(sfdGuardar.FileName, options);

                if(MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Opens the file with whatever program is associated with its extension;
                        // any failure is reported instead of thrown.
                        Process.Start(sfdGuardar.FileName);
                    }
                    catch (Exception lx)
                    {
                        MessageBox.Show("Se presentó el siguiente problema: " + lx.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
