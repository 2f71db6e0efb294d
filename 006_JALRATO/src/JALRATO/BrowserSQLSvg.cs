/*
 * Shows rows in a read-only ribbon grid and reports which action the user picked once the form
 * closes. Before showing the form, the caller sets either Datos, which is displayed as it is, or
 * Sql, which is run through DB. The caller also sets the caption, the skin, the scroll mode and
 * how the Altas and Editar buttons look. All of these are applied in the Shown handler, which then
 * loads the data. Afterwards the caller reads TipoMov, and when it is 2 it also reads Seleccion.
 * The Altas and Editar buttons close the form, and a double-click on a row acts as Editar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dbase;

namespace JALRATO
{
    public partial class BrowserSQLSvg : RibbonForm
    {
        // =========================================================
        // PROPIEDADES
        // =========================================================
        private int _tipoMov;

        /// <summary>
        /// Result code for the caller. It is 1 after Altas and 2 after Editar found a row.
        /// Otherwise it is 0, and every activation resets it to 0.
        /// </summary>
        public int TipoMov
        {
            get => _tipoMov;
            set => _tipoMov = value;
        }

        // Sql es el StringBuilder
        private System.Text.StringBuilder _sql = new System.Text.StringBuilder();

        /// <summary>
        /// Query text used only when Datos is null. CargaDatos passes its ToString() to
        /// DB.ComandosDB.Consulta.
        /// </summary>
        public System.Text.StringBuilder Sql
        {
            get => _sql;
            set => _sql = value;
        }

        /// <summary>
        /// Read once in Shown. When false, the button becomes Never visible, and then a
        /// double-click on a row no longer triggers Editar either.
        /// </summary>
        private bool _btnAltasVisible = true;
        public bool BtnAltasVisible
        {
            get => _btnAltasVisible;
            set => _btnAltasVisible = value;
        }

        private bool _btnEditarVisible = true;
        public bool BtnEditarVisible
        {
            get => _btnEditarVisible;
            set => _btnEditarVisible = value;
        }

        /// <summary>
        /// When not empty, this replaces the designer caption and the tooltip title of Altas. An
        /// empty value keeps the defaults.
        /// </summary>
        private string _btnAltasText = string.Empty;
        public string BtnAltasText
        {
            get => _btnAltasText;
            set => _btnAltasText = value;
        }

        private string _btnEditarText = string.Empty;
        public string BtnEditarText
        {
            get => _btnEditarText;
            set => _btnEditarText = value;
        }

        /// <summary>
        /// The row under focus when Editar ran. If no row could be read, the previous value is
        /// kept, so it may still hold whatever the caller assigned.
        /// </summary>
        private DataRow _seleccion;
        public DataRow Seleccion
        {
            get => _seleccion;
            set => _seleccion = value;
        }

        private string _caption;
        public string Caption
        {
            get => _caption;
            set => _caption = value;
        }

        private string _skinName;
        public string SkinName
        {
            get => _skinName;
            set => _skinName = value;
        }

        /// <summary>
        /// When true, columns keep their own widths and the horizontal scrollbar is always shown.
        /// When false, the columns are shrunk to fit the grid width.
        /// </summary>
        private bool _ConScroll;
        public bool ConScroll
        {
            get => _ConScroll;
            set => _ConScroll = value;
        }

        /// <summary>
        /// Used only when Datos is null. Shown creates a default instance if the caller left it
        /// null, because CargaDatos dereferences it.
        /// </summary>
        private DefineBase _dB;
        public DefineBase DB
        {
            get => _dB;
            set => _dB = value;
        }

        /// <summary>
        /// A preloaded table. If it is set, no query is run.
        /// </summary>
        private DataTable _datos;
        public DataTable Datos
        {
            get => _datos;
            set => _datos = value;
        }

        /// <summary>
        /// Holds the result of the last Sql query.
        /// </summary>
        private DataTable _tabla = new DataTable();

        // =========================================================
        // CONTROLES
        // =========================================================
        private IContainer components;
        private RibbonControl RibbonCtrl;
        private RibbonPage rpBrowser;
        private RibbonPageGroup rpgAcciones;
        private BarButtonItem rbtnAltas;
        private BarButtonItem rbtnEditar;
        private BarButtonItem rbtnXLS;
        private BarButtonItem rbtnSalir;
        private GridControl grid;
        private GridView gvGrid;
        private SaveFileDialog saveDialog;

        // =========================================================
        // CONSTRUCTOR
        // =========================================================
        public BrowserSQLSvg()
        {
            InitializeComponent();
        }

        // =========================================================
        // CARGA DATOS
        // =========================================================
        private void CargaDatos()
        {
            // A supplied table wins over Sql, and DB is then never touched.
            if (Datos != null)
            {
                // Si se pasó un DataTable ya cargado, úsalo
                grid.DataSource = Datos;
                return;
            }

            try
            {
                DB.ComandosDB.AbreConexion();
                _tabla = DB.ComandosDB.Consulta(Sql.ToString(), false);
                grid.DataSource = _tabla;
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is always closed.
                DB.ComandosDB.CierraConexion();
            }
        }

        // =========================================================
        // EVENTOS FORM
        // =========================================================
        private void BrowserMySQLDevex_Load(object sender, EventArgs e)
        {
            // Sets the default look and feel used by every control that follows
            // UserLookAndFeel.Default, not just this form.
            UserLookAndFeel.Default.SkinName = SkinName;
        }

        private void BrowserMySQLDevex_Activated(object sender, EventArgs e)
        {
            // Activated can fire many times. Only the button handlers set a non-zero value, and
            // they close the form right after doing so.
            TipoMov = 0;
        }

        private void BrowserMySQLDevex_Shown(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;

            // With auto width off, wide tables scroll instead of squeezing their columns.
            if (ConScroll)
            {
                gvGrid.OptionsView.ColumnAutoWidth = false;
                gvGrid.HorzScrollVisibility = ScrollVisibility.Always;
            }
            else
            {
                gvGrid.OptionsView.ColumnAutoWidth = true;
            }

            rpBrowser.Text = Caption;

            // A hidden button ignores BtnAltasText. A visible button with empty text keeps the
            // designer caption and tooltip.
            if (!BtnAltasVisible)
            {
                rbtnAltas.Visibility = BarItemVisibility.Never;
            }
            else if (BtnAltasText != string.Empty)
            {
                rbtnAltas.Caption  = BtnAltasText;
                // A fresh SuperToolTip replaces the designer one, so the tooltip title matches the
                // new caption.
                rbtnAltas.SuperTip = new SuperToolTip();
                rbtnAltas.SuperTip.Items.Clear();
                rbtnAltas.SuperTip.Items.AddTitle(BtnAltasText);
            }

            // Same rule as for Altas, applied to the Editar button.
            if (!BtnEditarVisible)
            {
                rbtnEditar.Visibility = BarItemVisibility.Never;
            }
            else if (BtnEditarText != string.Empty)
            {
                rbtnEditar.Caption  = BtnEditarText;
                rbtnEditar.SuperTip = new SuperToolTip();
                rbtnEditar.SuperTip.Items.Clear();
                rbtnEditar.SuperTip.Items.AddTitle(BtnEditarText);
            }

            // DB must exist before CargaDatos runs when Datos is null.
            if (DB == null)
            {
                DB = new DefineBase(string.Empty, 2, "");
            }

            CargaDatos();
            // The first column of the loaded table is hidden. This runs after the load, since
            // columns only exist once a source is bound.
            gvGrid.Columns[0].Visible = false;
        }

        private void RibbonCtrl_CustomDrawItem(object sender, BarItemCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Runs on each DataSource change. Every decimal column gets the N2 format, so 1234.5
        /// displays as 1,234.50 under a culture that uses a comma for thousands.
        /// </summary>
        private void grid_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl grc = sender as GridControl;
            GridView gv = grc.MainView as GridView;
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                GridColumn col = gv.Columns[i];
                if (col.ColumnType == typeof(decimal))
                {
                    col.DisplayFormat.FormatType   = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "N2";
                }
            }
        }

        /// <summary>
        /// A left double-click inside a row acts as the Editar button, but only while that button
        /// is not hidden.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;

            if (view != null)
            {
                GridHitInfo hit = view.CalcHitInfo(e.Location);
                // InRow excludes headers and empty space. Clicks == 2 limits this to
                // double-clicks.
                if (hit.InRow && e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    if (rbtnEditar.Visibility != BarItemVisibility.Never)
                    {
                        rbtnEditar.PerformClick();
                    }
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        // =========================================================
        // RIBBON: ALTAS / EDITAR / EXPORTAR
        // =========================================================
        private void rbtnAltas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipoMov = 1;
            Close();
        }

        private void rbtnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no rows, the form closes with TipoMov 0 and Seleccion untouched.
            if (grid.MainView.RowCount <= 0)
            {
                TipoMov = 0;
            }
            else
            {
                int fila = (grid.MainView as GridView).FocusedRowHandle;
                DataRowView dato = grid.MainView.GetRow(fila) as DataRowView;
                // If the focused handle yields no DataRowView, for example when focus is not on a
                // data row, Seleccion keeps its old value and TipoMov is 0.
                Seleccion = dato?.Row ?? Seleccion;
                TipoMov = dato != null ? 2 : 0;
            }

            Close();
        }

        private void rbtnXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is exported if the dialog is cancelled or returns an empty name.
            if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName != string.Empty)
            {
                (grid.MainView as GridView).BestFitColumns();

                // WYSIWYG export writes the grid as it is laid out on screen, so the best-fit
                // widths set above carry into the file. Sorting and filtering are not enabled in
                // the sheet.
                XlsxExportOptionsEx opts = new XlsxExportOptionsEx();
                opts.AllowSortingAndFiltering = DefaultBoolean.False;
                opts.ExportType               = ExportType.WYSIWYG;

                grid.ExportToXlsx(saveDialog.FileName, opts);

                // The export has already finished here. The question only decides whether the file
                // is opened.
                if (MessageBox.Show(
                        "Archivo creado correctamente, desea abrirlo?",
                        "Exportación",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The file opens in whatever application Windows associates with .xlsx
                        // files. Any failure is shown carrying only its message.
                        Process.Start(saveDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // =========================================================
        // DISEÑO
        // =========================================================
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the components it holds before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a ribbon with one page and one group of four buttons with Ids 1 to 4, where
        /// MaxItemId 5 is the next free Id. It also builds a fill-docked grid with a read-only
        /// view, an always-visible find panel and a footer, and wires the form, grid and button
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserSQLSvg));
            SuperToolTip superToolTipAltas = new SuperToolTip();
            ToolTipTitleItem titleAltas = new ToolTipTitleItem();
            SuperToolTip superToolTipEditar = new SuperToolTip();
            ToolTipTitleItem titleEditar = new ToolTipTitleItem();
            SuperToolTip superToolTipXLS = new SuperToolTip();
            ToolTipTitleItem titleXLS = new ToolTipTitleItem();
            SuperToolTip superToolTipSalir = new SuperToolTip();
            ToolTipTitleItem titleSalir = new ToolTipTitleItem();
            RibbonCtrl = new RibbonControl();
            rbtnAltas = new BarButtonItem();
            rbtnEditar = new BarButtonItem();
            rbtnXLS = new BarButtonItem();
            rbtnSalir = new BarButtonItem();
            rpBrowser = new RibbonPage();
            rpgAcciones = new RibbonPageGroup();
            grid = new GridControl();
            gvGrid = new GridView();
            saveDialog = new SaveFileDialog();
            ((ISupportInitialize)RibbonCtrl).BeginInit();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)gvGrid).BeginInit();
            SuspendLayout();
            //
            // RibbonCtrl
            //
            RibbonCtrl.ExpandCollapseItem.Id = 0;
            RibbonCtrl.Items.AddRange(new BarItem[] { RibbonCtrl.ExpandCollapseItem, rbtnAltas, rbtnEditar, rbtnXLS, rbtnSalir });
            RibbonCtrl.Location = new Point(0, 0);
            RibbonCtrl.MaxItemId = 5;
            RibbonCtrl.Name = "RibbonCtrl";
            RibbonCtrl.Pages.AddRange(new RibbonPage[] { rpBrowser });
            RibbonCtrl.ShowApplicationButton = DefaultBoolean.False;
            RibbonCtrl.ShowToolbarCustomizeItem = false;
            RibbonCtrl.Size = new Size(967, 158);
            RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            RibbonCtrl.CustomDrawItem += new BarItemCustomDrawEventHandler(RibbonCtrl_CustomDrawItem);
            //
            // rbtnAltas
            //
            rbtnAltas.AllowHtmlText = DefaultBoolean.True;
            rbtnAltas.Caption = "Alta registro";
            rbtnAltas.Id = 1;
            rbtnAltas.ImageOptions.SvgImage = (SvgImage)resources.GetObject("rbtnAltas.ImageOptions.SvgImage");
            rbtnAltas.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
            rbtnAltas.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnAltas.Name = "rbtnAltas";
            titleAltas.Text = "Crear un nuevo registro";
            superToolTipAltas.Items.Add(titleAltas);
            rbtnAltas.SuperTip = superToolTipAltas;
            rbtnAltas.ItemClick += new ItemClickEventHandler(rbtnAltas_ItemClick);
            //
            // rbtnEditar
            //
            rbtnEditar.AllowHtmlText = DefaultBoolean.True;
            rbtnEditar.Caption = "Editar registro";
            rbtnEditar.Id = 2;
            rbtnEditar.ImageOptions.SvgImage = (SvgImage)resources.GetObject("rbtnEditar.ImageOptions.SvgImage");
            rbtnEditar.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
            rbtnEditar.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnEditar.Name = "rbtnEditar";
            titleEditar.Text = "Editar registro seleccionado";
            superToolTipEditar.Items.Add(titleEditar);
            rbtnEditar.SuperTip = superToolTipEditar;
            rbtnEditar.ItemClick += new ItemClickEventHandler(rbtnEditar_ItemClick);
            //
            // rbtnXLS
            //
            rbtnXLS.AllowHtmlText = DefaultBoolean.True;
            rbtnXLS.Caption = "Exportar";
            rbtnXLS.Id = 3;
            rbtnXLS.ImageOptions.SvgImage = (SvgImage)resources.GetObject("rbtnXLS.ImageOptions.SvgImage");
            rbtnXLS.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
            rbtnXLS.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnXLS.Name = "rbtnXLS";
            titleXLS.Text = "Exportar registros en pantalla a Excel";
            superToolTipXLS.Items.Add(titleXLS);
            rbtnXLS.SuperTip = superToolTipXLS;
            rbtnXLS.ItemClick += new ItemClickEventHandler(rbtnXLS_ItemClick);
            //
            // rbtnSalir
            //
            rbtnSalir.AllowHtmlText = DefaultBoolean.True;
            rbtnSalir.Caption = "Salir";
            rbtnSalir.Id = 4;
            rbtnSalir.ImageOptions.SvgImage = (SvgImage)resources.GetObject("rbtnSalir.ImageOptions.SvgImage");
            rbtnSalir.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
            rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnSalir.Name = "rbtnSalir";
            titleSalir.Text = "Salir del navegador";
            superToolTipSalir.Items.Add(titleSalir);
            rbtnSalir.SuperTip = superToolTipSalir;
            rbtnSalir.ItemClick += new ItemClickEventHandler(rbtnSalir_ItemClick);
            //
            // rpBrowser
            //
            rpBrowser.Groups.AddRange(new RibbonPageGroup[] { rpgAcciones });
            rpBrowser.Name = "rpBrowser";
            rpBrowser.Text = "Inicio";
            //
            // rpgAcciones
            //
            rpgAcciones.AllowTextClipping = false;
            rpgAcciones.CaptionButtonVisible = DefaultBoolean.False;
            rpgAcciones.ItemLinks.Add(rbtnAltas);
            rpgAcciones.ItemLinks.Add(rbtnEditar, true);
            rpgAcciones.ItemLinks.Add(rbtnXLS, true);
            rpgAcciones.ItemLinks.Add(rbtnSalir, true);
            rpgAcciones.ItemsLayout = RibbonPageGroupItemsLayout.OneRow;
            rpgAcciones.Name = "rpgAcciones";
            rpgAcciones.Text = "Acciones";
            //
            // grid
            //
            grid.Dock = DockStyle.Fill;
            grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grid.Location = new Point(0, 158);
            grid.MainView = gvGrid;
            grid.Name = "grid";
            grid.Size = new Size(967, 437);
            grid.TabIndex = 4;
            grid.UseEmbeddedNavigator = true;
            grid.ViewCollection.AddRange(new BaseView[] { gvGrid });
            grid.DataSourceChanged += new EventHandler(grid_DataSourceChanged);
            grid.MouseDown += new MouseEventHandler(grid_MouseDown);
            //
            // gvGrid
            //
            gvGrid.GridControl = grid;
            gvGrid.Name = "gvGrid";
            gvGrid.OptionsBehavior.Editable = false;
            gvGrid.OptionsBehavior.ReadOnly = true;
            gvGrid.OptionsFind.AlwaysVisible = true;
            gvGrid.OptionsPrint.AutoWidth = false;
            gvGrid.OptionsView.ShowFooter = true;
            gvGrid.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gvGrid_CustomDrawColumnHeader);
            //
            // saveDialog
            //
            saveDialog.DefaultExt = "xlsx";
            saveDialog.Filter = "Libro de Excel|*.xlsx";
            //
            // BrowserSQLSvg
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(967, 595);
            Controls.Add(grid);
            Controls.Add(RibbonCtrl);
            Name = "BrowserSQLSvg";
            Ribbon = RibbonCtrl;
            Text = "BrowserMySQLDevex";
            Activated += new EventHandler(BrowserMySQLDevex_Activated);
            Load += new EventHandler(BrowserMySQLDevex_Load);
            Shown += new EventHandler(BrowserMySQLDevex_Shown);
            ((ISupportInitialize)RibbonCtrl).EndInit();
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)gvGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
