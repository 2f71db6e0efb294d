/*
 * A Windows Forms SQL console that works over a SQL Server connection held by DB. On load it
 * applies an optional theme file and fills a combo with the database's base tables; picking a
 * table fills a second combo with that table's non-binary columns. The Execute button splits the
 * editor text on semicolons and hands each piece to configuraQuery, which sends statements
 * containing SELECT to ejecutaSelect for a read-only grid and every other statement to ejecuta for
 * ExecuteNonQuery. The first statement of a run reuses TabPage1 and HojaTab1, and each later
 * statement gets a new tab from nuevoTab; _lstTablas and _contador are reset at the start of every
 * run. Each database step opens the connection through DB.ComandosDB and closes it in a finally
 * block, and statements that succeed are appended to _historico for the history panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dbase;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.IO;

namespace JALRATO
{
    public class InterpreteSQL : Form
    {
        /// <summary>
        /// Every statement that runs without an exception is appended here, followed by a blank
        /// line. Nothing clears it, so the history panel shows the whole session.
        /// </summary>
        private StringBuilder _historico = new StringBuilder();
        /// <summary>
        /// Holds the table of a run's first statement when that statement is a SELECT. nuevoTab
        /// uses its Secuencia to number later tabs for the same table. The list is cleared at the
        /// start of each run.
        /// </summary>
        private List<Tablas> _lstTablas = new List<Tablas>();
        /// <summary>
        /// Non-binary column names of the table last read by filtraCampos, in schema order.
        /// ejecutaSelect joins them into the replacement column list.
        /// </summary>
        private List<String> _lstCampos = new List<String>();

        public String Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        public DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        public InterpreteSQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tema is joined to the startup folder with no separator added, so Tema must carry its own
        /// leading one. If the file does not exist, nothing changes.
        /// </summary>
        private void asignaTema()
        {
            #region Asigna Tema Visual

            if (File.Exists(Application.StartupPath + Tema))
            {
                String themeXml = File.ReadAllText(Application.StartupPath + Tema);
                Theme.ColorTable.ReadThemeXmlFile(themeXml);
                Refresh();
            }

            #endregion
        }

        /// <summary>
        /// Lists only rows of INFORMATION_SCHEMA.TABLES with TABLE_TYPE 'BASE TABLE', so views are
        /// left out. If the query throws, the combo is not cleared and keeps its earlier items.
        /// </summary>
        private void cargaTablas()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                DataTable dt = DB.ComandosDB.Consulta(
                    "SELECT * FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_TYPE = 'BASE TABLE'; ", false);

                cmbTablas.Items.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    cmbTablas.Items.Add(dr["TABLE_NAME"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar las tablas del sistema",
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// The TOP 0 query returns the table's schema but no rows. KeyInfo also requests key column
        /// details. Only non-binary columns go into cmbCampos.
        /// </summary>
        private void cargaCampos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                SqlDataReader dr =
                    new SqlCommand("SELECT TOP 0 * FROM " + cmbTablas.Text, (SqlConnection) DB.ComandosDB.Conexion())
                    {
                        Transaction = (SqlTransaction) DB.ComandosDB.Transaccion()
                    }.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable schema = dr.GetSchemaTable();
                cmbCampos.Items.Clear();
                foreach (DataRow r in schema.Rows)
                {
                    // The schema's DataType column holds the .NET type, whose text is
                    // "System.Byte[]" for binary columns such as varbinary or image.
                    if (r["DataType"].ToString() != "System.Byte[]")
                    {
                        cmbCampos.Items.Add(r["ColumnName"]);
                    }
                }

                // The reader is closed ahead of the connection, which the finally block closes on
                // every path.
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Se presentó el siguiente problema: " + ex.Message + ", al intentar cargar los campos de la tabla: " + cmbTablas.Text,
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// TrimEnd removes every trailing carriage return and line feed, in any order and count,
        /// and touches only the end of the text. Example: "SELECT 1;\r\n\r\n" becomes "SELECT 1;".
        /// The split in rbtnEjecuta_Click then yields no last piece made only of line breaks, which
        /// would otherwise run as an extra statement.
        /// </summary>
        private String quitarSaltosLinea(String texto)
        {
            return texto.TrimEnd(Environment.NewLine.ToCharArray());
        }

        /// <summary>
        /// Fills _lstCampos with the non-binary columns of tabla and sets _blobs when at least one
        /// byte[] column exists. It never sets _blobs back to false, so the caller must reset it
        /// first. Only the reader's schema is used; no rows are read.
        /// </summary>
        private void filtraCampos(String query, String tabla)
        {
            try
            {
                _lstCampos.Clear();
                DB.ComandosDB.AbreConexion();
                SqlDataReader dr =
                    new SqlCommand("SELECT * FROM " + tabla, (SqlConnection)DB.ComandosDB.Conexion())
                    {
                        Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                    }.ExecuteReader(CommandBehavior.KeyInfo);
                DataTable schema = dr.GetSchemaTable();
                foreach (DataRow r in schema.Rows)
                {
                    if (r["DataType"].ToString() != "System.Byte[]")
                    {
                        _lstCampos.Add(r["ColumnName"].ToString());
                    }
                    else
                    {
                        _blobs = true;
                    }
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // The message is passed on to ejecutaSelect, whose handler reports it to the user.
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        private void ejecutaSelect(TabPage tab, GridControl hoja, String tabla, String query)
        {
            try
            {
                // The column rewrite is considered only when the statement contains a star
                // somewhere.
                if (query.Contains("*"))
                {
                    // Reset here because filtraCampos can only set it to true.
                    _blobs = false;
                    String campos = String.Empty;
                    filtraCampos(query, tabla);
                    foreach (String campo in _lstCampos)
                    {
                        if (campos == String.Empty)
                        {
                            campos = campo;
                        }
                        else
                        {
                            campos += "," + campo;
                        }
                    }
                    // The statement is rebuilt only when a binary column was found, and only its
                    // leading "SELECT *": with columns Id, Nombre and a varbinary Foto, "SELECT *
                    // FROM Clientes WHERE Id > 1" becomes "SELECT Id,Nombre FROM Clientes WHERE Id
                    // > 1". A star elsewhere, as in COUNT(*), leaves the statement as it is.
                    if (_blobs)
                    {
                        query = System.Text.RegularExpressions.Regex.Replace(query, @"^\s*SELECT\s*\*", m => "SELECT " + campos, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                }
                // The result tab is brought forward before the query runs.
                PQueries.SelectTab(tab);
                // Unbinding first means that a failed query leaves an empty grid rather than an
                // earlier result.
                hoja.DataSource = null;
                DB.ComandosDB.AbreConexion();
                DataTable dt = DB.ComandosDB.Consulta(query, false);
                // The grid's table takes the table name. The Excel export proposes the tab caption
                // as the default file name.
                dt.TableName = tabla;
                hoja.DataSource = dt;
                hoja.Refresh();
                // This line is reached only after the query returns, so failed statements never
                // enter the history. What is recorded is the possibly rewritten text.
                _historico.Append(query);
                _historico.Append(Environment.NewLine);
                _historico.Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al ejecutar la instrucción: "+ query,
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Chooses the tab caption by the first keyword found anywhere in the upper-cased text,
        /// checked in the order INSERT, UPDATE, DELETE. Example: "update Clientes set Activo = 1"
        /// gives "Update table", and text with none of the three gives "SQL Command". The statement
        /// then runs through ExecuteNonQuery, and the affected-row count is discarded.
        /// </summary>
        private void ejecuta(TabPage tab, GridControl hoja, String query)
        {
            try
            {
                if (query.ToUpper().Contains("INSERT"))
                {
                    tab.Text = "Insert into table";
                }
                else
                    if (query.ToUpper().Contains("UPDATE"))
                    {
                        tab.Text = "Update table";
                    }
                    else
                        if (query.ToUpper().Contains("DELETE"))
                        {
                            tab.Text = "Delete from table";
                        }
                        else
                        {
                            tab.Text = "SQL Command";
                        }

                PQueries.SelectTab(tab);
                // This path never binds data, so the grid is left empty.
                hoja.DataSource = null;
                DB.ComandosDB.AbreConexion();

                new SqlCommand(query, (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion(),
                    CommandType = CommandType.Text
                }.ExecuteNonQuery();
                _historico.Append(query);
                _historico.Append(Environment.NewLine);
                _historico.Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al ejecutar la instrucción: " + query,
                    "Interprete de SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Builds a tab holding a fresh read-only grid, adds it to PQueries, and then runs the
        /// statement in it. The tab is added before execution so that SelectTab can bring it
        /// forward. A failing statement still leaves its empty tab behind.
        /// </summary>
        private void nuevoTab(String tabla, String query, Boolean esSelect)
        {
            // A tab whose table matches a registered name gets a numbered suffix. Example: a run
            // of three "SELECT * FROM Clientes" statements shows "Clientes", "Clientes_1" and
            // "Clientes_2". The statement itself still reads the table "Clientes".
            String nombreTab = tabla;
            for (int i = 0; i < _lstTablas.Count; i++)
            {
                if (_lstTablas[i].Nombre == tabla)
                {
                    nombreTab = tabla + "_" + (_lstTablas[i].Secuencia + 1);
                    _lstTablas[i].Secuencia = _lstTablas[i].Secuencia + 1;
                }
            }

            // rbtnEjecuta_Click has already bumped the counter, so within a run it grows by two
            // for each statement after the first. configuraQuery only tests whether it exceeds 1.
            _contador++;
            var newTab = new TabPage(nombreTab) {Padding = new Padding(3)};
            var newHoja = new GridControl {Name = "Hoja" + nombreTab, Dock = DockStyle.Fill};
            var gvHoja = new GridView { OptionsBehavior = { Editable = false } };

            newHoja.MainView = gvHoja;
            gvHoja.GridControl = newHoja;
            newHoja.ViewCollection.AddRange(new BaseView[] {gvHoja});
            newHoja.DataSource = null;
            // A BindingContext of its own keeps this grid's binding position separate from the
            // other grids. ForceInitialize readies the grid before the first DataSource is set.
            newHoja.BindingContext = new BindingContext();
            newHoja.ForceInitialize();

            newTab.Controls.Add(newHoja);
            PQueries.TabPages.Add(newTab);
            // Only statements that reach this point are trimmed. The first statement of a run
            // reaches ejecutaSelect or ejecuta untrimmed, with any leading line breaks kept.
            query = query.Trim();
            if (esSelect)
            {
                ejecutaSelect(newTab, newHoja, tabla, query);
            }
            else
            {
                ejecuta(newTab, newHoja, query);
            }
        }

        /// <summary>
        /// Any statement whose upper-cased text contains SELECT, wherever it appears, takes the
        /// grid path with a table name drawn from its words. Every other statement goes to ejecuta
        /// with an empty table name. Example: "select * from Clientes" gives tabla "Clientes".
        /// </summary>
        private void configuraQuery(String query)
        {
            String tabla = String.Empty;
            // A null separator array makes Split break on any white space.
            String[] words = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

            if (query.ToUpper().Contains("SELECT"))
            {
                int i;
                // The table is the word right after the first word whose upper-case text contains
                // "FROM". Words are split on any white space. If no such word is followed by
                // another, tabla stays empty.
                for (i = 0; i < words.Length - 1; i++)
                {
                    if (words[i].ToUpper().Contains("FROM"))
                    {
                        tabla = words[i + 1];
                        break;
                    }
                }
                // _contador equals 1 only for the first statement of a run, because
                // rbtnEjecuta_Click sets it to 0 and increments it before each call.
                if (_contador > 1)
                {
                    nuevoTab(tabla, query, true);
                }
                else
                {
                    // Registering the first table with Secuencia 0 lets nuevoTab give later tabs
                    // for the same table the suffixes _1, _2 and so on.
                    var tbl = new Tablas();
                    tbl.Nombre = tabla;
                    tbl.Secuencia = 0;
                    _lstTablas.Add(tbl);
                    // The caption is empty when no word containing FROM was followed by another.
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
                    // A non-SELECT first statement is not registered in _lstTablas, so later tabs
                    // get no numbered suffixes. ejecuta sets the caption of TabPage1.
                    ejecuta(TabPage1, HojaTab1, query);
                }
                
            }
        }

        /// <summary>
        /// The order matters: theme first, then a default DefineBase if none was assigned through
        /// DB, then the table list, which needs DB.
        /// </summary>
        private void InterpreteSQL_Load(object sender, EventArgs e)
        {
            asignaTema();
            if (DB == null)
            {
                DB = new DefineBase(String.Empty, 2, String.Empty);
            }
            cargaTablas();
        }

        private void InterpreteSQL_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void cmbTablas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected, and fields are loaded only for a real
            // selection.
            if (cmbTablas.SelectedIndex > -1)
            {
                cargaCampos();
            }
        }

        private void rbtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbtCalculadora_Click(object sender, EventArgs e)
        {
            // The calculator is shown modally and disposed once it closes.
            var frmCalc = new Calculadora();
            frmCalc.ShowDialog();
            frmCalc.Dispose();
        }

        /// <summary>
        /// An empty editor does nothing. Otherwise the run state is reset, every result tab but the
        /// first is removed, and each non-empty piece between semicolons is executed in order.
        /// Example: "SELECT * FROM A; SELECT * FROM A" fills TabPage1 captioned "A" and adds a tab
        /// "A_1".
        /// </summary>
        private void rbtnEjecuta_Click(object sender, EventArgs e)
        {
            if (rtxtSQL.Text.Length > 0)
            {
                _lstTablas.Clear();
                _contador = 0;
                int ct = 1;
                // ct stays 1, so index 1 is removed repeatedly until only TabPage1, at index 0,
                // remains.
                while (PQueries.TabCount > 1)
                {
                    PQueries.TabPages.RemoveAt(ct); 
                }

                String[] lstQuerys = quitarSaltosLinea(rtxtSQL.Text).Split(new[] { ';' },
                                                                StringSplitOptions.RemoveEmptyEntries);
                foreach (String sentencia in lstQuerys)
                {
                    _contador++;
                    configuraQuery(sentencia);
                }
            }
        }

        /// <summary>
        /// The file replaces the editor contents as plain text. Cancelling or an empty name leaves
        /// the editor unchanged.
        /// </summary>
        private void rbtnCargaSQL_Click(object sender, EventArgs e)
        {
            if (ofdAbrir.ShowDialog() == DialogResult.OK)
            {
                if (ofdAbrir.FileName.Length > 0)
                {
                    rtxtSQL.Clear();
                    rtxtSQL.LoadFile(ofdAbrir.FileName, RichTextBoxStreamType.PlainText);
                }
            }
        }

        private void rbtnGuardaSQL_Click(object sender, EventArgs e)
        {
            // sfdGuardar is shared with the Excel export, which changes DefaultExt and Filter, so
            // both are restored here and the file name is blanked.
            sfdGuardar.DefaultExt = "sql";
            sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            sfdGuardar.FileName = String.Empty;
            if (sfdGuardar.ShowDialog() == DialogResult.OK)
            {
                if (sfdGuardar.FileName.Length > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    // Saving as plain text writes no RTF formatting into the .sql file.
                    rtxtSQL.SaveFile(sfdGuardar.FileName, RichTextBoxStreamType.PlainText);
                    Cursor = Cursors.Default;
                }
            }
        }

        private void rbtnXLS_Click(object sender, EventArgs e)
        {
            // Exports each GridControl on the selected tab, proposing the tab caption as the file
            // name. WYSIWYG writes the grid as it is displayed, and sorting and filtering are
            // turned off in the workbook. The confirmation appears once per exported grid, and
            // cancelling the dialog does nothing.
            var tabTemp = PQueries.SelectedTab;

            sfdGuardar.DefaultExt = "xlsx";
            sfdGuardar.Filter = "Libro de Excel|*.xlsx|Libro de Excel 97-2003|*.xls";
            sfdGuardar.FileName = tabTemp.Text;
            if (sfdGuardar.ShowDialog() == DialogResult.OK)
            {
                foreach (Control ctrl in tabTemp.Controls)
                {
                    if (ctrl is GridControl)
                    {
                        var gridh = ctrl as GridControl;
                        var opt = new XlsxExportOptionsEx()
                        {
                            AllowSortingAndFiltering = DefaultBoolean.False,
                            ExportType = ExportType.WYSIWYG
                        };
                        gridh.ExportToXlsx(sfdGuardar.FileName, opt);
                        MessageBox.Show("Archivo creado correctamente", "Exportación a Excel",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void rbtnHistoricoSQL_Click(object sender, EventArgs e)
        {
            // The text is rebuilt from the full history buffer each time, and the panel is raised
            // above the editor and the tabs.
            txtHistorico.Clear();
            pnlHistorico.Visible = true;
            pnlHistorico.BringToFront();
            txtHistorico.AppendText(_historico.ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends the panel behind the other controls and hides it; the history buffer itself is
            // kept.
            pnlHistorico.SendToBack();
            pnlHistorico.Visible = false;
        }

        /// <summary>
        /// The navigation buttons move the focused row of the selected tab's grid. The RowCount
        /// check skips grids that are empty or unbound.
        /// </summary>
        private void rbtnInicio_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in PQueries.SelectedTab.Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (ctrl is GridControl) ? (ctrl as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveFirst();
                }
            }
        }

        /// <summary>
        /// Moves the focus one row down, using the same pattern as rbtnInicio_Click.
        /// </summary>
        private void rbtnSiguiente_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in PQueries.SelectedTab.Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (ctrl is GridControl) ? (ctrl as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveNext();
                }
            }
        }

        /// <summary>
        /// Moves the focus one row up, using the same pattern as rbtnInicio_Click.
        /// </summary>
        private void rbtnAnterior_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in PQueries.SelectedTab.Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (ctrl is GridControl) ? (ctrl as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MovePrev();
                }
            }
        }

        /// <summary>
        /// Moves the focus to the last row, using the same pattern as rbtnInicio_Click.
        /// </summary>
        private void rbtnFinal_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in PQueries.SelectedTab.Controls)
            {
                // Las hojas son GridControl; se mueve el renglón enfocado de su vista.
                GridView vista = (ctrl is GridControl) ? (ctrl as GridControl).MainView as GridView : null;
                if (vista != null && vista.RowCount > 0)
                {
                    vista.MoveLast();
                }
            }
        }

        #region GENERADOS

        /// <summary>
        /// Backing field of Tema: the path fragment that asignaTema appends to the startup folder.
        /// </summary>
        String _tema;
        private DefineBase _dB;
        /// <summary>
        /// Statement counter for the current run. rbtnEjecuta_Click resets it, configuraQuery reads
        /// it, and nuevoTab also increments it.
        /// </summary>
        private int _contador;
        /// <summary>
        /// Set by filtraCampos when the table has a byte[] column. It decides whether ejecutaSelect
        /// rewrites the leading SELECT *.
        /// </summary>
        private bool _blobs;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Ribbon rbnMenu;
        private RibbonTab tabInicio;
        private ToolTip toolTip;
        private RibbonPanel rpNavegacion;
        private RibbonButton rbtnInicio;
        private RibbonButton rbtnSiguiente;
        private RibbonButton rbtnAnterior;
        private RibbonButton rbtnFinal;
        private RibbonSeparator ribbonSeparator1;
        private RibbonSeparator ribbonSeparator2;
        private RibbonSeparator ribbonSeparator3;
        internal RichTextBox rtxtSQL;
        internal System.Windows.Forms.TabControl PQueries;
        internal TabPage TabPage1;
        private RibbonPanel rpTabla;
        private RibbonPanel rpCampos;
        private RibbonPanel rpAcciones;
        private RibbonButton rbtnEjecuta;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton rbtnCargaSQL;
        private RibbonSeparator ribbonSeparator5;
        private RibbonButton rbtnGuardaSQL;
        private RibbonSeparator ribbonSeparator6;
        private RibbonButton rbtnHistoricoSQL;
        private RibbonSeparator ribbonSeparator7;
        private RibbonButton rbtCalculadora;
        private RibbonSeparator ribbonSeparator8;
        private RibbonButton rbtnXLS;
        private RibbonSeparator ribbonSeparator9;
        private RibbonButton rbtnSalir;
        private RibbonHost rhTablas;
        private ComboBox cmbTablas;
        private RibbonHost rhCampos;
        private ComboBox cmbCampos;
        internal SaveFileDialog sfdGuardar;
        internal OpenFileDialog ofdAbrir;
        private Panel pnlHistorico;
        private Button button1;
        private RichTextBox txtHistorico;
        private DataTable dtDatos = new DataTable();
        private GridControl HojaTab1;
        private GridView gvHoja;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with navigation, table, field and action panels, the SQL editor docked
        /// above the result tabs, and the hidden history panel. It wires each button's Click
        /// handler and the form's Load and Resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpreteSQL));
            this.rbnMenu = new System.Windows.Forms.Ribbon();
            this.tabInicio = new System.Windows.Forms.RibbonTab();
            this.rpNavegacion = new System.Windows.Forms.RibbonPanel();
            this.rbtnInicio = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnSiguiente = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnAnterior = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnFinal = new System.Windows.Forms.RibbonButton();
            this.rpTabla = new System.Windows.Forms.RibbonPanel();
            this.rhTablas = new System.Windows.Forms.RibbonHost();
            this.cmbTablas = new System.Windows.Forms.ComboBox();
            this.rpCampos = new System.Windows.Forms.RibbonPanel();
            this.rhCampos = new System.Windows.Forms.RibbonHost();
            this.cmbCampos = new System.Windows.Forms.ComboBox();
            this.rpAcciones = new System.Windows.Forms.RibbonPanel();
            this.rbtnEjecuta = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnCargaSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnGuardaSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnHistoricoSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
            this.rbtCalculadora = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnXLS = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnSalir = new System.Windows.Forms.RibbonButton();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.rtxtSQL = new System.Windows.Forms.RichTextBox();
            this.PQueries = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.HojaTab1 = new DevExpress.XtraGrid.GridControl();
            this.gvHoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlHistorico = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.txtHistorico = new System.Windows.Forms.RichTextBox();
            this.sfdGuardar = new System.Windows.Forms.SaveFileDialog();
            this.ofdAbrir = new System.Windows.Forms.OpenFileDialog();
            this.PQueries.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HojaTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).BeginInit();
            this.pnlHistorico.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnMenu
            // 
            this.rbnMenu.CaptionBarVisible = false;
            this.rbnMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rbnMenu.Location = new System.Drawing.Point(0, 0);
            this.rbnMenu.Minimized = false;
            this.rbnMenu.Name = "rbnMenu";
            // 
            // 
            // 
            this.rbnMenu.OrbDropDown.BorderRoundness = 8;
            this.rbnMenu.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.rbnMenu.OrbDropDown.Name = "ORB";
            this.rbnMenu.OrbDropDown.Size = new System.Drawing.Size(527, 210);
            this.rbnMenu.OrbDropDown.TabIndex = 0;
            this.rbnMenu.OrbDropDown.Tag = "1";
            this.rbnMenu.OrbDropDown.Text = "HERRAMIENTAS";
            this.rbnMenu.OrbImage = null;
            this.rbnMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.rbnMenu.OrbText = "";
            this.rbnMenu.OrbVisible = false;
            this.rbnMenu.RibbonTabFont = new System.Drawing.Font("Segoe UI", 9F);
            this.rbnMenu.Size = new System.Drawing.Size(934, 95);
            this.rbnMenu.TabIndex = 1;
            this.rbnMenu.Tabs.Add(this.tabInicio);
            this.rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // tabInicio
            // 
            this.tabInicio.Panels.Add(this.rpNavegacion);
            this.tabInicio.Panels.Add(this.rpTabla);
            this.tabInicio.Panels.Add(this.rpCampos);
            this.tabInicio.Panels.Add(this.rpAcciones);
            this.tabInicio.Text = "Interprete SQL";
            // 
            // rpNavegacion
            // 
            this.rpNavegacion.ButtonMoreEnabled = false;
            this.rpNavegacion.ButtonMoreVisible = false;
            this.rpNavegacion.Items.Add(this.rbtnInicio);
            this.rpNavegacion.Items.Add(this.ribbonSeparator1);
            this.rpNavegacion.Items.Add(this.rbtnSiguiente);
            this.rpNavegacion.Items.Add(this.ribbonSeparator2);
            this.rpNavegacion.Items.Add(this.rbtnAnterior);
            this.rpNavegacion.Items.Add(this.ribbonSeparator3);
            this.rpNavegacion.Items.Add(this.rbtnFinal);
            this.rpNavegacion.Text = "Navegación";
            // 
            // rbtnInicio
            // 
            this.rbtnInicio.Image = global::JALRATO.Properties.Resources.bullet_arrow_top;
            this.rbtnInicio.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnInicio.SmallImage")));
            this.rbtnInicio.Text = "";
            this.rbtnInicio.ToolTip = "Inicio";
            this.rbtnInicio.Click += new System.EventHandler(this.rbtnInicio_Click);
            // 
            // rbtnSiguiente
            // 
            this.rbtnSiguiente.Image = global::JALRATO.Properties.Resources.bullet_arrow_down;
            this.rbtnSiguiente.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnSiguiente.SmallImage")));
            this.rbtnSiguiente.Text = "";
            this.rbtnSiguiente.ToolTip = "Siguiente";
            this.rbtnSiguiente.Click += new System.EventHandler(this.rbtnSiguiente_Click);
            // 
            // rbtnAnterior
            // 
            this.rbtnAnterior.Image = global::JALRATO.Properties.Resources.bullet_arrow_up;
            this.rbtnAnterior.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnAnterior.SmallImage")));
            this.rbtnAnterior.Text = "";
            this.rbtnAnterior.ToolTip = "Anterior";
            this.rbtnAnterior.Click += new System.EventHandler(this.rbtnAnterior_Click);
            // 
            // rbtnFinal
            // 
            this.rbtnFinal.Image = global::JALRATO.Properties.Resources.bullet_arrow_bottom;
            this.rbtnFinal.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnFinal.SmallImage")));
            this.rbtnFinal.Text = "";
            this.rbtnFinal.ToolTip = "Final";
            this.rbtnFinal.Click += new System.EventHandler(this.rbtnFinal_Click);
            // 
            // rpTabla
            // 
            this.rpTabla.ButtonMoreEnabled = false;
            this.rpTabla.ButtonMoreVisible = false;
            this.rpTabla.Items.Add(this.rhTablas);
            this.rpTabla.Text = "Tablas";
            // 
            // rhTablas
            // 
            this.rhTablas.HostedControl = this.cmbTablas;
            this.rhTablas.Text = "";
            // 
            // cmbTablas
            // 
            this.cmbTablas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTablas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTablas.FormattingEnabled = true;
            this.cmbTablas.Location = new System.Drawing.Point(577, 41);
            this.cmbTablas.Name = "cmbTablas";
            this.cmbTablas.Size = new System.Drawing.Size(187, 21);
            this.cmbTablas.TabIndex = 7;
            this.cmbTablas.SelectedIndexChanged += new System.EventHandler(this.cmbTablas_SelectedIndexChanged);
            // 
            // rpCampos
            // 
            this.rpCampos.ButtonMoreEnabled = false;
            this.rpCampos.ButtonMoreVisible = false;
            this.rpCampos.Items.Add(this.rhCampos);
            this.rpCampos.Text = "Campos";
            // 
            // rhCampos
            // 
            this.rhCampos.HostedControl = this.cmbCampos;
            this.rhCampos.Text = "rhCampos";
            // 
            // cmbCampos
            // 
            this.cmbCampos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCampos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCampos.FormattingEnabled = true;
            this.cmbCampos.Location = new System.Drawing.Point(577, 68);
            this.cmbCampos.Name = "cmbCampos";
            this.cmbCampos.Size = new System.Drawing.Size(187, 21);
            this.cmbCampos.TabIndex = 8;
            // 
            // rpAcciones
            // 
            this.rpAcciones.ButtonMoreEnabled = false;
            this.rpAcciones.ButtonMoreVisible = false;
            this.rpAcciones.Items.Add(this.rbtnEjecuta);
            this.rpAcciones.Items.Add(this.ribbonSeparator4);
            this.rpAcciones.Items.Add(this.rbtnCargaSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator5);
            this.rpAcciones.Items.Add(this.rbtnGuardaSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator6);
            this.rpAcciones.Items.Add(this.rbtnHistoricoSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator7);
            this.rpAcciones.Items.Add(this.rbtCalculadora);
            this.rpAcciones.Items.Add(this.ribbonSeparator8);
            this.rpAcciones.Items.Add(this.rbtnXLS);
            this.rpAcciones.Items.Add(this.ribbonSeparator9);
            this.rpAcciones.Items.Add(this.rbtnSalir);
            this.rpAcciones.Text = "Acciones";
            // 
            // rbtnEjecuta
            // 
            this.rbtnEjecuta.Image = global::JALRATO.Properties.Resources.lightning;
            this.rbtnEjecuta.SmallImage = global::JALRATO.Properties.Resources.lightning;
            this.rbtnEjecuta.Text = "";
            this.rbtnEjecuta.ToolTip = "Ejecutar SQL";
            this.rbtnEjecuta.Click += new System.EventHandler(this.rbtnEjecuta_Click);
            // 
            // rbtnCargaSQL
            // 
            this.rbtnCargaSQL.Image = global::JALRATO.Properties.Resources.folder_database;
            this.rbtnCargaSQL.SmallImage = global::JALRATO.Properties.Resources.folder_database;
            this.rbtnCargaSQL.Text = "";
            this.rbtnCargaSQL.ToolTip = "Carga SQL";
            this.rbtnCargaSQL.Click += new System.EventHandler(this.rbtnCargaSQL_Click);
            // 
            // rbtnGuardaSQL
            // 
            this.rbtnGuardaSQL.Image = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardaSQL.SmallImage = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardaSQL.Text = "";
            this.rbtnGuardaSQL.ToolTip = "Guarda SQL";
            this.rbtnGuardaSQL.Click += new System.EventHandler(this.rbtnGuardaSQL_Click);
            // 
            // rbtnHistoricoSQL
            // 
            this.rbtnHistoricoSQL.Image = global::JALRATO.Properties.Resources.book_open;
            this.rbtnHistoricoSQL.SmallImage = global::JALRATO.Properties.Resources.book_open;
            this.rbtnHistoricoSQL.Text = "";
            this.rbtnHistoricoSQL.ToolTip = "Histórico SQL";
            this.rbtnHistoricoSQL.Click += new System.EventHandler(this.rbtnHistoricoSQL_Click);
            // 
            // rbtCalculadora
            // 
            this.rbtCalculadora.Image = global::JALRATO.Properties.Resources.calculator1;
            this.rbtCalculadora.SmallImage = global::JALRATO.Properties.Resources.calculator1;
            this.rbtCalculadora.Text = "";
            this.rbtCalculadora.ToolTip = "Calculadora";
            this.rbtCalculadora.Click += new System.EventHandler(this.rbtCalculadora_Click);
            // 
            // rbtnXLS
            // 
            this.rbtnXLS.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.SmallImage = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.Text = "";
            this.rbtnXLS.ToolTip = "Exportar XLS";
            this.rbtnXLS.Click += new System.EventHandler(this.rbtnXLS_Click);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.SmallImage = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Text = "";
            this.rbtnSalir.ToolTip = "Salir";
            this.rbtnSalir.Click += new System.EventHandler(this.rbtnSalir_Click);
            // 
            // rtxtSQL
            // 
            this.rtxtSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtxtSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rtxtSQL.Location = new System.Drawing.Point(0, 95);
            this.rtxtSQL.Name = "rtxtSQL";
            this.rtxtSQL.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtxtSQL.Size = new System.Drawing.Size(934, 127);
            this.rtxtSQL.TabIndex = 5;
            this.rtxtSQL.Text = "";
            // 
            // PQueries
            // 
            this.PQueries.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.PQueries.Controls.Add(this.TabPage1);
            this.PQueries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PQueries.Location = new System.Drawing.Point(0, 222);
            this.PQueries.Name = "PQueries";
            this.PQueries.SelectedIndex = 0;
            this.PQueries.Size = new System.Drawing.Size(934, 271);
            this.PQueries.TabIndex = 6;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.HojaTab1);
            this.TabPage1.Location = new System.Drawing.Point(4, 4);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(926, 245);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "TabPage1";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // HojaTab1
            // 
            this.HojaTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HojaTab1.Location = new System.Drawing.Point(3, 3);
            this.HojaTab1.MainView = this.gvHoja;
            this.HojaTab1.Name = "HojaTab1";
            this.HojaTab1.Size = new System.Drawing.Size(920, 239);
            this.HojaTab1.TabIndex = 0;
            this.HojaTab1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoja});
            // 
            // gvHoja
            // 
            this.gvHoja.GridControl = this.HojaTab1;
            this.gvHoja.Name = "gvHoja";
            this.gvHoja.OptionsBehavior.Editable = false;
            // 
            // pnlHistorico
            // 
            this.pnlHistorico.AutoSize = true;
            this.pnlHistorico.Controls.Add(this.button1);
            this.pnlHistorico.Controls.Add(this.txtHistorico);
            this.pnlHistorico.Location = new System.Drawing.Point(255, 164);
            this.pnlHistorico.Name = "pnlHistorico";
            this.pnlHistorico.Size = new System.Drawing.Size(801, 239);
            this.pnlHistorico.TabIndex = 7;
            this.pnlHistorico.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = global::JALRATO.Properties.Resources.door_out;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(731, 205);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Cerrar";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtHistorico.Location = new System.Drawing.Point(0, 0);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(801, 201);
            this.txtHistorico.TabIndex = 0;
            this.txtHistorico.Text = "";
            // 
            // sfdGuardar
            // 
            this.sfdGuardar.DefaultExt = "sql";
            this.sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            this.sfdGuardar.Title = "Exportar registros a excel";
            // 
            // ofdAbrir
            // 
            this.ofdAbrir.DefaultExt = "sql";
            this.ofdAbrir.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivos|*.*";
            // 
            // InterpreteSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 493);
            this.Controls.Add(this.cmbCampos);
            this.Controls.Add(this.cmbTablas);
            this.Controls.Add(this.PQueries);
            this.Controls.Add(this.rtxtSQL);
            this.Controls.Add(this.rbnMenu);
            this.Controls.Add(this.pnlHistorico);
            this.Name = "InterpreteSQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interprete SQL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InterpreteSQL_Load);
            this.Resize += new System.EventHandler(this.InterpreteSQL_Resize);
            this.PQueries.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HojaTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).EndInit();
            this.pnlHistorico.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
