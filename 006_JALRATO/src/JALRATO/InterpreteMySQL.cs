/*
 * Runs MySQL statements that are typed into or loaded into a text box, and shows the results in
 * DevExpress grids. On load it lists the database's tables, and picking a table lists its
 * non-binary columns. Execute splits the text on semicolons and passes each statement to
 * configuraQuery. That method sends SELECTs to ejecutaSelect, which binds the result to a grid,
 * and everything else to ejecuta, which uses ExecuteNonQuery. The first statement of a run reuses
 * TabPage1 and HojaTab1, and later ones get new tabs from nuevoTab; _contador and _lstTablas, both
 * reset per run, decide where each statement goes and what the tab is called. Each database call
 * opens the DB connection and closes it in a finally block, and each statement that succeeds is
 * added to a history shown on request.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Dbase;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Common;
using System.Text;

namespace JALRATO
{
    public partial class InterpreteMySQL : System.Windows.Forms.Form
    {
        #region "Propiedades y campos"

        /// <summary>
        /// Connection wrapper that every query method reaches through ComandosDB; the Load handler
        /// fills it with a default when the caller has not set it.
        /// </summary>
        private Dbase.DefineBase _dB;
        /// <summary>
        /// Appended directly to Application.StartupPath in asignaTema, so it must start with a
        /// directory separator to point inside the startup folder.
        /// </summary>
        public string Tema { get { return _tema; } set { _tema = value; } }
        public Dbase.DefineBase DB { get { return _dB; } set { _dB = value; } }
        private string _tema;
        /// <summary>
        /// Each successful statement followed by a blank line, kept for the form's lifetime; a new
        /// run does not clear it.
        /// </summary>
        private StringBuilder _historico = new StringBuilder();
        /// <summary>
        /// Table names already given a tab in the current run, with the last suffix used; only the
        /// first statement of a run adds an entry, and nuevoTab only raises the suffix of entries
        /// already present.
        /// </summary>
        private List<Tablas> _lstTablas = new List<Tablas>();
        /// <summary>
        /// Non-binary column names of the table being rewritten, refilled by filtraCampos and read
        /// right afterwards by ejecutaSelect.
        /// </summary>
        private List<String> _lstCampos = new List<String>();
        /// <summary>
        /// Statement counter for the current run: rbtnEjecuta resets it and raises it before each
        /// statement, and nuevoTab raises it once more; any value above 1 sends the statement to a
        /// new tab.
        /// </summary>
        private int _contador;
        /// <summary>
        /// Set by filtraCampos when the table has a byte[] column; ejecutaSelect clears it first
        /// and rewrites SELECT * only when it ends up true.
        /// </summary>
        private bool _blobs;

        #endregion

        #region "Constructor, metodos y funciones"

        public InterpreteMySQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the theme file as text and hands that XML to the ribbon theme table; if the file
        /// is missing, nothing changes.
        /// </summary>
        private void asignaTema()
        {
            if (File.Exists(Application.StartupPath + Tema))
            {
                string texto;
                texto = File.ReadAllText(Application.StartupPath + Tema);
                System.Windows.Forms.Theme.ColorTable.ReadThemeXmlFile(texto);
                this.Refresh();
            }
        }

        /// <summary>
        /// Fills the table combo with column 0 of each SHOW TABLES row. The combo is cleared only
        /// after the query succeeds, so a failure keeps the previous list.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                DataTable tabla = DB.ComandosDB.Consulta("Show Tables", false);

                cmbTablas.Items.Clear();

                foreach (DataRow fila in tabla.Rows)
                {
                    cmbTablas.Items.Add(fila[0]);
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

        private void cargaCampos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // LIMIT 0 returns no rows, only column metadata for the schema table. Doubling
                // each backtick keeps the whole combo text as one quoted identifier.
                MySqlDataReader rdrTabla = new MySqlCommand("SELECT * FROM `" + cmbTablas.Text.Replace("`", "``") + "` LIMIT 0", (MySqlConnection)DB.ComandosDB.Conexion()).ExecuteReader(CommandBehavior.KeyInfo);

                DataTable _dt = rdrTabla.GetSchemaTable();

                cmbCampos.Items.Clear();

                foreach (DataRow reg in _dt.Rows)
                {
                    // Columns the connector maps to byte[] are left out, the same rule
                    // filtraCampos uses when rewriting SELECT *.
                    if (reg["DataType"].ToString() != typeof(byte[]).ToString())
                    {
                        cmbCampos.Items.Add(reg["ColumnName"]);
                    }
                }

                rdrTabla.Close();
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
        /// Strips only trailing CR and LF characters (those of Environment.NewLine on Windows);
        /// inner breaks stay, so "A;\r\nB;\r\n" becomes "A;\r\nB;", which later splits into "A" and
        /// "\r\nB".
        /// </summary>
        private string quitarSaltosLinea(string texto)
        {
            return texto.TrimEnd(Environment.NewLine.ToCharArray());
        }

        /// <summary>
        /// Reads the schema of tabla and sorts its columns into _lstCampos (non-binary) or the
        /// _blobs flag. Unlike cargaCampos it rethrows, so the caller's catch shows the error and
        /// the statement is not run.
        /// </summary>
        private void filtraCampos(string query, string tabla)
        {
            try
            {
                _lstCampos.Clear();
                DB.ComandosDB.AbreConexion();

                MySqlDataReader rdrTabla = new MySqlCommand("SELECT * FROM " + tabla, (MySqlConnection)DB.ComandosDB.Conexion()).ExecuteReader(CommandBehavior.KeyInfo);

                foreach (DataRow reg in rdrTabla.GetSchemaTable().Rows)
                {
                    if (reg["DataType"].ToString() != typeof(byte[]).ToString())
                    {
                        _lstCampos.Add(reg["ColumnName"].ToString());
                    }
                    else
                    {
                        _blobs = true;
                    }
                }

                rdrTabla.Close();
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
        /// Makes tab the selected page, runs the SELECT and binds the resulting DataTable to hoja.
        /// With columns id, nombre and a BLOB foto, "SELECT * FROM t WHERE id=1" becomes "SELECT
        /// id,nombre FROM t WHERE id=1"; without binary columns the text is left unchanged.
        /// </summary>
        private void ejecutaSelect(TabPage tab, DevExpress.XtraGrid.GridControl hoja, string tabla, string query)
        {
            try
            {
                if (query.Contains("*") == true)
                {
                    _blobs = false;
                    string _campos = String.Empty;

                    filtraCampos(query, tabla);

                    foreach (String item in _lstCampos)
                    {
                        // The first name goes in alone and each later one adds ",name", so the
                        // list has no leading comma.
                        _campos = (_campos == String.Empty) ? item : _campos + "," + item;
                    }

                    if (_blobs == true)
                    {
                        // Only a leading "SELECT *" takes the list; the rest of the statement (WHERE,
                        // JOIN, ORDER BY) is kept, and a star elsewhere, as in COUNT(*), is left.
                        query = System.Text.RegularExpressions.Regex.Replace(query, @"^\s*SELECT\s*\*", m => "SELECT " + _campos, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                }

                PQueries.SelectTab(tab);
                // Unbinding before the query means a failing statement leaves this grid empty, not
                // showing the previous rows.
                hoja.DataSource = null;
                DB.ComandosDB.AbreConexion();
                DataTable data = DB.ComandosDB.Consulta(query, false);
                data.TableName = tabla;
                hoja.DataSource = data;
                hoja.Refresh();
                // Recorded only after Consulta succeeds, and the rewritten text, if any, is what
                // gets stored.
                _historico.Append(query);
                _historico.Append(Environment.NewLine);
                _historico.Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al ejecutar la instrucción: " + query, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Runs a non-SELECT statement and discards the affected-row count. The grid is only
        /// unbound, so the tab shows its caption and no result.
        /// </summary>
        private void ejecuta(TabPage tab, DevExpress.XtraGrid.GridControl hoja, string query)
        {
            try
            {
                // Keywords match anywhere in the text and are tested in the order INSERT, UPDATE,
                // DELETE, so the first one found in that order sets the caption.
                if (query.ToUpper().Contains("INSERT"))
                {
                    tab.Text = "Insert into table";
                }
                else if (query.ToUpper().Contains("UPDATE"))
                {
                    tab.Text = "Update table";
                }
                else if (query.ToUpper().Contains("DELETE"))
                {
                    tab.Text = "Delete from table";
                }
                else
                {
                    tab.Text = "SQL Command";
                }

                PQueries.SelectTab(tab);
                hoja.DataSource = null;
                DB.ComandosDB.AbreConexion();
                DbCommand comando = new MySqlCommand(query, (MySqlConnection)DB.ComandosDB.Conexion());
                comando.CommandType = CommandType.Text;
                comando.ExecuteNonQuery();
                _historico.Append(query);
                _historico.Append(Environment.NewLine);
                _historico.Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al ejecutar la instrucción: " + query, "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Builds a tab holding a read-only grid that fills it, adds the tab to PQueries, then runs
        /// the statement there.
        /// </summary>
        private void nuevoTab(string tabla, string query, bool esSelect)
        {
            //Se comprueba si la tabla anteriormente existe
            string nombreTab = tabla;
            // Renames only when the table is already in _lstTablas and never adds an entry, so a
            // table not registered keeps its plain name on every tab.
            for (int Nombres = 0; Nombres < _lstTablas.Count; Nombres++)
            {
                // A repeated name gets the next sequence number. With "clientes" registered, the
                // next two tabs for it become "clientes_1" and "clientes_2"; the query still reads
                // "clientes".
                if (_lstTablas[Nombres].Nombre == tabla)
                {
                    nombreTab = tabla + "_" + (_lstTablas[Nombres].Secuencia + 1).ToString();
                    _lstTablas[Nombres].Secuencia = (_lstTablas[Nombres].Secuencia + 1);
                }
            }

            // configuraQuery only tests the counter for values above 1, so this extra increment
            // does not change where later statements go.
            _contador++;
            TabPage pagina = new TabPage(nombreTab);
            pagina.Padding = new Padding(3);
            DevExpress.XtraGrid.GridControl hoja = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            hoja.Name = "Hoja" + nombreTab;
            hoja.Dock = DockStyle.Fill;
            gv.OptionsBehavior.Editable = false;
            hoja.MainView = gv;
            gv.GridControl = hoja;
            hoja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv });
            hoja.DataSource = null;
            // Each new grid gets its own BindingContext, and ForceInitialize sets up its view
            // before any data is bound.
            hoja.BindingContext = new BindingContext();
            hoja.ForceInitialize();
            pagina.Controls.Add(hoja);
            PQueries.TabPages.Add(pagina);
            // Trimming here removes the leading line break left by the split; the first statement,
            // which goes to TabPage1, is not trimmed.
            query = query.Trim();
            
            if (esSelect == true)
            {
                ejecutaSelect(pagina, hoja, tabla, query);
            }
            else
            {
                ejecuta(pagina, hoja, query);
            }
        }

        /// <summary>
        /// Any statement containing SELECT, in any case and anywhere in it, takes the grid path.
        /// The table name stays empty for other statements and when FROM is the last token, since
        /// the loop stops one short to keep i + 1 in range.
        /// </summary>
        private void configuraQuery(string query)
        {
            string tabla = string.Empty;
            string[] instruccion = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

            if (query.ToUpper().Contains("SELECT") == true)
            {
                for (int i = 0; i < instruccion.Length - 1; i++)
                {
                    // The table name is the whitespace-separated token right after the first word
                    // containing "FROM", taken as-is.
                    if (instruccion[i].ToUpper().Contains("FROM") == true)
                    {
                        tabla = instruccion[i + 1];
                        break;
                    }
                }

                // The first statement of a run (_contador is 1) reuses the designer tab and grid.
                if (_contador > 1)
                {
                    nuevoTab(tabla, query, true);
                }
                else
                {
                    // Registers the first SELECT's table with sequence 0, so a later SELECT on the
                    // same table in this run is captioned with the suffix _1.
                    Tablas _tab = new Tablas();
                    _tab.Nombre = tabla;
                    _tab.Secuencia = 0;
                    _lstTablas.Add(_tab);
                    TabPage1.Text = tabla;
                    ejecutaSelect(TabPage1, HojaTab1, tabla, query);
                }
            }
            else
            {
                if (_contador > 1)
                {
                    nuevoTab(tabla, query, false);
                }
                else
                {
                    // A first non-SELECT reuses TabPage1 and registers no table; ejecuta sets the
                    // caption.
                    ejecuta(TabPage1, HojaTab1, query);
                }
            }
        }
        #endregion

        /// <summary>
        /// Applies the theme, then creates a default DefineBase if none was assigned, because
        /// cargaTablas dereferences DB.
        /// </summary>
        private void InterpreteMySQL_Load(object sender, EventArgs e)
        {
            asignaTema();
            if(DB == null)
            {
                DB = new DefineBase(string.Empty, 3, "");
            }
            cargaTablas();
        }

        private void cmbTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means the selection was cleared, so no column lookup runs.
            if (cmbTablas.SelectedIndex > -1)
            {
                cargaCampos();
            }
        }

        private void InterpreteMySQL_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void rbtnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbtCalculadora_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed afterwards, since a form shown with ShowDialog is not
            // disposed when it closes.
            Calculadora calc = new Calculadora();
            calc.ShowDialog();
            calc.Dispose();
        }

        private void rbtnEjecuta_Click(object sender, EventArgs e)
        {
            if (rtxtSQL.Text.Length > 0)
            {
                // Clears the per-run state so tab naming and routing start over with this run's
                // first statement.
                _lstTablas.Clear();
                _contador = 0;

                #region "Elimina todos los tabsSQL jalrato"

                // The index stays 1 because each removal shifts the next tab down, so the loop
                // removes every tab after TabPage1.
                int tabAElim = 1;
                while (PQueries.TabCount > 1)
                {
                    PQueries.TabPages.RemoveAt(tabAElim);
                } 
                #endregion

                #region "Construye dynamicamente el SQL"

                // Pieces are split on every ';' in the text, including any inside quoted text;
                // empty pieces, such as the one after a final ';', are dropped.
                foreach (string query in quitarSaltosLinea(rtxtSQL.Text).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Raised before configuraQuery so the first statement sees 1.
                    _contador++;
                    configuraQuery(query);
                } 
                #endregion
            }
        }

        private void rbtnCargaSQL_Click(object sender, EventArgs e)
        {
            if (ofdAbrir.ShowDialog() == DialogResult.OK)
            {
                if(ofdAbrir.FileName.Length > 0)
                {
                    rtxtSQL.Clear();
                    // Replaces the editor contents with the chosen file, read as plain text.
                    rtxtSQL.LoadFile(ofdAbrir.FileName, RichTextBoxStreamType.PlainText);
                }
            }
        }

        private void rbtnGuardaSQL_Click(object sender, EventArgs e)
        {
            // Extension and filter are set again on each save because rbtnXLS reuses sfdGuardar
            // with Excel settings.
            sfdGuardar.DefaultExt = "sql";
            sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            sfdGuardar.FileName = string.Empty;
            if (sfdGuardar.ShowDialog() == DialogResult.OK)
            {
                if(sfdGuardar.FileName.Length > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    rtxtSQL.SaveFile(sfdGuardar.FileName, RichTextBoxStreamType.PlainText);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void rbtnXLS_Click(object sender, EventArgs e)
        {
            // The suggested file name is the caption of the selected tab; each GridControl on that
            // tab is exported as XLSX with WYSIWYG layout and sorting and filtering turned off.
            TabPage data = PQueries.SelectedTab;
            sfdGuardar.DefaultExt = "xlsx";
            sfdGuardar.Filter = "Libro de Excel|*.xlsx|Libro de Excel 97-2003|*.xls";
            sfdGuardar.FileName = data.Text;
            if (sfdGuardar.ShowDialog() == DialogResult.OK)
            {
                foreach (Control c in data.Controls)
                {
                    if (c is DevExpress.XtraGrid.GridControl)
                    {
                        DevExpress.XtraGrid.GridControl hoja = c as DevExpress.XtraGrid.GridControl;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        options.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                        options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        hoja.ExportToXlsx(sfdGuardar.FileName, options);
                        MessageBox.Show("Archivo creado correctamente", "Exportación a Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void rbtnHistoricoSQL_Click(object sender, EventArgs e)
        {
            txtHistorico.Clear();
            pnlHistorico.Visible = true;
            pnlHistorico.BringToFront();
            // The panel text is rebuilt from _historico each time it opens.
            txtHistorico.AppendText(_historico.ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hides the history panel; _historico itself is kept.
            pnlHistorico.SendToBack();
            pnlHistorico.Visible = false;
        }

        /// <summary>
        /// Moves to the first row in each grid on the selected tab; the other three navigation
        /// handlers follow the same pattern with MoveNext, MovePrev and MoveLast.
        /// </summary>
        private void rbtnInicio_Click(object sender, EventArgs e)
        {
            foreach (Control c in (PQueries.SelectedTab).Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (c is GridControl) ? (c as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveFirst();
                }
            }
        }

        private void rbtnSiguiente_Click(object sender, EventArgs e)
        {
            foreach (Control c in (PQueries.SelectedTab).Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (c is GridControl) ? (c as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveNext();
                }
            }
        }

        private void rbtnAnterior_Click(object sender, EventArgs e)
        {
            foreach (Control c in (PQueries.SelectedTab).Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (c is GridControl) ? (c as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MovePrev();
                }
            }
        }

        private void rbtnFinal_Click(object sender, EventArgs e)
        {
            foreach (Control c in (PQueries.SelectedTab).Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (c is GridControl) ? (c as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveLast();
                }
            }
        }
    }
}
