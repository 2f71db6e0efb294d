/*
 * A Windows Forms browser that shows either a caller-supplied DataTable or the result of a SQL
 * query in a read-only DevExpress grid, then closes and reports which action the user picked. The
 * caller sets properties such as Sql, DB or Datos, Caption, Tema and the button settings before
 * showing the form. Load applies the theme, and Shown applies the other settings and loads the
 * data. After the form closes, the caller reads TipoMov (0 by default, 1 from Alta, 2 from Editar
 * with a row) and Seleccion.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace JALRATO
{
    public partial class BrowserMySQL : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the query result and is the grid source only when Datos is null.
        /// </summary>
        private DataTable _tabla = new DataTable();
        /// <summary>
        /// Read only by cargaDatos, and only when Datos is null.
        /// </summary>
        private StringBuilder _sql = new StringBuilder();
        private Dbase.DefineBase _dB;
        private bool _btnAltasVisible = true;
        private bool _btnEditarVisible = true;
        private string _btnAltasText = string.Empty;
        private string _btnEditarText = string.Empty;
        /// <summary>
        /// When set, it is bound as-is and no query runs.
        /// </summary>
        private DataTable _datos;
        /// <summary>
        /// Result code read by the caller after Close; Activated resets it to 0.
        /// </summary>
        private int _tipoMov;
        private System.Windows.Forms.Ribbon rbnMenu;
        private System.Windows.Forms.RibbonTab TabInicio;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RibbonPanel rpAcciones;
        private System.Windows.Forms.RibbonButton rbtnAltas;
        private System.Windows.Forms.RibbonButton rbtnEditar;
        private System.Windows.Forms.RibbonButton rbtExportaXLS;
        private System.Windows.Forms.RibbonButton rbtnSalir;
        /// <summary>
        /// Set only by a successful Editar; otherwise it keeps whatever value it had before.
        /// </summary>
        private DataRow _seleccion;
        /// <summary>
        /// Appended directly to Application.StartupPath, so it must carry its own leading
        /// separator, e.g. "\tema.xml" gives the startup folder plus "\tema.xml".
        /// </summary>
        private string _tema;
        private string _caption;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        #region Propiedades

        public int TipoMov
        {
            get { return this._tipoMov; }
            set { this._tipoMov = value; }
        }
        
        public StringBuilder Sql
        {
            get { return this._sql; }
            set { this._sql = value; }
        }

        public bool BtnAltasVisible
        {
            get { return this._btnAltasVisible; }
            set { this._btnAltasVisible = value; }
        }

        public bool BtnEditarVisible
        {
            get { return this._btnEditarVisible; }
            set { this._btnEditarVisible = value; }
        }

        public string BtnAltasText
        {
            get { return this._btnAltasText; }
            set { this._btnAltasText = value; }
        }

        public string BtnEditarText
        {
            get { return this._btnEditarText; }
            set { this._btnEditarText = value; }
        }

        public DataRow Seleccion 
        {
            get { return this._seleccion; }
            set { this._seleccion = value; }
        }

        public string Tema
        {
            get { return this._tema; }
            set { this._tema = value; }
        }

        public string Caption
        {
            get { return this._caption; }
            set { this._caption = value; }
        }

        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { this._dB = value; }
        }

        public DataTable Datos
        {
            get { return this._datos; }
            set { this._datos = value; }
        }
        #endregion
        
        #region Metodos
        public BrowserMySQL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when the file does not exist, so the form keeps the default ribbon colours.
        /// Runs from Load, before anything is drawn.
        /// </summary>
        private void asignaTema()
        {
            if (System.IO.File.Exists(Application.StartupPath + this.Tema))
            {
                string xml = System.IO.File.ReadAllText(Application.StartupPath + this.Tema);
                System.Windows.Forms.Theme.ColorTable.ReadThemeXmlFile(xml);
                this.Refresh();
            }
        }

        /// <summary>
        /// Binds Datos when given and skips the database entirely; otherwise queries through DB,
        /// which Shown guarantees is non-null.
        /// </summary>
        private void cargaDatos()
        {
            if (this.Datos != null)
            {
                grid.DataSource = this.Datos;
                return;
            }

            try
            {
                // The connection is opened here and closed in finally, even when the query fails;
                // a failure is rethrown as a plain Exception with the same message.
                this.DB.ComandosDB.AbreConexion();
                _tabla = this.DB.ComandosDB.Consulta(this.Sql.ToString(), false);
                // This assignment raises grid_DataSourceChanged, which formats the decimal
                // columns.
                grid.DataSource = _tabla;
            }
            catch(Exception e)
            { throw new Exception(e.Message); }
            finally
            {
                this.DB.ComandosDB.CierraConexion();
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Resets the result each time the form gains focus, so a closed window without a button
        /// press returns 0.
        /// </summary>
        private void BrowserMySQL_Activated(object sender, EventArgs e)
        {
            this.TipoMov = 0;
        }

        private void BrowserMySQL_Load(object sender, EventArgs e)
        {
            this.asignaTema();
        }

        /// <summary>
        /// Runs after Load; the caller's settings are only applied here, so they must be set before
        /// showing the form.
        /// </summary>
        private void BrowserMySQL_Shown(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            this.TabInicio.Text = this.Caption;
            this.rbtnAltas.Visible = this.BtnAltasVisible;
            this.rbtnEditar.Visible = this.BtnEditarVisible;
            // An empty text keeps the designer labels "Alta registro" and "Editar registro".
            if (this.BtnAltasText != string.Empty) this.rbtnAltas.Text = this.BtnAltasText;
            if (this.BtnEditarText != string.Empty) this.rbtnEditar.Text = this.BtnEditarText;
            // Falls back to a DefineBase built from empty strings and 3, so cargaDatos can always
            // call ComandosDB.
            if (this.DB == null)
                this.DB = new Dbase.DefineBase(string.Empty, 3, string.Empty);

            cargaDatos();

            // Hides the first column of the bound data; this requires the data to have at least
            // one column.
            this.gvGrid.Columns[0].Visible = false;
        }

        /// <summary>
        /// Gives each decimal column the "N2" format, so 1234.5 displays with two decimals and
        /// group separators according to the current culture, e.g. 1,234.50.
        /// </summary>
        private void grid_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl grd = sender as GridControl;
            for (int i = 0; i < (grd.MainView as GridView).Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = (grd.MainView as GridView).Columns[i];
                if (column.ColumnType == typeof(decimal))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "N2";
                }
            }
        }

        /// <summary>
        /// A left double-click on a data row acts as the Editar button, but only while that button
        /// is visible, so a caller that hides editing also blocks it here.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            if (view != null)
            {
                GridHitInfo myHitInfo = view.CalcHitInfo(e.Location);
                if (myHitInfo.InRow)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left && this.rbtnEditar.Visible)
                    {
                        this.rbtnEditar.PerformClick();
                    }
                }
            }
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fits the column widths first, then exports the grid as it looks on screen, without
        /// sorting or filtering in the file.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            if (this.saveDialog.ShowDialog() != DialogResult.OK) return;
            // A cancelled dialog has already returned above.
            if (saveDialog.FileName != String.Empty)
            {
                gvGrid.BestFitColumns();
                XlsxExportOptionsEx xlsxOptions = new XlsxExportOptionsEx();
                xlsxOptions.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                xlsxOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                this.grid.ExportToXlsx(saveDialog.FileName, xlsxOptions);
                if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Opens the file with the program the shell associates with .xlsx; a
                        // failure is shown to the user instead of being thrown.
                        System.Diagnostics.Process.Start(saveDialog.FileName);
                    }
                    catch (Exception gen)
                    {
                        MessageBox.Show("Se presentó el siguiente problema: " + gen.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Closes at once with code 1 and leaves Seleccion unchanged.
        /// </summary>
        private void btnAltas_Click(object sender, EventArgs e)
        {
            this.TipoMov = 1;
            this.Close();
        }

        /// <summary>
        /// With no rows it closes with code 0. Otherwise it stores the focused row's DataRow and
        /// closes with code 2.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (grid.MainView.RowCount <= 0)
            {
                this.TipoMov = 0;
            }
            else
            {
                int _focus = this.gvGrid.FocusedRowHandle;
                System.Data.DataRowView _Drow = (System.Data.DataRowView)gvGrid.GetRow(_focus);
                // A group header row has no data row, so the form stays open.
                if (_Drow == null) return;
                this.Seleccion = _Drow.Row;
                this.TipoMov = 2;
            }
            this.Close();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with its four action buttons and the read-only, non-editable grid,
        /// which has an always-visible find panel and a footer, and wires every event handler used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbnMenu = new System.Windows.Forms.Ribbon();
            this.TabInicio = new System.Windows.Forms.RibbonTab();
            this.rpAcciones = new System.Windows.Forms.RibbonPanel();
            this.rbtnAltas = new System.Windows.Forms.RibbonButton();
            this.rbtnEditar = new System.Windows.Forms.RibbonButton();
            this.rbtExportaXLS = new System.Windows.Forms.RibbonButton();
            this.rbtnSalir = new System.Windows.Forms.RibbonButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnMenu
            // 
            this.rbnMenu.CaptionBarVisible = false;
            this.rbnMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.rbnMenu.Size = new System.Drawing.Size(784, 95);
            this.rbnMenu.TabIndex = 2;
            this.rbnMenu.Tabs.Add(this.TabInicio);
            this.rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // TabInicio
            // 
            this.TabInicio.Panels.Add(this.rpAcciones);
            this.TabInicio.Text = "Inicio";
            // 
            // rpAcciones
            // 
            this.rpAcciones.ButtonMoreEnabled = false;
            this.rpAcciones.ButtonMoreVisible = false;
            this.rpAcciones.Items.Add(this.rbtnAltas);
            this.rpAcciones.Items.Add(this.rbtnEditar);
            this.rpAcciones.Items.Add(this.rbtExportaXLS);
            this.rpAcciones.Items.Add(this.rbtnSalir);
            this.rpAcciones.Text = "Acciones";
            // 
            // rbtnAltas
            // 
            this.rbtnAltas.Image = global::JALRATO.Properties.Resources.table_add;
            this.rbtnAltas.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbtnAltas.SmallImage = global::JALRATO.Properties.Resources.table_add;
            this.rbtnAltas.Text = "Alta registro";
            this.rbtnAltas.Click += new System.EventHandler(this.btnAltas_Click);
            // 
            // rbtnEditar
            // 
            this.rbtnEditar.Image = global::JALRATO.Properties.Resources.table_edit;
            this.rbtnEditar.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbtnEditar.SmallImage = global::JALRATO.Properties.Resources.table_edit;
            this.rbtnEditar.Text = "Editar registro";
            this.rbtnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // rbtExportaXLS
            // 
            this.rbtExportaXLS.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtExportaXLS.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbtExportaXLS.SmallImage = global::JALRATO.Properties.Resources.page_excel;
            this.rbtExportaXLS.Text = "Exportar a excel";
            this.rbtExportaXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.DropDown;
            this.rbtnSalir.SmallImage = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Text = "Salir";
            this.rbtnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid.Location = new System.Drawing.Point(0, 95);
            this.grid.MainView = this.gvGrid;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(784, 466);
            this.grid.TabIndex = 3;
            this.grid.UseEmbeddedNavigator = true;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrid});
            this.grid.DataSourceChanged += new System.EventHandler(this.grid_DataSourceChanged);
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // 
            // gvGrid
            // 
            this.gvGrid.GridControl = this.grid;
            this.gvGrid.Name = "gvGrid";
            this.gvGrid.OptionsBehavior.Editable = false;
            this.gvGrid.OptionsBehavior.ReadOnly = true;
            this.gvGrid.OptionsFind.AlwaysVisible = true;
            this.gvGrid.OptionsPrint.AutoWidth = false;
            this.gvGrid.OptionsView.ShowFooter = true;
            this.gvGrid.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "xlsx";
            this.saveDialog.Filter = "Libro de Excel|*.xlsx";
            // 
            // BrowserMySQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.rbnMenu);
            this.Name = "BrowserMySQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrowserMySQL";
            this.Activated += new System.EventHandler(this.BrowserMySQL_Activated);
            this.Load += new System.EventHandler(this.BrowserMySQL_Load);
            this.Shown += new System.EventHandler(this.BrowserMySQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
