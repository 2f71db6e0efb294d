/*
 * Lets the user pick a SQL Server base table, shows its non-binary columns in a grid, and writes
 * grid edits and deletions back to the database. Load applies the skin, builds a default DB if
 * none was given and fills the table combo from INFORMATION_SCHEMA. Choosing a table refills the
 * field combo and reloads the grid through cargaDatos. cargaDatos rebuilds the shared adapter's
 * insert, update and delete commands for the current table. The row events then push changes
 * through that adapter and reload. The grid can also be exported to an .xlsx file.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using JALRATO.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace JALRATO
{
    public partial class EditorSQLDevex : RibbonForm
    {
        #region Variables
        /// <summary>
        /// Database wrapper whose ComandosDB supplies the connection, transaction and connection
        /// string used by every load.
        /// </summary>
        Dbase.DefineBase _dB;
        /// <summary>
        /// Used only by cargaDatos, which opens and closes it on each load.
        /// </summary>
        SqlConnection con = new SqlConnection();
        /// <summary>
        /// Kept across loads so the row events can call Update, and rebuilt by cargaDatos for
        /// whichever table is shown.
        /// </summary>
        SqlDataAdapter adaptador = new SqlDataAdapter();
        SqlCommand comando;
        SqlCommandBuilder actualiza;
        List<string> _lstCampos = new List<string>();
        /// <summary>
        /// Parallel to the table combo's items: entry i holds the schema of item i, and
        /// tablaSeleccionada depends on that order.
        /// </summary>
        List<string> _lstEsquemas = new List<string>();
        /// <summary>
        /// This table and _dsDatos are disposed and recreated on every cargaDatos, and the grid
        /// binds to them by table name.
        /// </summary>
        DataTable _dtTabla = new DataTable();
        DataSet _dsDatos = new DataSet();
        string _skinName;
        string _sql;
        #endregion

        #region Constructor
        /// <summary>
        /// Read in Load and applied to the default look and feel, which is shared by the whole
        /// application.
        /// </summary>
        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }

        /// <summary>
        /// If still null when the form loads, Load replaces it with a default instance.
        /// </summary>
        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        public EditorSQLDevex()
        {
            InitializeComponent();
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Bracket-quotes an identifier and doubles any closing bracket, so "a]b" becomes "[a]]b]".
        /// This keeps concatenated SQL valid for names with spaces or brackets.
        /// </summary>
        static string citaNombre(string nombre)
        {
            return "[" + nombre.Replace("]", "]]") + "]";
        }

        string tablaSeleccionada()
        {
            // The table goes with its schema, taken from the list filled beside the combo items.
            int i = ((RepositoryItemComboBox)cmbTablas.Edit).Items.IndexOf(cmbTablas.EditValue);
            // For schema "dbo" and table "Clientes" this gives "[dbo].[Clientes]". If the value is
            // not among the combo items, only the quoted table name is returned.
            return (i < 0 ? "" : citaNombre(_lstEsquemas[i]) + ".") + citaNombre(cmbTablas.EditValue.ToString());
        }

        /// <summary>
        /// Lists base tables only, so views are excluded. Each call builds a fresh combo item and
        /// refills _lstEsquemas in the same row order. Errors are shown in a message box, and the
        /// connection is closed in finally either way.
        /// </summary>
        void cargaTablas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                DataTable tbl = DB.ComandosDB.Consulta("SELECT * FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_TYPE = 'BASE TABLE'; ", false);

                RepositoryItemComboBox combo = new RepositoryItemComboBox();
                combo.Items.Clear();
                _lstEsquemas.Clear();
                foreach (DataRow a in tbl.Rows)
                {
                    _lstEsquemas.Add(a["TABLE_SCHEMA"].ToString());
                    combo.Items.Add(a["TABLE_NAME"]);
                }
                cmbTablas.Edit = combo;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar las tablas del sistema", "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        void cargaCampos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // TOP 0 returns no rows, so only the schema is read.
                SqlCommand com = new SqlCommand("SELECT TOP 0 * FROM " + tablaSeleccionada(), (SqlConnection)DB.ComandosDB.Conexion());
                com.Transaction = (SqlTransaction)DB.ComandosDB.Transaccion();
                // KeyInfo adds key and base-column details to the schema table returned by
                // GetSchemaTable.
                SqlDataReader dr2 = com.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable c = dr2.GetSchemaTable();

                RepositoryItemComboBox combo = new RepositoryItemComboBox();
                combo.Items.Clear();

                foreach (DataRow r in c.Rows)
                {
                    // DataType holds a Type, whose string form "System.Byte[]" marks binary
                    // columns; these are left out of the list.
                    if (r["DataType"].ToString() != "System.Byte[]")
                    {
                        combo.Items.Add(r["ColumnName"]);
                    }
                }
                cmbCampos.Edit = combo;

                dr2.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los campos de la tabla: " + cmbTablas.EditValue.ToString(), "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Applies the same binary-column filter as cargaCampos, but into _lstCampos, which
        /// cargaDatos uses to build its column list.
        /// </summary>
        void filtraCampos()
        {
            try
            {
                _lstCampos.Clear();

                DB.ComandosDB.AbreConexion();

                SqlCommand com = new SqlCommand("SELECT * FROM " + tablaSeleccionada(), (SqlConnection)DB.ComandosDB.Conexion());
                com.Transaction = (SqlTransaction)DB.ComandosDB.Transaccion();
                SqlDataReader dr2 = com.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable c = dr2.GetSchemaTable();

                foreach (DataRow r in c.Rows)
                {
                    if (r["DataType"].ToString() != "System.Byte[]")
                    {
                        _lstCampos.Add(r["ColumnName"].ToString());
                    }
                }

                dr2.Close();
            }
            catch (Exception ex)
            {
                // Only the message is carried to the caller, where cmbTablas_EditValueChanged
                // shows it.
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Unbinds the grid and clears its columns before disposing the old data, so the grid never
        /// holds disposed tables. It has no catch, so failures go to the caller, after finally
        /// closes the connection.
        /// </summary>
        void cargaDatos()
        {
            try
            {

                string strCampos = string.Empty;

                Grid.DataSource = null;

                gridView1.Columns.Clear();

                _dsDatos.Dispose();
                _dtTabla.Dispose();
                _dsDatos = new DataSet();
                _dtTabla = new DataTable(cmbTablas.EditValue.ToString());


                _dsDatos.Tables.Add(_dtTabla);

                filtraCampos();

                // For fields Id and Nombre this builds "[Id],[Nombre]". If there are no fields,
                // the SELECT has no column list and fails when executed.
                foreach (string campo in _lstCampos)
                {
                    if (strCampos == string.Empty)
                    {
                        strCampos = citaNombre(campo);
                    }
                    else

                    {
                        strCampos = strCampos + "," + citaNombre(campo);
                    }

                }

                _sql = "SELECT " + strCampos + " FROM " + tablaSeleccionada();

                con.ConnectionString = DB.ComandosDB.DatosConexion;
                con.Open();

                comando = new SqlCommand(_sql, con);
                adaptador.SelectCommand = comando;
                // The builder derives its commands from the select's schema. If the result has no
                // key or unique column, GetUpdateCommand and GetDeleteCommand throw, and that
                // error reaches the caller.
                actualiza = new SqlCommandBuilder(adaptador);

                adaptador.InsertCommand = actualiza.GetInsertCommand();
                adaptador.DeleteCommand = actualiza.GetDeleteCommand();
                adaptador.UpdateCommand = actualiza.GetUpdateCommand();

                // Fill uses the connection that is already open.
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
                UserLookAndFeel.Default.SkinName = SkinName;

            if (DB == null)
            {
                // The fallback wrapper is built with an empty string, 2 and an empty string.
                DB = new Dbase.DefineBase(string.Empty, 2, string.Empty);
            }
            
                cargaTablas();
        }

        private void EditorMySQLDevex_Shown(object sender, EventArgs e)
        {
            // The form takes the full working-area width. Left works out to 0, and height becomes
            // the mean of the working-area height and the current height: with 1040 and 599 it
            // gives 819.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Height = (Screen.PrimaryScreen.WorkingArea.Height + this.Height) / 2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Runs only when a table is selected. cargaCampos reports its own errors, while errors
        /// from cargaDatos are shown here.
        /// </summary>
        private void cmbTablas_EditValueChanged(object sender, EventArgs e)
        {
            if (((BarEditItem)sender).EditValue != null)
            {
                cargaCampos();
                try
                {
                    cargaDatos();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los datos de la tabla: " + ((BarEditItem)sender).EditValue.ToString(), "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            
            try
            {
                // Sends every pending change in the table through the generated commands, then
                // reloads the grid from the database. If the update fails, the reload is skipped.
                adaptador.Update(_dsDatos, _dtTabla.TableName);
                cargaDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar guardar el registro", "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void gridView1_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            try
            {
                // The reload below runs even when the delete fails, so a row that was not deleted
                // comes back from the database.
                adaptador.Update(_dsDatos, _dtTabla.TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar eliminar el registro", "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            cargaDatos();
        }

        private void rbtnCalc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally and disposed as soon as it closes.
            Calculadora dialogo = new Calculadora();
            dialogo.ShowDialog();

            dialogo.Dispose();
        }

        private void rbtnXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult resultado = sfdGuardar.ShowDialog();

            if (resultado == DialogResult.OK && sfdGuardar.FileName != string.Empty)
            {
                // Columns are fitted first, so the WYSIWYG export carries those widths. Sorting
                // and filtering are turned off in the sheet.
                gridView1.BestFitColumns();

                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                options.AllowSortingAndFiltering = DefaultBoolean.False;

                gridView1.ExportToXlsx(sfdGuardar.FileName, options);

                if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Starting the .xlsx path opens it in whatever program is associated with that
                    // extension. Any failure is shown to the user with its message.
                    System.Diagnostics.Process Proceso = new System.Diagnostics.Process();
                    Proceso.StartInfo.FileName = sfdGuardar.FileName;
                    try
                    {
                        Proceso.Start();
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
