/*
 * Lets the user pick a SQL Server base table, shows its non-binary columns in a DevExpress grid,
 * and writes grid edits and deletions back through a SqlDataAdapter. The insert, update and delete
 * commands for that adapter are generated by SqlCommandBuilder. On load the form applies an
 * optional theme file, creates a default DefineBase if none was assigned, and lists every table
 * together with its schema. Choosing a table refills the column combo and rebuilds the grid data.
 * _lstEsquemas must stay index-aligned with cmbTablas.Items, and the row handlers reuse the
 * adapter, DataSet and DataTable that the last cargaDatos call built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using Dbase;
using DevExpress.XtraPrinting;

namespace JALRATO
{
    public partial class EditorSQL : Form
    {
        /// <summary>
        /// Provides ComandosDB, which handles connection open and close, the table query and the
        /// connection string read by cargaDatos.
        /// </summary>
        private DefineBase _dB;
        SqlCommand comando;
        SqlCommandBuilder actualiza;
        /// <summary>
        /// Used only by cargaDatos, which opens it for each load and closes it in its finally
        /// block; the adapter instance is kept and reconfigured on every load.
        /// </summary>
        SqlConnection con = new SqlConnection();
        SqlDataAdapter adaptador = new SqlDataAdapter();

        private string _tema;
        private string _sql;
        List<string> _lstCampos = new List<string>();
        /// <summary>
        /// Holds each table's schema at the same index as that table's entry in cmbTablas.Items.
        /// </summary>
        List<string> _lstEsquemas = new List<string>();
        DataTable _dtTabla = new DataTable();
        DataSet _dsDatos = new DataSet();

        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }
        public DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        public EditorSQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tema is appended to StartupPath with no separator, so it must begin with one; if the
        /// file does not exist, nothing changes.
        /// </summary>
        private void asignaTema()
        {
            if (File.Exists(Application.StartupPath + Tema))
            {
                string temaReading = File.ReadAllText(Application.StartupPath + Tema);
                Theme.ColorTable.ReadThemeXmlFile(temaReading);
                this.Refresh();
            }
        }

        /// <summary>
        /// Needs a selected item, because SelectedIndex -1 would index outside _lstEsquemas.
        /// </summary>
        private string tablaSeleccionada()
        {
            // Wraps the schema and the name in brackets and doubles any closing bracket so each stays a single
            // identifier; for example, a]b becomes [a]]b].
            return "[" + _lstEsquemas[cmbTablas.SelectedIndex].Replace("]", "]]") + "].[" + cmbTablas.Text.Replace("]", "]]") + "]";
        }

        private void cargaTablas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                // Filtering on BASE TABLE leaves views out of the list.
                DataTable dtTablas = DB.ComandosDB.Consulta("SELECT * FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_TYPE = 'BASE TABLE'; ", false);
                // Both lists are cleared and filled together so their indexes keep matching.
                cmbTablas.Items.Clear();
                _lstEsquemas.Clear();
                foreach (DataRow cur_row in dtTablas.Rows)
                {
                    _lstEsquemas.Add(cur_row["TABLE_SCHEMA"].ToString());
                    cmbTablas.Items.Add(cur_row["TABLE_NAME"]);
                }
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

        /// <summary>
        /// TOP 0 returns no rows but still yields the column schema; byte-array columns are
        /// skipped, as in filtraCampos. Errors are shown here and not passed on, so the caller
        /// continues either way.
        /// </summary>
        private void cargaCampos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                SqlCommand cmd = new SqlCommand("SELECT TOP 0 * FROM " + tablaSeleccionada(), (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                };
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable dtCamposTabla = dr.GetSchemaTable();

                cmbCampos.Items.Clear();
                foreach (DataRow cur_row in dtCamposTabla.Rows)
                {
                    if (cur_row["DataType"].ToString() != "System.Byte[]")
                    {
                        cmbCampos.Items.Add(cur_row["ColumnName"]);
                    }
                }
                dr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los campos de la tabla: " + cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reads only the schema of a full SELECT to collect non-binary column names into
        /// _lstCampos. Errors are rethrown with their message only, so cargaDatos and then the
        /// selection handler report them.
        /// </summary>
        private void filtraCampos()
        {
            try
            {
                _lstCampos.Clear();

                DB.ComandosDB.AbreConexion();

                SqlCommand cmd = new SqlCommand("SELECT * FROM " + tablaSeleccionada(), (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                };
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable dtCamposTabla = dr.GetSchemaTable();

                foreach (DataRow cur_row in dtCamposTabla.Rows)
                {
                    if (cur_row["DataType"].ToString() != "System.Byte[]")
                    {
                        _lstCampos.Add(cur_row["ColumnName"].ToString());
                    }
                }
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
        /// Rebuilds the grid data for the selected table. Exceptions propagate to the caller after
        /// the connection is closed.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                string campos = string.Empty;
                // The grid is detached before the old DataSet and DataTable are disposed, so it is
                // never bound to disposed data.
                Grid.DataSource = null;
                gridView1.Columns.Clear();

                _dsDatos.Dispose();
                _dtTabla.Dispose();

                _dsDatos = new DataSet();
                // Grid.DataMember and adapter.Update both find the table by this name.
                _dtTabla = new DataTable(cmbTablas.Text);

                _dsDatos.Tables.Add(_dtTabla);

                filtraCampos();

                // Builds a bracketed column list; for example, columns Id and Nombre give
                // [Id],[Nombre].
                foreach (string s in _lstCampos)
                {
                    if (campos == string.Empty)
                    {
                        campos = "[" + s.Replace("]", "]]") + "]";
                    }
                    else
                    {
                        campos = campos + ",[" + s.Replace("]", "]]") + "]";
                    }
                }

                _sql = "SELECT " + campos + " FROM " + tablaSeleccionada();

                con.ConnectionString = DB.ComandosDB.DatosConexion;
                con.Open();

                comando = new SqlCommand(_sql, con);
                adaptador.SelectCommand = comando;

                // The builder derives its commands from the SELECT; GetUpdateCommand and
                // GetDeleteCommand throw when the selected columns carry no key information, so
                // tables without a primary key fail to load here.
                actualiza = new SqlCommandBuilder(adaptador);
                adaptador.InsertCommand = actualiza.GetInsertCommand();
                adaptador.DeleteCommand = actualiza.GetDeleteCommand();
                adaptador.UpdateCommand = actualiza.GetUpdateCommand();

                // Fill brings in every row of the table.
                adaptador.Fill(_dtTabla);
                Grid.DataSource = _dsDatos;
                Grid.DataMember = _dtTabla.TableName;
            }
            finally
            {
                con.Close();
            }
        }

        private void EditorSQL_Load(object sender, EventArgs e)
        {
            asignaTema();
            if (DB == null)
            {
                // Gives a default DefineBase when the caller did not set DB before showing the
                // form.
                DB = new DefineBase(string.Empty,2, "");
            }
            cargaTablas();
        }

        private void EditorSQL_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void cmbTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that case would break
            // tablaSeleccionada.
            if (cmbTablas.SelectedIndex > -1)
            {
                // Runs before cargaDatos, and its own errors do not stop the data load.
                cargaCampos();
                try
                {
                    cargaDatos();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los datos de la tabla: " + cmbTablas.Text, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Sends pending row changes through the generated commands. cargaDatos then
                // reloads in every case, so a failed save discards the edit in the grid.
                adaptador.Update(_dsDatos, _dtTabla.TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar guardar el registro", "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // An exception from this reload is not caught here.
            cargaDatos();
        }

        private void gridView1_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            try
            {
                // Same flow as RowUpdated, but for a removed row; the reload restores the row if
                // the delete failed.
                adaptador.Update(_dsDatos, _dtTabla.TableName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar eliminar el registro", "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            cargaDatos();
        }

        private void rbtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbtCalculadora_Click(object sender, EventArgs e)
        {
            // The window is modal and is disposed once it closes.
            Calculadora frmCalculadora = new Calculadora();
            frmCalculadora.ShowDialog();
            frmCalculadora.Dispose();
        }

        private void rbtnXLS_Click(object sender, EventArgs e)
        {
            DialogResult resultado = sfdGuardar.ShowDialog();
            if (resultado == DialogResult.OK && sfdGuardar.FileName != string.Empty)
            {
                // Column widths are fitted before the WYSIWYG export, so the sheet uses the same
                // widths as the grid.
                gridView1.BestFitColumns();
                XlsxExportOptionsEx l = new XlsxExportOptionsEx
                {
                    AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False,
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };
                gridView1.ExportToXlsx(sfdGuardar.FileName, l);
                MessageBox.Show("Archivo creado correctamente", "Exportación a Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
