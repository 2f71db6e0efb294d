/*
 * Copies the rows of one Paradox table, read through the Jet OLE DB provider, into a SQL Server
 * table. The user picks the Paradox directory, connects both databases to fill the table combos,
 * then pairs fields one at a time into the mapping list. Aceptar reads the mapped columns into
 * dtDatos, then deletes the target rows, reseeds its identity and bulk-copies inside one SQL
 * transaction. lstCamposPDOX, lstCamposSQL and lstMigracion hold the field metadata and pairs
 * behind the list boxes. Removing a mapping parses the displayed "tabla.campo = tabla.campo" text
 * back into field names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbase;
using MySql.Data.MySqlClient;
using System.Data.OleDb;

namespace JALRATO
{
    public partial class MigrarPdoxSQL : Form
    {
        #region Variables

        /// <summary>
        /// Supplies the SQL connection string, connection and transaction through ComandosDB; the
        /// form builds its own SqlConnection from the same connection string.
        /// </summary>
        private DefineBase _dB;
        /// <summary>
        /// Each Paradox method replaces this with a fresh connection built from the current
        /// directory text and closes it in its finally block.
        /// </summary>
        private OleDbConnection connPdox;
        /// <summary>
        /// Opened by migrar and used by migrarDatos, which relies on it being open with transSQL
        /// already begun.
        /// </summary>
        private SqlConnection connSQL;
        private SqlCommand comando;
        /// <summary>
        /// Set to true only while initVars runs after a successful migration.
        /// </summary>
        private bool _limpiando;
        private string _tema;

        /// <summary>
        /// Has no Data Source yet; every method that connects rebuilds it with the selected
        /// directory.
        /// </summary>
        private string connStringPdox = "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=Paradox 5.x";              //string de conexion base datos pdox
        /// <summary>
        /// One entry per non-binary Paradox column of the selected table, with name and provider
        /// type code. Entries stay here after their field is mapped, so fields returned to the list
        /// box can still be looked up.
        /// </summary>
        private List<Campos> lstCamposPDOX = new List<Campos>();
        private List<Campos> lstCamposSQL = new List<Campos>();
        /// <summary>
        /// Holds one entry per mapping in the order they were added, which can differ from the
        /// order shown in lstbMapeo. Both the SELECT and the bulk-copy column mappings are built
        /// from it.
        /// </summary>
        private List<CamposMigracion> lstMigracion = new List<CamposMigracion>();
        /// <summary>
        /// Filled by obtenerDatos and consumed by migrarDatos.
        /// </summary>
        private DataTable dtDatos = new DataTable();
        /// <summary>
        /// Begun in migrar and passed to SqlBulkCopy, so the delete and the inserts commit or roll
        /// back together.
        /// </summary>
        private SqlTransaction transSQL;

        #endregion

        public MigrarPdoxSQL()
        {
            InitializeComponent();
        }

        #region Propiedades
        /// <summary>
        /// Relative path appended directly to Application.StartupPath by asignaTema.
        /// </summary>
        public string Tema
        {
            get => _tema;
            set => _tema = value;
        }
        /// <summary>
        /// Load creates a default instance when none was assigned before the form is shown.
        /// </summary>
        public DefineBase DB
        {
            get => _dB;
            set => _dB = value;
        }
        #endregion

        #region Funciones

        /// <summary>
        /// A missing theme file is skipped silently. Otherwise its whole text is handed to the
        /// theme reader and the form is repainted.
        /// </summary>
        private void asignaTema()
        {
            if (File.Exists(Application.StartupPath + Tema))
            {
                var tema = File.ReadAllText(Application.StartupPath + Tema);
                System.Windows.Forms.Theme.ColorTable.ReadThemeXmlFile(tema);
                this.Refresh();
            }
        }

        /// <summary>
        /// The restriction array is catalog, schema, table name, table type. Passing "TABLE" keeps
        /// only user tables. Errors are rethrown with the original message so cargaTablas can show
        /// it.
        /// </summary>
        private void cargaTablasPDOX()
        {           
            connStringPdox = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";Extended Properties=Paradox 5.x";
            connPdox       = new OleDbConnection(connStringPdox);
            try
            {
                cmbTablasPDOX.Items.Clear();
                connPdox.Open();
                foreach (System.Data.DataRow tabla in connPdox.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[]{null, null, null, "TABLE"}).Rows)
                {
                    cmbTablasPDOX.Items.Add(tabla["TABLE_NAME"]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (connPdox.State == System.Data.ConnectionState.Open)
                    connPdox.Close();
            }
        }

        /// <summary>
        /// The third restriction filters the column schema to the table selected in cmbTablasPDOX.
        /// Binary columns are skipped in both the list box and lstCamposPDOX, so the two stay in
        /// step.
        /// </summary>
        private void cargaCamposPDOX()
        {
            connStringPdox = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";Extended Properties=Paradox 5.x";
            connPdox       = new OleDbConnection(connStringPdox);
            try
            {
                lstCamposPDOX.Clear();
                lstbCamposPDOX.Items.Clear();
                connPdox.Open();
                foreach (System.Data.DataRow item in connPdox.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, cmbTablasPDOX.Text, null}).Rows)
                {
                    // DATA_TYPE holds the OLE DB type code, so it can be cast to OleDbType. Tipo
                    // keeps that code as text.
                    if ((OleDbType)item["DATA_TYPE"] != OleDbType.Binary)
                    {
                        lstbCamposPDOX.Items.Add(item["COLUMN_NAME"]);
                        Campos tabla = new Campos();
                        tabla.Nombre = item["COLUMN_NAME"].ToString();
                        tabla.Tipo   = item["DATA_TYPE"].ToString();
                        lstCamposPDOX.Add(tabla);
                    }
                }               
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (connPdox.State == System.Data.ConnectionState.Open)
                    connPdox.Close();
            }        
        }

        /// <summary>
        /// Lists the tables from the Tables schema collection of a short-lived connection that is
        /// closed in finally.
        /// </summary>
        private void cargaTablasSQL()
        {
            connSQL      = new SqlConnection(DB.ComandosDB.DatosConexion);
            try
            {
                cmbTablasSQL.Items.Clear();
                connSQL.Open();
                foreach (System.Data.DataRow tabla in connSQL.GetSchema("Tables").Rows)
                {
                    cmbTablasSQL.Items.Add(tabla["TABLE_NAME"]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (connSQL.State == System.Data.ConnectionState.Open)
                    connSQL.Close();
            }
        }

        /// <summary>
        /// SELECT TOP 0 returns no rows, only the result schema. KeyInfo asks for extra column
        /// metadata. Closing ']' characters are doubled so the name stays inside the brackets. It
        /// runs on the ComandosDB connection and transaction, not on connSQL.
        /// </summary>
        private void cargaCamposSQL()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                var comandotmp = new SqlCommand("SELECT TOP 0 * FROM [" + cmbTablasSQL.Text.Replace("]", "]]") + "]", (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                };
                var dr = comandotmp.ExecuteReader(CommandBehavior.KeyInfo);

                var schemaTable = dr.GetSchemaTable();
                lstCamposSQL.Clear();
                lstbCamposSQL.Items.Clear();
                foreach (DataRow dataRow in schemaTable.Rows)
                {
                    // DataType holds a System.Type; comparing its name to "System.Byte[]" drops
                    // binary columns, matching the Binary filter on the Paradox side.
                    if (dataRow["DataType"].ToString() != "System.Byte[]")
                    {
                        lstbCamposSQL.Items.Add(dataRow["ColumnName"]);
                        Campos tabla = new Campos();
                        tabla.Nombre = dataRow["ColumnName"].ToString();
                        tabla.Tipo   = dataRow["DataType"].ToString();
                        lstCamposSQL.Add(tabla);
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
        /// Both table lists must be loaded before the indexes are set. Setting SelectedIndex to 0
        /// raises SelectedIndexChanged, which loads each table's fields. If either database has no
        /// tables, setting index 0 throws, and the error box is shown instead of the success
        /// message.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                cargaTablasPDOX(); 
                cargaTablasSQL();
                cmbTablasPDOX.SelectedIndex = 0;
                cmbTablasSQL.SelectedIndex  = 0;

                MessageBox.Show("Conexiones realizadas correctamente", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al conectar las bases de datos ", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Returns the form to the first tab and unlocks the table combos so a new table pair can
        /// be chosen. It also drops the mappings and the loaded data.
        /// </summary>
        private void initVars()
        {
            Basic.LimpiaVars(this);
            PControl.SelectedTab     = TabGeneral;
            cmbTablasPDOX.Enabled    = true;
            cmbTablasSQL.Enabled     = true;         
            lstMigracion.Clear();
            dtDatos = new DataTable();
        }
        
        /// <summary>
        /// Callers must ensure both field lists have a selection; btnMapea_Click checks this. For
        /// PDOX table CLIENTES, field NOMBRE and SQL table Clientes, field Nombre, the row shown is
        /// "CLIENTES.NOMBRE = Clientes.Nombre".
        /// </summary>
        private void mapeaSeleccion()
        {
            int id_cpdox = lstbCamposPDOX.SelectedIndex;
            int id_cSQL  = lstbCamposSQL.SelectedIndex;

            var item = cmbTablasPDOX.Text + "." + lstbCamposPDOX.Items[id_cpdox] + " = " + cmbTablasSQL.Text + "." + lstbCamposSQL.Items[id_cSQL];

            CamposMigracion tmp = new CamposMigracion();
            // Takes the first metadata entry whose name matches the selected text to copy its type
            // into the pair.
            foreach (var campo in lstCamposPDOX)
            {
                if (campo.Nombre == lstbCamposPDOX.Items[id_cpdox].ToString())
                { 
                    tmp.NombrePDOX = campo.Nombre;
                    tmp.TipoPDOX = campo.Tipo;
                    break;
                }
            }
            foreach (var campo in lstCamposSQL)
            {
                if (campo.Nombre == lstbCamposSQL.Items[id_cSQL].ToString())
                {
                    tmp.NombreSQL = campo.Nombre;
                    tmp.TipoSQL = campo.Tipo;
                    break;
                }
            }

            lstMigracion.Add(tmp);
            // Locks both table combos while any mapping exists, so every pair refers to the same
            // two tables.
            cmbTablasPDOX.Enabled = false;
            cmbTablasSQL.Enabled = false;
            // The new row goes at the top when nothing is selected, otherwise just after the
            // selected row, and it becomes the selection when placed after it.
            if (lstbMapeo.SelectedIndex == -1)
            {
                if (lstbMapeo.Items.Count > 0)
                {
                    lstbMapeo.SelectedIndex = 0;
                    lstbMapeo.Items.Insert(lstbMapeo.SelectedIndex, item);
                }
                else
                {
                    lstbMapeo.Items.Add(item);
                    lstbMapeo.SelectedIndex = 0;
                }
            }
            else if(lstbMapeo.SelectedIndex == lstbMapeo.Items.Count - 1)
            {
                lstbMapeo.Items.Add(item);
                lstbMapeo.SelectedIndex = lstbMapeo.Items.Count - 1;
            }
            else
            {
                lstbMapeo.Items.Insert(lstbMapeo.SelectedIndex + 1, item);
                lstbMapeo.SelectedIndex += 1;
            }

            // Mapped fields leave the source lists so each can be paired only once.
            lstbCamposPDOX.Items.RemoveAt(id_cpdox);
            lstbCamposSQL.Items.RemoveAt(id_cSQL);

            // Keeps the cursor at the same position, or on the last row if the removed one was
            // last. For example, removing index 2 of 3 leaves 2 rows, and 2 > 1 selects index 1.
            if (lstbCamposPDOX.Items.Count != 0)
            {
                if (id_cpdox > lstbCamposPDOX.Items.Count - 1)
                    lstbCamposPDOX.SelectedIndex = lstbCamposPDOX.Items.Count - 1;
                else
                    lstbCamposPDOX.SelectedIndex = id_cpdox;
            }

            if (lstbCamposSQL.Items.Count != 0)
            {
                if (id_cSQL > lstbCamposSQL.Items.Count - 1)
                    lstbCamposSQL.SelectedIndex = lstbCamposSQL.Items.Count - 1;
                else
                    lstbCamposSQL.SelectedIndex = id_cSQL;
            }          
        }

        /// <summary>
        /// item comes from splitting the displayed row on '='. Each half split on '.' gives the
        /// field name at index 1, trimmed of the spaces around '='. Each field goes back just after
        /// the current selection in its list.
        /// </summary>
        private void regresaCampos(string [] item)
        {
            string[] itemPDOX = item[0].Split('.');
            string[] itemSQL  = item[1].Split('.');

            if (lstbCamposPDOX.SelectedIndex == -1)
            {
                if (lstbCamposPDOX.Items.Count > 0)
                {
                    lstbCamposPDOX.SelectedIndex = 0;
                    lstbCamposPDOX.Items.Insert(lstbCamposPDOX.SelectedIndex, itemPDOX[1].Trim());
                }
                else
                {
                    lstbCamposPDOX.Items.Add(itemPDOX[1].Trim());
                    lstbCamposPDOX.SelectedIndex = 0;
                }

            }
            else if (lstbCamposPDOX.SelectedIndex == lstbCamposPDOX.Items.Count - 1)
            {
                lstbCamposPDOX.Items.Add(itemPDOX[1].Trim());
                lstbCamposPDOX.SelectedIndex = lstbCamposPDOX.Items.Count - 1;
            }
            else
            {
                lstbCamposPDOX.Items.Insert(lstbCamposPDOX.SelectedIndex + 1, itemPDOX[1].Trim());
                lstbCamposPDOX.SelectedIndex += 1;
            }

            if (lstbCamposSQL.SelectedIndex == -1)
            {
                if (lstbCamposSQL.Items.Count > 0)
                {
                    lstbCamposSQL.SelectedIndex = 0;
                    lstbCamposSQL.Items.Insert(lstbCamposSQL.SelectedIndex, itemSQL[1].Trim());
                }
                else
                {
                    lstbCamposSQL.Items.Add(itemSQL[1].Trim());
                    lstbCamposSQL.SelectedIndex = 0;
                }

            }
            else if (lstbCamposSQL.SelectedIndex == lstbCamposSQL.Items.Count - 1)
            {
                lstbCamposSQL.Items.Add(itemSQL[1].Trim());
                lstbCamposSQL.SelectedIndex = lstbCamposSQL.Items.Count - 1;
            }
            else
            {
                lstbCamposSQL.Items.Insert(lstbCamposSQL.SelectedIndex + 1, itemSQL[1].Trim());
                lstbCamposSQL.SelectedIndex += 1;
            }

            // Finds the pair by its Paradox field name. FindIndex returns -1 when nothing matches,
            // and RemoveAt(-1) throws ArgumentOutOfRangeException.
            var indice = lstMigracion.FindIndex(delegate (CamposMigracion x)
            {
                return (x.NombrePDOX == itemPDOX[1].Trim());
            });

            lstMigracion.RemoveAt(indice);        
        }

        /// <summary>
        /// When unitario is false, the displayed row is left in place; btnRetiraTodos_Click clears
        /// the whole list after returning every field.
        /// </summary>
        private void retiraMapeo(bool unitario)
        {
            int id      = lstbMapeo.SelectedIndex;
            string [] item = lstbMapeo.Items[id].ToString().Split('=');

            if (unitario)
                lstbMapeo.Items.RemoveAt(id);

            regresaCampos(item);

            // Reselects the same position or the new last row. When no rows are left, the table
            // combos are unlocked and the pairs cleared.
            if (lstbMapeo.Items.Count != 0)
            {
                if (id > lstbMapeo.Items.Count - 1)
                    lstbMapeo.SelectedIndex = lstbMapeo.Items.Count - 1;
                else
                    lstbMapeo.SelectedIndex = id;
            }
            else
            {
                cmbTablasPDOX.Enabled = true;
                cmbTablasSQL.Enabled = true;
                lstMigracion.Clear();
            }
        }

        /// <summary>
        /// Reads only the mapped Paradox columns, in lstMigracion order, into a new dtDatos.
        /// </summary>
        private void obtenerDatos()
        {           
                connStringPdox = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";Extended Properties=Paradox 5.x";
                connPdox = new OleDbConnection(connStringPdox);
               
                try
                {
                    connPdox.Open();                    
                    //se arma la instruccion de sql
                    var selectSQL = "SELECT ";
                    // Every column is prefixed with a comma, and the leading "SELECT ," is removed
                    // afterwards. With NOMBRE and FECHAALTA on CLIENTES this yields "SELECT
                    // [NOMBRE], FORMAT([FECHAALTA],'dd/MM/yyyy') AS [FECHAALTA] FROM [CLIENTES]".
                    foreach (var columna in lstMigracion)
                    {
                        if (!columna.NombrePDOX.ToUpper().Contains("FECHA"))
                        {
                            selectSQL += ",[" + columna.NombrePDOX + "]";
                        }
                        else
                        {                     
                            // Any column whose upper-cased name contains FECHA is read as
                            // dd/MM/yyyy text. It is aliased back to its own name so the bulk-copy
                            // mapping by name still finds it.
                            selectSQL += ", FORMAT([" + columna.NombrePDOX + "],'dd/MM/yyyy') AS [" + columna.NombrePDOX + "]";
                        }
                    }
                    selectSQL += " FROM [" + cmbTablasPDOX.Text + "]";
                    selectSQL = selectSQL.Replace("SELECT ,", "SELECT ");                
                using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(selectSQL, connPdox))
                {
                    dtDatos = new DataTable();
                    dataAdapter.Fill(dtDatos);
                }
            
            }
            catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (connPdox.State == System.Data.ConnectionState.Open)
                        connPdox.Close();
                }
            
        }
        /// <summary>
        /// Runs only inside migrar, which has opened connSQL and begun transSQL.
        /// </summary>
        private void migrarDatos()
        {
            try
            {
                using (var bulkcopy = new SqlBulkCopy(connSQL, SqlBulkCopyOptions.Default, transSQL))
                {                   
                    // A timeout of 0 lets the copy run with no time limit. Rows are sent in
                    // batches of 10000, all inside the outer transaction.
                    bulkcopy.BulkCopyTimeout = 0;
                    bulkcopy.BatchSize = 10000;

                    bulkcopy.DestinationTableName = "[" + cmbTablasSQL.Text.Replace("]", "]]") + "]";

                    // Maps each source column of dtDatos to its SQL column by name; destination
                    // columns with no mapping receive no data.
                    foreach (var columna in lstMigracion)
                    {
                        bulkcopy.ColumnMappings.Add(columna.NombrePDOX, columna.NombreSQL);
                    }
                    bulkcopy.WriteToServer(dtDatos);
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// The Paradox data is read before SQL is touched, so a read failure leaves the target
        /// table unchanged.
        /// </summary>
        private void migrar()
        {
            try
            {
                obtenerDatos();

                connSQL       = new SqlConnection(DB.ComandosDB.DatosConexion);
                connSQL.Open();

                var tablaSQL = "[" + cmbTablasSQL.Text.Replace("]", "]]") + "]";
                // Deletes every row, then resets the identity seed to 0. The table name is
                // bracket-escaped for the DELETE and quote-escaped inside the CHECKIDENT string
                // literal.
                var truncateTabla = "DELETE FROM " + tablaSQL + ";DBCC CHECKIDENT ('" + tablaSQL.Replace("'", "''") + "', RESEED, 0);";

                comando = new SqlCommand(truncateTabla, connSQL);
                // The delete and the bulk copy share this transaction. If anything throws before
                // Commit, closing the connection in finally rolls it back, so the old rows remain.
                transSQL = connSQL.BeginTransaction();
                comando.Transaction = transSQL;
                comando.CommandType = CommandType.Text;
                comando.ExecuteNonQuery();

                migrarDatos();
                transSQL.Commit();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (connSQL.State == System.Data.ConnectionState.Open)
                    connSQL.Close();
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens on the first tab and applies the theme, then creates a default database definition
        /// when none was supplied.
        /// </summary>
        private void MigrarPdoxSQL_Load(object sender, EventArgs e)
        {
            PControl.SelectedTab = TabGeneral;
            asignaTema();
            if (DB is null)
                DB = new DefineBase(string.Empty, 2, ""); //se cargan las variables globales para el uso de las bases de datos
        }

        private void MigrarPdoxSQL_Resize(object sender, EventArgs e)
        { this.Refresh(); }       

        /// <summary>
        /// Leaving the first tab is refused until a Paradox directory has been chosen; the
        /// selection is forced back to TabGeneral.
        /// </summary>
        private void PControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PControl.SelectedIndex == 0)
                return;
            else if (txtDirectorioPdox.Text.Length <= 0)
            {
                MessageBox.Show("Favor de seleccionar la ruta en donde se encuentran los archivos de paradox", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PControl.SelectedTab = TabGeneral;
            }
        }       

        /// <summary>
        /// The -1 guard skips loading fields when the selection is cleared, for example after
        /// Items.Clear.
        /// </summary>
        private void cmbTablasPDOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTablasPDOX.SelectedIndex > -1)
                cargaCamposPDOX();
        }

        private void cmbTablasSQL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbTablasSQL.SelectedIndex > -1)
                cargaCamposSQL();
        }

        private void rbtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both ribbon buttons are disabled so the action cannot start twice, and every exit path
        /// re-enables them. ValidateChildren runs the controls' validation first. An empty mapping
        /// list stops the migration before any database work.
        /// </summary>
        private void rbtnAceptar_Click(object sender, EventArgs e)
        {
            rbtnSalir.Enabled = false;
            rbtnAceptar.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                return;
            }
            else if (lstbMapeo.Items.Count <= 0)
            {
                MessageBox.Show("Favor de mapear los campos", "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                return;
            }
            
     
            try
            {
                Cursor = Cursors.WaitCursor;
                migrar();
                MessageBox.Show("Importación terminada correctamente", "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Information);              
                // After a successful import the form is reset for another migration; a failure
                // keeps the mappings so the user can retry.
                _limpiando = true;
                initVars();
                _limpiando = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar la inserción del archivo", "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                Cursor = Cursors.Default;
            }
           
        }

        /// <summary>
        /// New folder creation is hidden, and the read-only path box changes only when the dialog
        /// returns OK.
        /// </summary>
        private void btnDirectorioPdox_Click(object sender, EventArgs e)
        {
            fbdDirectorio.ShowNewFolderButton = false;
            if (fbdDirectorio.ShowDialog() == DialogResult.OK) 
            {
                txtDirectorioPdox.Text = fbdDirectorio.SelectedPath;
            }
        }

        /// <summary>
        /// Checks the chosen directory by opening and closing a Paradox connection and reports the
        /// outcome.
        /// </summary>
        private void btnValidaConPdox_Click(object sender, EventArgs e)
        {
            if(txtDirectorioPdox.Text.Length <= 0)
            {
                MessageBox.Show("Favor de seleccionar la ruta en donde se encuentran los archivos de paradox", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            connStringPdox = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";Extended Properties=Paradox 5.x";
            connPdox = new OleDbConnection(connStringPdox);
            try
            {
                connPdox.Open();
                MessageBox.Show("Conexión exitosa", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se logró la conexión a la base de datos paradox debido al siguiente error: " + ex.Message, "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (connPdox.State == System.Data.ConnectionState.Open)
                    connPdox.Close();
            }   
        }
        /// <summary>
        /// Shows the wait cursor while both table lists load; cargaTablas reports its own errors.
        /// </summary>
        private void btnConectarBases_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cargaTablas();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Needs a selected field on both sides before a pair can be added.
        /// </summary>
        private void btnMapea_Click(object sender, EventArgs e)
        {
            if (lstbCamposPDOX.SelectedIndex >= 0 && lstbCamposSQL.SelectedIndex >= 0)
                mapeaSeleccion();
        }

        private void btnRetira_Click(object sender, EventArgs e)
        {
            if (lstbMapeo.SelectedIndex >= 0)
                retiraMapeo(true);
        }

        /// <summary>
        /// The loop index stays valid because retiraMapeo(false) removes no rows; every field
        /// returns to the source lists before the display list is cleared and the combos unlocked.
        /// </summary>
        private void btnRetiraTodos_Click(object sender, EventArgs e)
        { 
            if (lstbMapeo.Items.Count > 0)
            {
                for (int i = 0; i < lstbMapeo.Items.Count; i++)
                {
                    lstbMapeo.SelectedIndex = i;
                    retiraMapeo(false);
                }
                lstbMapeo.Items.Clear();
                cmbTablasPDOX.Enabled = true;
                cmbTablasSQL.Enabled = true;
            }
        }

    }
    #endregion
}
