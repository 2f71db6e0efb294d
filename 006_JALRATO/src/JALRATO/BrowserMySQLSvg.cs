/*
 * Shows a maximized, read-only grid of rows for the user to browse, pick from or export, then
 * closes and reports the outcome through TipoMov and Seleccion. A caller sets the public
 * properties (either Datos, or Sql with an optional DB), shows the form, and reads TipoMov and
 * Seleccion once it has closed. On Shown the ribbon buttons are configured and CargaDatos binds
 * the grid, which raises grid_DataSourceChanged to format decimal columns. The Altas and Editar
 * buttons, and a left double-click on a row, record the outcome and close the form. Activated and
 * VisibleChanged reset TipoMov to 0, so a form that is closed without a choice reports none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraPrinting;

namespace JALRATO
    {
    /// <summary>
    /// Ventana genérica para las opciones de Browse en formularios.
    /// </summary>
    public partial class BrowserMySQLSvg : RibbonForm
        {
        #region Variables

        /// <summary>
        /// Holds the query result when rows come from Sql; it is the grid's source only when Datos
        /// is null.
        /// </summary>
        DataTable _tabla = new DataTable();
        /// <summary>
        /// Connection wrapper used only by CargaDatos; Shown creates a default instance when the
        /// caller leaves it null.
        /// </summary>
        private Dbase.DefineBase _dB;

        /// <summary>
        /// Rows supplied by the caller; when set they are bound as they are and Sql is never run.
        /// </summary>
        private DataTable _datos;
        /// <summary>
        /// Outcome code read by the caller after closing: 0 means no choice, 1 means a new record
        /// was requested, and 2 means a row was chosen and stored in Seleccion.
        /// </summary>
        private int _tipoMov;
        /// <summary>
        /// Number of decimals for decimal columns; 0 falls back to two.
        /// </summary>
        private int _decimales;
        /// <summary>
        /// Query text run by CargaDatos; it starts as an empty builder.
        /// </summary>
        StringBuilder _sql = new StringBuilder();
        DataRow _seleccion;
        string _caption;
        bool _btnAltasVisible = true;
        bool _btnEditarVisible = true;
        /// <summary>
        /// Left empty, the designer's caption "Alta registro" is kept; any other text replaces the
        /// caption and becomes the tooltip title.
        /// </summary>
        string _btnAltasText = string.Empty;
        string _btnEditarText = string.Empty;
        string _skinName;
        /// <summary>
        /// When true, the Altas button returns the focused row like Editar instead of asking for a
        /// new record.
        /// </summary>
        bool _consultaEnAltas;
        bool _conScroll;
        bool _ajustarColumnas;

        #endregion

        public int TipoMov
            {
            get { return _tipoMov; }
            set { _tipoMov = value; }
            }

        public int Decimales
            {
            get
                {
                return _decimales;
                }
            set
                {
                _decimales = value;
                }
            }

        public StringBuilder Sql
            {
            get
                {
                return _sql;
                }
            set
                {
                _sql = value;
                }
            }

        public bool BtnAltasVisible
            {
            get
                {
                return _btnAltasVisible;
                }
            set
                {
                _btnAltasVisible = value;
                }
            }

        public bool BtnEditarVisible
            {
            get
                {
                return _btnEditarVisible;
                }
            set
                {
                _btnEditarVisible = value;
                }
            }

        public string BtnAltasText
            {
            get
                {
                return _btnAltasText;
                }
            set
                {
                _btnAltasText = value;
                }
            }

        public string BtnEditarText
            {
            get
                {
                return _btnEditarText;
                }
            set
                {
                _btnEditarText = value;
                }
            }

        /// <summary>
        /// Set only when TipoMov becomes 2 and never cleared, so a value from an earlier choice
        /// stays readable. Callers must check TipoMov before using it.
        /// </summary>
        public DataRow Seleccion
            {
            get { return _seleccion; }
            set { _seleccion = value; }
            }

        public string Caption
            {
            get { return _caption; }
            set { _caption = value; }
            }

        public string SkinName
            {
            get { return _skinName; }
            set { _skinName = value; }
            }

        public Dbase.DefineBase DB
            {
            get
                {
                return _dB;
                }
            set
                {
                _dB = value;
                }
            }

        public DataTable Datos
            {
            get
                {
                return _datos;
                }
            set
                {
                _datos = value;
                }
            }

        public bool AjustarColumnas
            {
            get
                {
                return _ajustarColumnas;
                }
            set
                {
                _ajustarColumnas = value;
                }
            }

        public bool ConScroll
            {
            get
                {
                return _conScroll;
                }
            set
                {
                _conScroll = value;
                }
            }

        public bool ConsultaEnAltas
            {
            get
                {
                return _consultaEnAltas;
                }
            set
                {
                _consultaEnAltas = value;
                }
            }

        public BrowserMySQLSvg()
            {
            InitializeComponent();
            }

        #region Private methods

        /// <summary>
        /// Binds the grid either to Datos or to the result of running Sql through DB. The
        /// connection is opened before the query and closed in finally, so it is released even when
        /// the query throws. A failure reaches the caller as a plain Exception carrying only the
        /// original message.
        /// </summary>
        private void CargaDatos()
            {
            if (Datos != null)
                {
                grid.DataSource = Datos;
                }
            else
                {
                try
                    {
                    DB.ComandosDB.AbreConexion();

                        _tabla = DB.ComandosDB.Consulta(Sql.ToString(), false);

                    grid.DataSource = _tabla;
                    }
                catch (Exception excepcion)
                    {
                    throw new Exception(excepcion.Message);
                    }
                finally
                    {
                    DB.ComandosDB.CierraConexion();
                    }
                }
            }

        private void BrowserMySQLDevex_Load(object sender, EventArgs e)
            {
            // Sets the application-wide default skin, so it also changes other forms that follow
            // the default look and feel.
            UserLookAndFeel.Default.SkinName = SkinName;
            }

        private void BrowserMySQLDevex_Activated(object sender, EventArgs e)
            {
            TipoMov = 0;
            }

        /// <summary>
        /// Under Mono with no window manager a window shown again is not activated, so showing it
        /// resets the result too.
        /// </summary>
        private void BrowserMySQLDevex_VisibleChanged(object sender, EventArgs e)
            {
            // Hiding the form also raises this event, so the reset runs only when the form becomes
            // visible.
            if (Visible)
                {
                TipoMov = 0;
                }
            }

        /// <summary>
        /// Setup runs here rather than in the constructor because the caller sets the properties
        /// after constructing the form and before showing it.
        /// </summary>
        private void BrowserMySQLDevex_Shown(object sender, EventArgs e)
            {
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;

            rpBrowser.Text = Caption;
            if (!BtnAltasVisible)
                {
                rbtnAltas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            else
                {
                if (BtnAltasText != String.Empty)
                    {
                    rbtnAltas.Caption = BtnAltasText;
                    rbtnAltas.SuperTip = new SuperToolTip();
                    rbtnAltas.SuperTip.Items.Clear();
                    rbtnAltas.SuperTip.Items.AddTitle(BtnAltasText);
                    }
                }

            if (!BtnEditarVisible)
                {
                rbtnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            else
                {
                if (BtnEditarText != String.Empty)
                    {
                    rbtnEditar.Caption = BtnEditarText;
                    rbtnEditar.SuperTip = new SuperToolTip();
                    rbtnEditar.SuperTip.Items.Clear();
                    rbtnEditar.SuperTip.Items.AddTitle(BtnEditarText);
                    }
                }

            // The default connection is built only so CargaDatos has an object to call; it is used
            // only when Datos is null.
            if (DB == null)
                {
                DB = new Dbase.DefineBase(string.Empty, 3, "");
                }
            CargaDatos();
            // Columns exist only after CargaDatos has bound the data, so hiding and fitting must
            // follow it. The first column stays in the DataRow returned as Seleccion but is not
            // shown.
            gvGrid.Columns[0].Visible = false;

            // Without auto width the columns keep their own widths and a horizontal scroll bar is
            // always shown. With auto width they are squeezed to fit the form's width.
            if (ConScroll)
                {
                gvGrid.OptionsView.ColumnAutoWidth = false;
                gvGrid.HorzScrollVisibility = ScrollVisibility.Always;
                }
            else
                {
                gvGrid.OptionsView.ColumnAutoWidth = true;
                }

            if (AjustarColumnas)
                {
                gvGrid.BestFitColumns();
                }
            }

        void RibbonCtrl_CustomDrawItem(object sender, BarItemCustomDrawEventArgs e)
            {
            }

        /// <summary>
        /// Runs each time the grid's DataSource is assigned and gives every decimal column a
        /// numeric display format. For example, Decimales 3 gives "N3", so 1234.5 shows as
        /// 1,234.500 under an en-US culture; Decimales 0 gives "N2".
        /// </summary>
        private void grid_DataSourceChanged(object sender, EventArgs e)
            {
            GridControl gControl = sender as GridControl;

            for (int i = 0; i < (gControl.MainView as GridView).Columns.Count; i++)
                {
                GridColumn column = (gControl.MainView as GridView).Columns[i];

                if (column.ColumnType == typeof(decimal))
                    {
                    column.DisplayFormat.FormatType = FormatType.Numeric;

                    if (Decimales == 0)
                        {
                        column.DisplayFormat.FormatString = "N2";
                        }
                    else
                        {
                        column.DisplayFormat.FormatString = "N" + Decimales.ToString();
                        }
                    }
                }
            }

        /// <summary>
        /// A left double-click on a data row acts as the Editar button. Hit testing limits this to
        /// rows, so clicks on headers or empty space are ignored. When Editar is hidden, the
        /// double-click does nothing.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
            {
            GridControl gControl = sender as GridControl;

            GridView view = gControl.MainView as GridView;

            if (view != null)
                {
                GridHitInfo Info = view.CalcHitInfo(e.Location);

                if (Info.InRow)
                    {
                    if (e.Clicks == 2)
                        {
                        if (e.Button == MouseButtons.Left)
                            {
                            if (rbtnEditar.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
                                {
                                rbtnEditar.PerformClick();
                                }
                            }
                        }
                    }
                }
            }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
            {
            Close();
            }

        /// <summary>
        /// With ConsultaEnAltas off, it only reports 1 and the caller handles the new record. With
        /// it on, it follows the same steps as rbtnEditar_ItemClick. Either way the form closes.
        /// </summary>
        private void rbtnAltas_ItemClick(object sender, ItemClickEventArgs e)
            {
            if (ConsultaEnAltas)
                {
                if (grid.MainView.RowCount <= 0)
                    {
                    TipoMov = 0;
                    }
                else
                    {
                    // Return a GridView.
                    GridView view = grid.MainView as GridView;

                    // Return the currently focused row's handle.
                    int handle = view.FocusedRowHandle;

                    // Return the row at the specified handle. In this example, this is the focused row.
                    DataRowView row = (DataRowView)grid.MainView.GetRow(handle);
                    if (row == null)
                        {
                        TipoMov = 0;
                        }
                    else
                        {
                        Seleccion = row.Row;
                        TipoMov = 2;
                        }
                    }
                }
            else
                {
                TipoMov = 1;
                }
            Close();
            }

        /// <summary>
        /// Reads the focused row's DataRowView. An empty grid or a null row leaves TipoMov at 0,
        /// otherwise the underlying DataRow is stored and TipoMov becomes 2. The form closes in
        /// every case.
        /// </summary>
        private void rbtnEditar_ItemClick(object sender, ItemClickEventArgs e)
            {
            if (grid.MainView.RowCount <= 0)
                {
                TipoMov = 0;
                }
            else
                {
                // Return a GridView.
                GridView view = grid.MainView as GridView;

                // Return the currently focused row's handle.
                int handle = view.FocusedRowHandle;

                // Return the row at the specified handle. In this example, this is the focused row.
                DataRowView row = (DataRowView)grid.MainView.GetRow(handle);
                if (row == null)
                    {
                    TipoMov = 0;
                    }
                else
                    {
                    Seleccion = row.Row;
                    TipoMov = 2;
                    }
                }
            Close();
            }

        /// <summary>
        /// Exports only when there are data rows and the user confirms a file name.
        /// </summary>
        private void rbtnXLS_ItemClick(object sender, ItemClickEventArgs e)
            {
            if (gvGrid.DataRowCount <= 0)
                {
                return;
                }

            if (saveDialog.ShowDialog() != DialogResult.OK)
                {
                return;
                }

            if (saveDialog.FileName != string.Empty)
                {
                (grid.MainView as GridView).BestFitColumns();

                // WYSIWYG export copies the grid as displayed, which is why columns are
                // best-fitted first; that fit also changes the widths on screen. Sorting and
                // filtering are turned on in the generated sheet.
                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                options.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.True;
                options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                grid.ExportToXlsx(saveDialog.FileName, options);

                if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                    try
                        {
                        // Opens the file with the program Windows associates with .xlsx. Failures
                        // such as no associated program are shown with the message only.
                        System.Diagnostics.Process.Start(saveDialog.FileName);
                        }
                    catch (Exception excepcion)
                        {
                        MessageBox.Show("Se presentó el siguiente problema: " + excepcion.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

        #endregion

        #region Code generated

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Builds the ribbon page with four buttons and a grid whose view is read-only, with the
        /// find panel always shown and a footer. It wires the Load, Shown, Activated and
        /// VisibleChanged handlers that drive loading and resetting the result, and limits the save
        /// dialog to .xlsx files.
        /// </summary>
        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserMySQLSvg));
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAltas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnEditar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnXLS = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpBrowser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.svgCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgCollection)).BeginInit();
            this.SuspendLayout();
            // RibbonCtrl
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAltas,
            this.rbtnEditar,
            this.rbtnXLS,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 5;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpBrowser});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(967, 158);
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            this.RibbonCtrl.CustomDrawItem += new DevExpress.XtraBars.BarItemCustomDrawEventHandler(this.RibbonCtrl_CustomDrawItem);
            // rbtnAltas
            this.rbtnAltas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnAltas.Caption = "Alta registro";
            this.rbtnAltas.Id = 1;
            this.rbtnAltas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAltas.ImageOptions.SvgImage")));
            this.rbtnAltas.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAltas.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAltas.Name = "rbtnAltas";
            this.rbtnAltas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAltas_ItemClick);
            // rbtnEditar
            this.rbtnEditar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnEditar.Caption = "Editar registro";
            this.rbtnEditar.Id = 2;
            this.rbtnEditar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEditar.ImageOptions.SvgImage")));
            this.rbtnEditar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnEditar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnEditar.Name = "rbtnEditar";
            this.rbtnEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEditar_ItemClick);
            // rbtnXLS
            this.rbtnXLS.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnXLS.Caption = "Exportar";
            this.rbtnXLS.Id = 3;
            this.rbtnXLS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnXLS.ImageOptions.SvgImage")));
            this.rbtnXLS.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnXLS.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnXLS.Name = "rbtnXLS";
            this.rbtnXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnXLS_ItemClick);
            // rbtnSalir
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 4;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // rpBrowser
            this.rpBrowser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rpBrowser.Name = "rpBrowser";
            this.rpBrowser.Text = "Inicio";
            // rpgAcciones
            this.rpgAcciones.AllowTextClipping = false;
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAltas);
            this.rpgAcciones.ItemLinks.Add(this.rbtnEditar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnXLS, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // grid
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Remove.Visible = false;     
            this.grid.Location = new System.Drawing.Point(0, 158);
            this.grid.MainView = this.gvGrid;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(967, 437);
            this.grid.TabIndex = 4;
            this.grid.UseEmbeddedNavigator = true;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrid});
            this.grid.DataSourceChanged += new System.EventHandler(this.grid_DataSourceChanged);
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // gvGrid
            this.gvGrid.GridControl = this.grid;
            this.gvGrid.Name = "gvGrid";
            this.gvGrid.OptionsBehavior.Editable = false;
            this.gvGrid.OptionsBehavior.ReadOnly = true;
            this.gvGrid.OptionsFind.AlwaysVisible = true;
            this.gvGrid.OptionsPrint.AutoWidth = false;
            this.gvGrid.OptionsView.ShowFooter = true;
            this.gvGrid.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvGrid_CustomDrawColumnHeader);
            // saveDialog
            this.saveDialog.DefaultExt = "xlsx";
            this.saveDialog.Filter = "Libro de Excel|*.xlsx";
            // svgCollection
            this.svgCollection.Add("add_Normal", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgCollection.add_Normal"))));
            this.svgCollection.Add("Add_Hover", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgCollection.Add_Hover"))));
            // BrowserMySQLSvg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 595);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "BrowserMySQLSvg";
            this.Ribbon = this.RibbonCtrl;
            this.Text = "BrowserMySQLDevex";
            this.Activated += new System.EventHandler(this.BrowserMySQLDevex_Activated);
            this.VisibleChanged += new System.EventHandler(this.BrowserMySQLDevex_VisibleChanged);
            this.Load += new System.EventHandler(this.BrowserMySQLDevex_Load);
            this.Shown += new System.EventHandler(this.BrowserMySQLDevex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        #region Ribbon component declaration

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBrowser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnAltas;
        private DevExpress.XtraBars.BarButtonItem rbtnEditar;
        private DevExpress.XtraBars.BarButtonItem rbtnXLS;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        /// <summary>
        /// Handlers cast grid.MainView to GridView, which is gvGrid, the grid's only view.
        /// </summary>
        private GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
        private System.ComponentModel.IContainer components;
        private SaveFileDialog saveDialog;
        private DevExpress.Utils.SvgImageCollection svgCollection;
        #endregion
        }
    }
