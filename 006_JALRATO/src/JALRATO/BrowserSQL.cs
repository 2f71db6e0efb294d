/*
 * A record browser form that runs the caller's SQL query and shows its rows in a read-only grid.
 * It can also export the grid to an Excel workbook. The caller sets DB, Sql, Caption, Tema and the
 * button visibility and text before showing the form. The query runs only in the Shown handler, so
 * properties changed after that have no effect on the data. After the form closes, the caller
 * reads TipoMov and, for an edit, Seleccion to learn which action the user chose.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Export;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Dbase;

namespace JALRATO
{
    public partial class BrowserSQL : Form
    {
        private Dbase.DefineBase _dB;
        private int _tipoMov;

        /// <summary>
        /// Holds the latest query result, which is also the grid's data source.
        /// </summary>
        private DataTable _tabla = new DataTable();
        private StringBuilder _sql = new StringBuilder();

        private DataRow _seleccion;

        string _tema;
        string _caption;
        private bool _btnAltasVisible = true;
        private bool _btnEditarVisible = true;
        /// <summary>
        /// An empty value means the ribbon button keeps the text set in the designer.
        /// </summary>
        private string _btnAltasText = string.Empty;
        private string _btnEditarText = string.Empty;
        #region Propiedades

        /// <summary>
        /// 0 means no action, 1 means a new record was requested, and 2 means an edit was requested
        /// with Seleccion holding the chosen row.
        /// </summary>
        public int TipoMov
        {
            get { return _tipoMov; }
            set { _tipoMov = value; }
        }

        /// <summary>
        /// The query text run when the form is shown. It starts as an empty builder, so it must be
        /// filled in before the form is displayed.
        /// </summary>
        public StringBuilder Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        public bool BtnEditarVisible
        {
            get { return _btnEditarVisible; }
            set { _btnEditarVisible = value; }
        }

        public string BtnAltasText
        {
            get { return _btnAltasText; }
            set { _btnAltasText = value; }
        }

        public string BtnEditarText
        {
            get { return _btnEditarText; }
            set { _btnEditarText = value; }
        }

        /// <summary>
        /// The underlying DataRow of the focused grid row. It is set only when an edit is chosen.
        /// </summary>
        public DataRow Seleccion
        {
            get { return _seleccion; }
            set { _seleccion = value; }
        }

        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        #endregion

        #region Constructores

        public BrowserSQL()
        {
            InitializeComponent();
        }

        #endregion

        #region Metodos Privados

        private void asignaTema()
        {
            // Tema is joined to StartupPath with no separator added, so it must begin with its own
            // separator. If Tema is null, the path is the startup directory itself, File.Exists
            // returns false, and the default theme stays.
            if (System.IO.File.Exists(Application.StartupPath + Tema))
            {
                string sBase64 = System.IO.File.ReadAllText(Application.StartupPath + Tema);
                System.Windows.Forms.Theme.ColorTable.ReadThemeXmlFile(sBase64);
                this.Refresh();
            }
        }

        private void cargaDatos()
        {
            try
            {
                // The connection is opened only for this query and closed in finally, whether the
                // query succeeds or fails. A failure is rethrown as a new Exception that carries
                // only the original message.
                DB.ComandosDB.AbreConexion();

                _tabla = DB.ComandosDB.Consulta(Sql.ToString(), false);
                grid.DataSource = _tabla;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            finally { DB.ComandosDB.CierraConexion(); }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Resetting on every activation means that closing through Salir or the window's close box
        /// reports 0, so only the add and edit handlers can report another value.
        /// </summary>
        private void BrowserSQL_Activated(object sender, EventArgs e)
        {
            TipoMov = 0;
        }

        private void BrowserSQL_Load(object sender, EventArgs e)
        {
            asignaTema();
        }

        private void BrowserSQL_Shown(object sender, EventArgs e)
        {
            // Width equals the working-area width, so Left always works out to 0. For example,
            // with a 1920-pixel working area, Left = (1920 - 1920) / 2 = 0.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.StartPosition = FormStartPosition.CenterScreen;

            TabInicio.Text = Caption;
            rbtnAltas.Visible = BtnAltasVisible;
            rbtnEditar.Visible = BtnEditarVisible;
            if (BtnAltasText != string.Empty)
            {
                rbtnAltas.Text = BtnAltasText;
            }
            if (BtnEditarText != string.Empty)
            {
                rbtnEditar.Text = BtnEditarText;
            }

            // A default connection definition is built only when the caller supplied none.
            if (DB == null)
            {
                DB = new Dbase.DefineBase(System.String.Empty, 2, "");
            }

            cargaDatos();

            // Hides the first column of whatever the query returns. This needs the query to return
            // at least one column.
            gvGrid.Columns[0].Visible = false;
        }

        /// <summary>
        /// Runs when cargaDatos binds a new table. Each decimal column is shown with two decimals,
        /// so 1234.5 appears as 1,234.50 under an en-US culture.
        /// </summary>
        private void grid_DataSourceChanged(object sender, EventArgs e)
        {
            var _control = sender as GridControl;
            var _gridview = _control.MainView as GridView;

            for (int iCol = 0; iCol < _gridview.Columns.Count; iCol++)
            {
                GridColumn _colformat = _gridview.Columns[iCol];
                if(_colformat.ColumnType == typeof(decimal))
                {
                    _colformat.DisplayFormat.FormatType = FormatType.Numeric;
                    _colformat.DisplayFormat.FormatString = "N2";
                }
            }
        }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            var _grid = sender as GridControl;
            var _gridview = _grid.MainView as GridView;
            if (_gridview != null)
            {
                // Only a left double-click on a data row counts. It acts as the edit button, and
                // only while that button is visible, so hiding it also turns off double-click
                // selection.
                if (_gridview.CalcHitInfo(e.Location).InRow)
                {
                    if (e.Clicks == 2)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (rbtnEditar.Visible) rbtnEditar.PerformClick();
                        }
                    }
                }
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName != string.Empty)
            {
                var _grid = grid.MainView as GridView;
                // Columns are best-fitted first because the WYSIWYG export copies the grid's
                // on-screen layout, including column widths.
                _grid.BestFitColumns();

                XlsxExportOptionsEx opcionesExcel = new XlsxExportOptionsEx();
                opcionesExcel.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                opcionesExcel.ExportType = ExportType.WYSIWYG;

                grid.ExportToXlsx(saveDialog.FileName, opcionesExcel);
                MessageBox.Show("Archivo creado correctamente", "Exportación a Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAltas_Click(object sender, EventArgs e)
        {
            TipoMov = 1;
            Close();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // With no rows, the form closes and reports no action instead of an edit.
            if (grid.MainView.RowCount <= 0)
            {
                TipoMov = 0;
            }
            else
            {

                var bandView = grid.MainView as GridView;
                int fila = bandView.FocusedRowHandle;
                // The focused row is taken as a DataRowView because the grid is bound to a
                // DataTable.
                DataRowView _registro = (System.Data.DataRowView)grid.MainView.GetRow(fila);
                // A group header row has no data row, so the form stays open.
                if (_registro == null) return;
                this.Seleccion = _registro.Row;
                TipoMov = 2;
            }

            Close();
        }


        private void btnInicio_Click(object sender, EventArgs e)
        {
            var _grid = grid.MainView as GridView;
            _grid.MoveFirst();
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            var _grid = grid.MainView as GridView;
            _grid.MoveNext();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            var _grid = grid.MainView as GridView;
            _grid.MovePrev();
        }

        private void btnFin_Click(object sender, EventArgs e)
        {
            var _grid = grid.MainView as GridView;
            // Moves to the last row that is shown in the view, not the last row of the table.
            _grid.MoveLastVisible();
        }
        #endregion
    }
}
