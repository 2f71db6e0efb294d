/*
 * Lets the user pick a MySQL table, shows its non-binary columns in an editable grid and writes
 * grid edits and deletions back to the database. On Load it applies the skin, makes sure a
 * DefineBase exists and fills the table combo. Choosing a table runs cargaCampos to fill the field
 * combo, then cargaDatos, which calls filtraCampos, builds a quoted SELECT, derives insert, update
 * and delete commands and fills a table bound to the grid. The row events reuse the adapter
 * prepared by cargaDatos, so they only work after a table has been loaded.
 */
using DevExpress.XtraBars;
using Dbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport.Xls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraPrinting;

namespace JALRATO
{
    public partial class EditorMySQLDevex : RibbonForm
    {
        /// <summary>
        /// Source of the open and close calls, the queries and the connection string. If it is
        /// still null at Load, a default MySQL DefineBase replaces it.
        /// </summary>
        private DefineBase _dB;
        /// <summary>
        /// Connection used only by cargaDatos. It is the connection of the adapter's commands, and
        /// cargaDatos closes it after every fill.
        /// </summary>
        private MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// Shared by every load and by the row events; cargaDatos replaces its select, insert,
        /// update and delete commands on each load.
        /// </summary>
        private MySqlDataAdapter adaptador = new MySqlDataAdapter();
        private MySqlCommand comando;
        private MySqlCommandBuilder actualiza;
        /// <summary>
        /// Names of the selected table's columns whose type is not byte[], filled by filtraCampos
        /// and read by cargaDatos to build the column list.
        /// </summary>
        private List<string> _lstCampos = new List<string>();
        private string _skinName;
        private bool _conScroll = true;
        /// <summary>
        /// Always the single table inside _dsDatos; its name doubles as the grid's DataMember and
        /// as the table name passed to adaptador.Update.
        /// </summary>
        private DataTable _dtTabla = new DataTable();
        private string _sql;
        private DataSet _dsDatos = new DataSet();

        public EditorMySQLDevex()
        {
            InitializeComponent();
        }

        #region Propiedades

        /// <summary>
        /// Applied to the default look and feel on Load, so it must be set before the form loads.
        /// </summary>
        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }

        public DefineBase DB
        {

            get { return _dB; }
            set { _dB = value; }

        }

        /// <summary>
        /// Read in Shown; true, the default, turns off column auto width and forces the horizontal
        /// scrollbar.
        /// </summary>
        public bool ConScroll
        {
            get { return _conScroll; }
            set { _conScroll = value; }
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, e.g. ab`c becomes `ab``c`.
        /// A null name becomes an empty string, giving two backticks.
        /// </summary>
        private static string citaIdentificador(object nombre)
        {
            return "`" + Convert.ToString(nombre).Replace("`", "``") + "`";
        }

        /// <summary>
        /// Runs SHOW TABLES, puts the first column of each row into a new combo item and makes it
        /// the editor of cmbTablas. The EditValueChanged handler stays attached because it belongs
        /// to the bar item, not the repository item. Errors are shown in a message box and the
        /// connection is always closed.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                this.DB.ComandosDB.AbreConexion();

                DataTable tablas = this.DB.ComandosDB.Consulta("Show Tables", false);
                var cmbTables = new RepositoryItemComboBox();
                cmbTables.Items.Clear();

                foreach (DataRow row in tablas.Rows)
                {
                    cmbTables.Items.Add(row[0]);
                }

                this.cmbTablas.Edit = cmbTables;

            }
            catch (Exception e)
            {
                MessageBox.Show(
                    "Se presentó el siguiente problema: " + e.Message + ", al intentar cargar las tablas del sistema",
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                this.DB.ComandosDB.CierraConexion();
            }
        }

        private void cargaCampos()
        {
            try
            {
                this.DB.ComandosDB.AbreConexion();
                // LIMIT 0 returns no rows, so only the column schema is read.
                MySqlCommand command = new MySqlCommand("SELECT * FROM " + citaIdentificador(this.cmbTablas.EditValue) + " LIMIT 0", (MySqlConnection)this.DB.ComandosDB.Conexion());

                MySqlDataReader reader = command.ExecuteReader(CommandBehavior.KeyInfo);

                var campos = reader.GetSchemaTable();

                var cmbTables = new RepositoryItemComboBox();
                cmbTables.Items.Clear();

                foreach (DataRow row in campos.Rows)
                {
                    // Binary columns are left out here and in filtraCampos, so they never reach
                    // the field list, the SELECT or the grid.
                    if (row["DataType"].ToString() != "System.Byte[]")
                    {
                        cmbTables.Items.Add(row["ColumnName"]);
                    }
                }

                cmbCampos.Edit = cmbTables;

                reader.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + e.Message + ", al intentar cargar los campos de la tabla: " + this.cmbTablas.EditValue,
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Rebuilds _lstCampos from the schema of the selected table using the same byte[] filter
        /// as cargaCampos. Unlike cargaCampos it shows no message: any error is rethrown with only
        /// its message and reaches the caller of cargaDatos.
        /// </summary>
        private void filtraCampos()
        {
            try
            {
                // Cleared first so that reloading a table does not add its column names a second
                // time.
                this._lstCampos.Clear();
                this.DB.ComandosDB.AbreConexion();
                MySqlCommand command = new MySqlCommand("SELECT * FROM " + citaIdentificador(this.cmbTablas.EditValue), (MySqlConnection)this.DB.ComandosDB.Conexion());
                MySqlDataReader reader = command.ExecuteReader(CommandBehavior.KeyInfo);

                var campos = reader.GetSchemaTable();

                foreach (DataRow row in campos.Rows)
                {
                    if (row["DataType"].ToString() != "System.Byte[]")
                    {
                        this._lstCampos.Add(row["ColumnName"].ToString());
                    }
                }

                reader.Close();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                this.DB.ComandosDB.CierraConexion();
            }

        }

        /// <summary>
        /// Reloads the selected table from scratch. It has no catch, so its errors go to the
        /// caller; the table-change handler and RowUpdated show them in a message box.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                string camposSQL = string.Empty;
                // The grid is unbound and its columns cleared before the old objects are disposed,
                // so columns from the previous table do not remain.
                this.Grid.DataSource = null;
                this.gvHoja.Columns.Clear();

                this._dsDatos.Dispose();
                this._dtTabla.Dispose();
                this._dsDatos = new DataSet();
                this._dtTabla = new DataTable(this.cmbTablas.EditValue.ToString());
                this._dsDatos.Tables.Add(this._dtTabla);

                this.filtraCampos();

                // Joins the quoted names with commas, e.g. id and nombre give `id`,`nombre`. With
                // no non-binary columns the list is empty, the SELECT has no column list and the
                // server rejects it.
                foreach (string nombreCampo in this._lstCampos)
                {
                    if (camposSQL == string.Empty)
                    {
                        camposSQL = citaIdentificador(nombreCampo);
                    }
                    else
                    {
                        camposSQL = camposSQL + "," + citaIdentificador(nombreCampo);
                    }
                }

                this._sql = "SELECT " + camposSQL + " FROM " + citaIdentificador(this.cmbTablas.EditValue);


                this.con.ConnectionString = this.DB.ComandosDB.DatosConexion;
                this.con.Open();

                this.comando = new MySqlCommand(this._sql, this.con);
                this.adaptador.SelectCommand = this.comando;

                // The builder derives the other three commands from the select. Update and delete
                // need a primary key or unique column among the selected columns; without one
                // these calls throw and the grid stays unbound.
                this.actualiza = new MySqlCommandBuilder(this.adaptador);
                this.adaptador.InsertCommand = this.actualiza.GetInsertCommand();
                this.adaptador.DeleteCommand = this.actualiza.GetDeleteCommand();
                this.adaptador.UpdateCommand = this.actualiza.GetUpdateCommand();
                this.adaptador.Fill(this._dtTabla);

                this.Grid.DataSource = _dsDatos;
                this.Grid.DataMember = this._dtTabla.TableName;

                this.Grid.ForceInitialize();
            }
            finally
            {
                // Closes the connection whether or not the load succeeded.
                this.con.Close();
            }

        }


        #endregion

        #region Eventos

        private void EditorMySQLDevex_Load(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SkinName = this.SkinName;

            if (this.DB == null)
            {
                this.DB = new DefineBase(string.Empty, TiposBase.MySQL, "");
            }

            this.cargaTablas();
        }

        private void EditorMySQLDevex_Shown(object sender, EventArgs e)
        {
            // The form takes the full working-area width, so Left becomes 0. The height is the
            // average of the working-area height and the current height, e.g. (1040 + 599) / 2 =
            // 819.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height + this.Height) / 2;
            this.StartPosition = FormStartPosition.CenterScreen;

            if (this.ConScroll)
            {
                // Columns keep their own widths and the horizontal scrollbar is always shown, so
                // wide tables scroll instead of squeezing their columns.
                this.gvHoja.OptionsView.ColumnAutoWidth = false;
                this.gvHoja.HorzScrollVisibility = ScrollVisibility.Always;
            }

        }

        private void cmbTablas_EditValueChanged(object sender, EventArgs e)
        {
            // A null value skips both loads. cargaCampos handles its own errors, so cargaDatos
            // still runs if it fails.
            if (((BarEditItem)sender).EditValue != null)
            {
                this.cargaCampos();
                try
                {
                    this.cargaDatos();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los datos de la tabla: " + this.cmbTablas.EditValue,
                        "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sends every pending change in the table to the server, then reloads so the grid shows
        /// the rows as stored. If the update throws, the reload is skipped and the row stays
        /// pending in _dtTabla for the next Update.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                this.adaptador.Update(this._dsDatos, this._dtTabla.TableName);
                this.cargaDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar guardar el registro",
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the deletion, then reloads whatever happens, so a row whose delete failed
        /// reappears from the database. An error raised by the reload is not caught here.
        /// </summary>
        private void gridView1_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            try
            {
                this.adaptador.Update(this._dsDatos, this._dtTabla.TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar eliminar el registro",
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.cargaDatos();
        }

        private void rbtnCalc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally and disposed once closed.
            Calculadora calculator = new Calculadora();

            calculator.ShowDialog();
            calculator.Dispose();
        }

        private void rbtnXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is exported when the grid has no data rows or the save dialog is cancelled.
            if (this.gvHoja.DataRowCount <= 0)
            {
                return;
            }

            if (this.sfdGuardar.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (this.sfdGuardar.FileName != string.Empty)
            {
                this.gvHoja.BestFitColumns();
                // WYSIWYG writes the grid as currently shown, after the best fit, and the file has
                // no sorting or filtering enabled.
                XlsxExportOptionsEx options = new XlsxExportOptionsEx
                {
                    AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False,
                    ExportType = ExportType.WYSIWYG
                };
                this.gvHoja.ExportToXlsx(this.sfdGuardar.FileName, options);

                if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Asks the shell to open the file with its associated program; a failure
                        // is only shown in a message box.
                        Process.Start(this.sfdGuardar.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
