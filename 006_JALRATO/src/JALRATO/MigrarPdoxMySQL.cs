#region Directives

// System
using System;
using System.Windows.Forms;
using System.Windows.Forms.Theme;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.IO;
using System.Collections.Generic;
// Paradox
using Dbase;
// MySQL
using MySql.Data.MySqlClient;
#endregion
namespace JALRATO
{
    /// <summary>
    /// Formulario para la migración de datos de Paradox a MySQL
    /// </summary>
    public partial class MigrarPdoxMySQL : Form
    {
        #region Variables globales
        private DefineBase _dB;
        private OleDbConnection connPdox;
        private MySqlConnection connMySQL;
        private MySqlCommand comando;
        private string connStringPdox = @"Provider=Microsoft.Jet.OLEDB.4.0;" +
                                       "Extended Properties=Paradox 5.x";
        private List<Campos> lstCamposPDOX = new List<Campos>();
        private List<Campos> lstCamposMySQL = new List<Campos>();
        /// <summary>
        /// One entry per mapped pair, appended in the order the pairs were made. This order, not
        /// the display order of lstbMapeo, drives both the SELECT list and the bulk-load column
        /// list.
        /// </summary>
        private List<CamposMigracion> lstMigracion = new List<CamposMigracion>();
        private DataTable dtDatos = new DataTable();
        private bool _limpiando;
        private string _tema;
        #endregion

        #region Constructores y Destructores
        /// <summary>
        /// Contructor de la clase MigraPdoxMySQL
        /// </summary>
        public MigrarPdoxMySQL()
        {
            InitializeComponent();
        }//Fin del constructor

        #region Destructor
        /// <summary>
        /// Destructor de la clase
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Propiedades
        /// <summary>
        /// Propiedad tipo texto para el tema seleccionado
        /// </summary>
        public String Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }//Fin de la propiedad tipo texto Tema

        /// <summary>
        /// Propiedad que devuelve el objeto de  la base de datos seleccionada
        /// </summary>
        public DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }//Fin de la propiedad que devuelve el objeto de  la base de datos seleccionada
        #endregion

        #region Métodos y funciones
        /// <summary>
        /// Función para asignar el tema de acuerdo con la selección del usuario
        /// </summary>
        private void asignaTema()
        {
            string strTema;
            // Tema is appended to StartupPath as is, so it has to begin with a path separator.
            // When the file is missing the current theme stays.
            if (File.Exists(Application.StartupPath + Tema))
            {
                strTema = File.ReadAllText(Application.StartupPath + Tema);
                ColorTable.ReadThemeXmlFile(strTema);
                this.Refresh();
            }
        }//Fin de la función asignaTema

        /// <summary>
        /// Función para cargar las tablas de Paradox
        /// </summary>
        private void cargaTablasPDOX()
        {
            // Data Source is the folder the user chose. The field's initial value has no Data
            // Source, so each Paradox call rebuilds the string from txtDirectorioPdox before
            // connecting.
            connStringPdox = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";" +
                                           "Extended Properties=Paradox 5.x";
            connPdox = new OleDbConnection(connStringPdox);

            try
            {
                cmbTablasPDOX.Items.Clear();
                connPdox.Open();

                // Restrictions are catalog, schema, table and type. "TABLE" leaves out views and
                // system tables.
                DataTable userTables = connPdox.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                                                                   new object[] { null, null, null, "TABLE" });
                foreach (DataRow sheet in userTables.Rows)
                {
                    cmbTablasPDOX.Items.Add(sheet["TABLE_NAME"]);
                }
            }//Fin del try
            catch (Exception err)
            {
                // Rethrown with the message only; callers show err.Message in a message box.
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                if (connPdox.State == ConnectionState.Open)
                {
                    connPdox.Close();
                }
            }//Fin del finally
        }//Fin de la función cargaTablasPDOX

        /// <summary>
        /// Función para cargar los campos de la tabla seleccionada de Paradox
        /// </summary>
        private void cargaCamposPDOX()
        {
            connStringPdox = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";" +
                                               "Extended Properties=Paradox 5.x";
            connPdox = new OleDbConnection(connStringPdox);

            try
            {
                lstCamposPDOX.Clear();
                lstbCamposPDOX.Items.Clear();

                connPdox.Open();

                // The third restriction is the table name, so only columns of the selected Paradox
                // table come back.
                DataTable userTables = connPdox.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                                   new object[] { null, null, cmbTablasPDOX.Text, null });
                foreach (DataRow sheet in userTables.Rows)
                {
                    // DATA_TYPE holds an int that unboxes to OleDbType, and Tipo keeps it as
                    // numeric text. The MySQL side keeps a .NET type name instead, so the two Tipo
                    // values cannot be compared as strings.
                    if ((OleDbType)sheet["DATA_TYPE"] != OleDbType.Binary)
                    {
                        lstbCamposPDOX.Items.Add(sheet["COLUMN_NAME"]);

                        Campos miCampo = new Campos();
                        miCampo.Nombre = sheet["COLUMN_NAME"].ToString();
                        miCampo.Tipo = sheet["DATA_TYPE"].ToString();

                        lstCamposPDOX.Add(miCampo);
                    }
                }
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                if (connPdox.State == ConnectionState.Open)
                {
                    connPdox.Close();
                }
            }//Fin del finally
        }//Fin de la función cargaCamposPDOX

        /// <summary>
        /// Función para cargar las tablas de MySQL
        /// </summary>
        private void cargaTablasMySQL()
        {
            connMySQL = new MySqlConnection(DB.ComandosDB.DatosConexion);

            try
            {
                cmbTablasMySQL.Items.Clear();
                DB.ComandosDB.AbreConexion();

                // Show Tables returns a single column with the table names, read here by position.
                foreach (DataRow sheet in DB.ComandosDB.Consulta("Show Tables", false).Rows)
                {
                    cmbTablasMySQL.Items.Add(sheet[0]);
                }
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                if (connMySQL.State == ConnectionState.Open)
                {
                    connMySQL.Close();

                }
            }//Fin del finally
        }//Fin de la función cargaTablasMySQL

        /// <summary>
        /// Función para cargar los campos de la tabla seleccionada en MySQL
        /// </summary>
        private void cargaCamposMySQL()
        {
            MySqlDataReader myData;
            DataTable dt;
            
            try
            {
                DB.ComandosDB.AbreConexion();

                // LIMIT 0 returns no rows but still yields the column schema. KeyInfo adds key
                // details to that schema. Doubling backticks keeps a name that contains one as a
                // single quoted identifier.
                myData = new MySqlCommand("SELECT * FROM `" + cmbTablasMySQL.Text.Replace("`", "``") + "` LIMIT 0",
                    ((MySqlConnection)DB.ComandosDB.Conexion())).ExecuteReader(CommandBehavior.KeyInfo);
                dt = myData.GetSchemaTable();

                lstCamposMySQL.Clear();
                lstbCamposMySQL.Items.Clear();

                foreach (DataRow Row in dt.Rows)
                {
                    // Columns whose .NET type is System.Byte[] are left out, like OleDbType.Binary
                    // on the Paradox side. Binary columns can therefore never be mapped or loaded.
                    if (Row["DataType"].ToString() != "System.Byte[]")
                    {
                        lstbCamposMySQL.Items.Add(Row["ColumnName"]);

                        Campos miCampo = new Campos();
                        miCampo.Nombre = Row["ColumnName"].ToString();
                        miCampo.Tipo = Row["DataType"].ToString();

                        lstCamposMySQL.Add(miCampo);
                    }
                }//Fin del foreach
                myData.Close();
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                // Closes the shared connection even when the reader throws.
                DB.ComandosDB.CierraConexion();
            }//Fin del finally
        }//Fin de la función cargaCamposMySQL

        /// <summary>
        /// Función para cargar las tablas y los campos de las bases de datos paradox y MySQL
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                cargaTablasPDOX();
                cargaTablasMySQL();

                // Setting index 0 raises SelectedIndexChanged, which loads the fields of the first
                // table on each side. If either list is empty this throws, and the catch below
                // reports it as a connection problem.
                cmbTablasPDOX.SelectedIndex = 0;
                cmbTablasMySQL.SelectedIndex = 0;

                MessageBox.Show("Conexiones realizadas correctamente", "Migración de datos Paradox a MySQL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }//Fin del try
            catch (Exception err)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + err.Message + ", al conectar las bases de datos ", 
                    "Migración de datos Paradox a MySQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Fin del catch
        }//Fin de la función cargaTablas

        /// <summary>
        /// Procedimiento para limpiar las variables de la pantalla
        /// </summary>
        private void initVars()
        {
            Basic.LimpiaVars(this);
            PControl.SelectedTab = TabGeneral;
            cmbTablasPDOX.Enabled = true;
            cmbTablasMySQL.Enabled = true;
            lstMigracion.Clear();
            // OleDbDataAdapter.Fill appends rows to an existing table. dtDatos must be a fresh
            // table before the next obtenerDatos, or earlier rows would be loaded again.
            dtDatos = new DataTable();
        }//Fin del procedimiento initVars

        /// <summary>
        /// Función para realizar el mapeo entre los campos de Paradox y MySQL
        /// </summary>
        private void mapeaSeleccion()
        {
            int indPDOX = lstbCamposPDOX.SelectedIndex;
            int indSQL = lstbCamposMySQL.SelectedIndex;

            // Entry text has the form "TablaPdox.Campo = TablaMySQL.Campo". retiraMapeo splits it
            // on '=' and regresaCampos splits on '.', taking element 1 of each half as the field
            // name. Example: "CLIENTES.NOMBRE = clientes.nombre" gives back "NOMBRE" and "nombre".
            string elemento = cmbTablasPDOX.Text + "." + lstbCamposPDOX.Items[indPDOX] + " = " +
                              cmbTablasMySQL.Text + "." + lstbCamposMySQL.Items[indSQL];

            CamposMigracion miMigracion = new CamposMigracion();

            foreach (Campos pdox in lstCamposPDOX)
            {
                if (pdox.Nombre == lstbCamposPDOX.Items[indPDOX].ToString())
                {
                    miMigracion.NombrePDOX = pdox.Nombre;
                    miMigracion.TipoPDOX = pdox.Tipo;
                    break;
                }
            }

            foreach (Campos mySQL in lstCamposMySQL)
            {
                if (mySQL.Nombre == lstbCamposMySQL.Items[indSQL].ToString())
                {
                    miMigracion.NombreSQL = mySQL.Nombre;
                    miMigracion.TipoSQL = mySQL.Tipo;
                    break;
                }
            }

            lstMigracion.Add(miMigracion);

            // Table choices are locked while any pair exists, since the pairs refer to fields of
            // the current tables. They are unlocked again by retiraMapeo or btnRetiraTodos_Click
            // once no pairs are left.
            cmbTablasPDOX.Enabled = false;
            cmbTablasMySQL.Enabled = false;

            // The text entry goes after the selected row, or at the top when nothing is selected,
            // but lstMigracion always appends. So lstbMapeo can show pairs in a different order
            // from the load order.
            if (lstbMapeo.SelectedIndex == -1)
            {
                if (lstbMapeo.Items.Count > 0)
                {
                    lstbMapeo.SelectedIndex = 0;
                    lstbMapeo.Items.Insert(lstbMapeo.SelectedIndex, elemento);
                }
                else
                {
                    lstbMapeo.Items.Add(elemento);
                    lstbMapeo.SelectedIndex = 0;
                }
            }
            else
            {
                if (lstbMapeo.SelectedIndex == lstbMapeo.Items.Count - 1)
                {
                    lstbMapeo.Items.Add(elemento);
                    lstbMapeo.SelectedIndex = lstbMapeo.Items.Count - 1;
                }
                else
                {
                    lstbMapeo.Items.Insert((lstbMapeo.SelectedIndex + 1), elemento);
                    lstbMapeo.SelectedIndex = lstbMapeo.SelectedIndex + 1;
                }
            }

            // Mapped fields leave both lists, so each field can be paired at most once. This is
            // what lets regresaCampos find the pair by Paradox name alone.
            lstbCamposPDOX.Items.RemoveAt(indPDOX);
            lstbCamposMySQL.Items.RemoveAt(indSQL);


            if (lstbCamposPDOX.Items.Count != 0)
            {
                // Keeps the selection at the same position, or on the last item when the removed
                // one was last. A list that becomes empty keeps no selection.
                if (indPDOX > lstbCamposPDOX.Items.Count - 1)
                {
                    lstbCamposPDOX.SelectedIndex = lstbCamposPDOX.Items.Count - 1;
                }
                else
                {
                    lstbCamposPDOX.SelectedIndex = indPDOX;
                }
            }
            if (lstbCamposMySQL.Items.Count != 0)
            {
                if (indSQL > lstbCamposMySQL.Items.Count - 1)
                {
                    lstbCamposMySQL.SelectedIndex = lstbCamposMySQL.Items.Count - 1;
                }
                else
                {
                    lstbCamposMySQL.SelectedIndex = indSQL;
                }
            }
        }

        /// <summary>
        /// Función para regresar el campo seleccionado nuevamente a la lista de campos de la tabla
        /// </summary>
        /// <param name="item">Array con los elementos a regresar</param>
        private void regresaCampos(String[] item)
        {
            // item[0] holds "TablaPdox.Campo " and item[1] holds " TablaMySQL.Campo". Trim removes
            // the spaces left around the '='.
            String[] itemPDOX = item[0].Split(new char[] {'.'});            
            String[] itemSQL = item[1].Split(new char[] {'.'});

            // A returned field goes right after the current selection, or to the top when nothing
            // is selected, rather than back to its original position. It then becomes the
            // selection.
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
            else
            {
                if (lstbCamposPDOX.SelectedIndex == lstbCamposPDOX.Items.Count - 1)
                {
                    lstbCamposPDOX.Items.Add(itemPDOX[1].Trim());
                    lstbCamposPDOX.SelectedIndex = lstbCamposPDOX.Items.Count - 1;
                }
                else
                {
                    lstbCamposPDOX.Items.Insert((lstbCamposPDOX.SelectedIndex + 1), itemPDOX[1].Trim());
                    lstbCamposPDOX.SelectedIndex = lstbCamposPDOX.SelectedIndex + 1;
                }
            }

            if (lstbCamposMySQL.SelectedIndex == -1)
            {
                if (lstbCamposMySQL.Items.Count > 0)
                {
                    lstbCamposMySQL.SelectedIndex = 0;
                    lstbCamposMySQL.Items.Insert(lstbCamposMySQL.SelectedIndex, itemSQL[1].Trim());
                }
                else
                {
                    lstbCamposMySQL.Items.Add(itemSQL[1].Trim());
                    lstbCamposMySQL.SelectedIndex = 0;
                }
            }
            else
            {
                if (lstbCamposMySQL.SelectedIndex == lstbCamposMySQL.Items.Count - 1)
                {
                    lstbCamposMySQL.Items.Add(itemSQL[1].Trim());
                    lstbCamposMySQL.SelectedIndex = lstbCamposMySQL.Items.Count - 1;
                }
                else
                {
                    lstbCamposMySQL.Items.Insert((lstbCamposMySQL.SelectedIndex + 1), itemSQL[1].Trim());
                    lstbCamposMySQL.SelectedIndex = lstbCamposMySQL.SelectedIndex + 1;
                }
            }

            // The pair is looked up by Paradox field name and must be present in lstMigracion.
            // Otherwise FindIndex yields -1 and RemoveAt(-1) throws.
            int miIndice = lstMigracion.FindIndex(x => x.NombrePDOX == itemPDOX[1].Trim());
            lstMigracion.RemoveAt(miIndice);
        }

        /// <summary>
        /// Procedimiento para retirar el mapeo existente
        /// </summary>
        /// <param name="unitario">En caso de ser verdadero solo actua sobre nivel, en caso contrario borrar todos</param>
        private void retiraMapeo(bool unitario)
        {
            int ind = lstbMapeo.SelectedIndex;

            String[] item = lstbMapeo.Items[ind].ToString().Split(new char[] {'='});

            // With unitario false the entry stays in lstbMapeo. This lets btnRetiraTodos_Click
            // walk the list by index without the count shrinking.
            if (unitario)
            {
                lstbMapeo.Items.RemoveAt(ind);
            }
            regresaCampos(item);

            if (lstbMapeo.Items.Count != 0)
            {
                if (ind > lstbMapeo.Items.Count - 1)
                {
                    lstbMapeo.SelectedIndex = lstbMapeo.Items.Count - 1;
                }
                else
                {
                    lstbMapeo.SelectedIndex = ind;
                }
            }
            else
            {
                cmbTablasPDOX.Enabled = true;
                cmbTablasMySQL.Enabled = true;
            }
        }

        /// <summary>
        /// Función para obtener los datos de la tabla seleccionada en Paradox
        /// </summary>
        private void obtenerDatos()
        {
            connStringPdox = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";" +
                                               "Extended Properties=Paradox 5.x";
            connPdox = new OleDbConnection(connStringPdox);

            try
            {
                connPdox.Open();

                String comandoPDOX = "SELECT ";
                foreach (CamposMigracion item in lstMigracion)
                {
                    // Any Paradox field whose name contains FECHA, in any letter case, is turned
                    // into yyyy-MM-dd text by Jet's FORMAT. That is the date form MySQL reads. The
                    // check goes by name only, not by the column's type.
                    if (!item.NombrePDOX.ToUpper().Contains("FECHA"))
                    {
                        // Each field is aliased to its paired MySQL name, so dtDatos columns carry
                        // the target names. The leading comma of the first field is removed after
                        // the loop.
                        comandoPDOX = comandoPDOX + ",[" + item.NombrePDOX + "] AS [" + item.NombreSQL + "]";
                    }
                    else
                    {
                        comandoPDOX = comandoPDOX + ", FORMAT([" + item.NombrePDOX + "],'yyyy-MM-dd') AS [" + item.NombreSQL + "]";
                    }
                }
                comandoPDOX = comandoPDOX + " FROM [" + cmbTablasPDOX.Text + "]";
                // Worked example: mappings A->x then FECHA_ALTA->y on table T build "SELECT ,[A] AS
                // [x], FORMAT([FECHA_ALTA],'yyyy-MM-dd') AS [y] FROM [T]". This replace turns it into
                // "SELECT [A] AS [x], FORMAT(...) AS [y] FROM [T]". rbtnAceptar_Click only gets this far
                // when lstbMapeo has at least one entry.
                comandoPDOX = comandoPDOX.Replace("SELECT ,", "SELECT ");

                dtDatos = new DataTable();
                using (var adaptadorPdox = new OleDbDataAdapter(comandoPDOX, connPdox))
                    adaptadorPdox.Fill(dtDatos);
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                if (connPdox.State == ConnectionState.Open)
                {
                    connPdox.Close();
                }
            }//Fin del finally
        }//Fin de la función obtenerDatos

        /// <summary>
        /// Función para realizar la inserción en MySQL
        /// </summary>
        private void migrarDatos()
        {
            try
            {
                DataTableToCSV csv = new DataTableToCSV();

                //Exportar la tabla a un archivo txt
                string filePath = @"C:\dump.csv";
                // StreamWriter replaces any file already at this path.
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    csv.EscribeTabla(dtDatos, sw, false);
                }

                //Especificar el nombre de la tabla a cargar
                MySqlBulkLoader bulkLoader = new MySqlBulkLoader(connMySQL);
                // A timeout of 0 removes the time limit, so a long load of a large table is not
                // cut off.
                bulkLoader.Timeout = 0;
                bulkLoader.TableName = "`" + cmbTablasMySQL.Text.Replace("`", "``") + "`";

                //Especificar el nombre del archivo a partir del cual se hará el llenado
                bulkLoader.FileName = filePath;
                bulkLoader.Local = true;

                //Especificar el tipo de separador del archivo
                bulkLoader.FieldTerminator = ",";
                // DataTableToCSV encierra cada valor entre comillas y escribe los renglones con WriteLine
                bulkLoader.FieldQuotationCharacter = '"';
                bulkLoader.LineTerminator = Environment.NewLine;

                //Eliminar cualquier dato previo en la lista
                bulkLoader.Columns.Clear();

                //Especificar las columnas de la tabla que serán llenadas
                foreach (CamposMigracion item in lstMigracion)
                {
                    // Columns are added in lstMigracion order, which is also the order
                    // obtenerDatos used for the SELECT list. The n-th CSV field therefore goes
                    // into the n-th listed column. Reordering only one of the two loops would
                    // shift values into the wrong columns.
                    bulkLoader.Columns.Add(item.NombreSQL);
                }

                bulkLoader.Load();

                // Reached only when Load returns. After an exception the CSV stays on disk, and
                // the next run overwrites it.
                File.Delete(filePath);
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
        }//Fin de la función migrarDatos

        /// <summary>
        /// Función para realizar migración de datos
        /// </summary>
        private void migrar()
        {
            try
            {
                // Paradox rows are read into dtDatos before MySQL is touched, so a failed read
                // leaves the target table as it was. After the TRUNCATE below, a failure in
                // migrarDatos leaves the target empty.
                obtenerDatos();

                // migrarDatos builds its bulk loader on this field, so the connection must be
                // created and opened here before migrarDatos is called. The finally block closes
                // it.
                // El cargador es local (lee el CSV del cliente), y el conector solo lo permite con AllowLoadLocalInfile.
                connMySQL = new MySqlConnection(new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion) { AllowLoadLocalInfile = true }.ConnectionString);
                connMySQL.Open();

                // Foreign key checks are off only around TRUNCATE, so a table that other tables
                // reference can still be emptied. Every run replaces all target rows instead of
                // adding to them.
                string strSQL = "SET FOREIGN_KEY_CHECKS=0;" + Environment.NewLine +
                         "TRUNCATE `" + cmbTablasMySQL.Text.Replace("`", "``") + "`;" + Environment.NewLine +
                         "SET FOREIGN_KEY_CHECKS=1;";

                comando = new MySqlCommand(strSQL, connMySQL);
                comando.CommandType = CommandType.Text;
                comando.ExecuteNonQuery();

                migrarDatos();
            }//Fin del try
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }//Fin del catch
            finally
            {
                if (connMySQL.State == ConnectionState.Open)
                {
                    connMySQL.Close();
                }
            }//Fin del final
        }//Fin de la función migrar
        #endregion

        #region Eventos
        #region Eventos de la forma
        /// <summary>
        /// Evento load de la forma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MigrarPdoxSQL_Load(object sender, EventArgs e)
        {
            /*Si es la primera vez que se abre la forma, no se ha definido la base de datos activa, entonces
             que se abra el pdox*/
            PControl.SelectedTab = TabGeneral;
            // Tema must be set before the form loads. DB gets a default only when the caller left
            // it null.
            asignaTema();

            //Si no se ha definido ninguna base de datos, se asume que es el pdox
            if (DB == null)
                DB = new DefineBase(String.Empty, 3, "");
        }//Fin del evento load de la forma

        /// <summary>
        /// Evento resize de la Forma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MigrarPdoxSQL_Resize(object sender, EventArgs e)
        {
            Refresh();
        }//Fin del evento resize de la Forma
        #endregion
        private void PControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab after the first needs a Paradox folder. Without one the user is sent back
            // to TabGeneral, which raises this event again with index 0, and that passes.
            if (PControl.SelectedIndex != 0)
            {
                if (txtDirectorioPdox.Text.Length <= 0)
                {
                    MessageBox.Show("Favor de seleccionar la ruta en donde se encuentran los archivos de paradox",
                                      "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PControl.SelectedTab = TabGeneral;
                    return;
                }
            }
        }

        /// <summary>
        /// Evento para la selección de la tabla en Paradox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTablasPDOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTablasPDOX.SelectedIndex > -1)
            {
                cargaCamposPDOX();
            }
        }//Fin del evento para la selección de la tabla en Paradox

        /// <summary>
        /// Evento para la selección de la tabla en MySQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTablasSQL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTablasMySQL.SelectedIndex > -1)
            {
                cargaCamposMySQL();
            }
        }//Fin del evento para la selección de la tabla en MySQL

        #region Eventos del ribbon
        /// <summary>
        /// Evento click del botón para salir de la forma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }//Fin del evento click del botón para salir

        /// <summary>
        /// Evento click del botón para guardar el registro en la base de datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnAceptar_Click(object sender, EventArgs e)
        {
            // Both ribbon buttons stay disabled while the migration runs and are turned back on at
            // every exit below.
            rbtnSalir.Enabled = false;
            rbtnAceptar.Enabled = false;

            // ValidateChildren runs the Validating handlers of the child controls, and any failure
            // stops the migration here.
            if (!ValidateChildren())
            {                
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                return;
            }

            if (lstbMapeo.Items.Count <= 0)
            {
                MessageBox.Show("Favor de mapear los campos", "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                migrar();

                MessageBox.Show("Importación terminada correctamente", "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                _limpiando = true;
                // The form is reset only after a successful migration.
                initVars();
                _limpiando = false;
            }//Fin del try
            catch (Exception err)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + err.Message + ", al intentar la inserción del archivo",
                                "Importación de archivos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }//Fin del catch
            finally
            {
                rbtnSalir.Enabled = true;
                rbtnAceptar.Enabled = true;
                this.Cursor = Cursors.Default;
            }//Fin del finally
        }//Fin del evento click del botón para guardar
        #endregion

        /// <summary>
        /// Evento para seleccionar el directorio en dónde se encuentran los archivos de paradox
        /// </summary>
        /// <param name="sender">Objeto que genera el evento</param>
        /// <param name="e"></param>
        private void btnDirectorioPdox_Click(object sender, EventArgs e)
        {
            fbdDirectorio.ShowNewFolderButton = false;

            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                txtDirectorioPdox.Text = fbdDirectorio.SelectedPath;
            }
        }//Fin del evento para seleccionar el directorio

        /// <summary>
        /// Evento para validar la conexión a la base de datos paradox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnValidaConPdox_Click(object sender, EventArgs e)
        {
            if (txtDirectorioPdox.Text.Length <= 0)
            {
                MessageBox.Show("Favor de seleccionar la ruta en donde se encuentran los archivos de paradox",
                                  "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            connStringPdox = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtDirectorioPdox.Text + ";" +
                                              "Extended Properties=Paradox 5.x";
            connPdox = new OleDbConnection(connStringPdox);

            try
            {
                connPdox.Open();
                MessageBox.Show("Conexión exitosa", "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }//Fin del try
            catch (Exception err)
            {
                MessageBox.Show("No se logró la conexión a la base de datos paradox debido al siguiente error: " + err.Message,
                    "Migración de datos Paradox a SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//Fin del catch
            finally
            {
                if (connPdox.State == ConnectionState.Open)
                {
                    connPdox.Close();
                }
            }//Fin del finally
        }//Fin del evento para validar la conexión
        /// <summary>
        /// Evento para conectar las bases de datos seleccionadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConectarBases_Click(object sender, EventArgs e)
        {
            // cargaTablas handles its own exceptions, so the cursor is always restored.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            cargaTablas();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }//Fin del evento para conectar las bases de datos seleccionadas

        /// <summary>
        /// Evento para mapear el campo seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMapea_Click(object sender, EventArgs e)
        {
            // Mapping needs one selected field on each side.
            if (lstbCamposPDOX.SelectedIndex >= 0 && lstbCamposMySQL.SelectedIndex >= 0)
            {
                mapeaSeleccion();
            }            
        }//Fin del evento para mapear el campo seleccionado

        /// <summary>
        /// Evento para retirar el mapeo del elemento seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetira_Click(object sender, EventArgs e)
        {
            if (lstbMapeo.SelectedIndex >= 0)
            {
                retiraMapeo(true);
            }    
        }//Fin del evento para retirar el mapeo del elemento seleccionado

        /// <summary>
        /// Evento para retirar el mapeo de todos los elementos seleccioandos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetiraTodos_Click(object sender, EventArgs e)
        {
            if (lstbMapeo.Items.Count > 0)
            {
                // Each pass selects row i because retiraMapeo acts on the selected entry. The rows
                // themselves are removed only by the Clear below.
                for (int i = 0; i < lstbMapeo.Items.Count; i++)
                {
                    lstbMapeo.SelectedIndex = i;
                    retiraMapeo(false);

                }
                lstbMapeo.Items.Clear();
                // Needed because retiraMapeo(false) still sees entries in lstbMapeo, so it never
                // unlocks the table choices itself.
                cmbTablasPDOX.Enabled = true;
                cmbTablasMySQL.Enabled = true;
            }
        }//Fin del evento para retirar el mapeo de todos los elementos seleccioandos
        #endregion
    }//Fin de la clase MigrarPdoxMySQL
}//Fin del namespace JALRATO
