/*
 * Lists the reports returned by the Sql query in a ribbon form, then previews, prints or exports
 * the focused one to PDF. When the form is first shown it makes sure DB is set, and CargaReportes
 * fills _reportes and binds it to the grid. Every action goes through ReporteSeleccionado, which
 * builds a fresh XtraReport from the focused row's Diseno value and passes it, with DB and
 * MultiEmpresa, to Reportes.AsignaConexion. The list is loaded only once, in Shown, so DB, Sql and
 * the other properties must be set before the form is shown.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;

namespace JALRATO
{
    /// <summary>
    /// Visor de reportes: lista los reportes que devuelve Sql (IdReporte, Nombre, Diseno) y, para
    /// el elegido, carga su diseño, lo conecta a la base de DB y muestra la vista previa, lo
    /// imprime o lo exporta a PDF.
    /// </summary>
    public partial class ReportsViewerMySQLSvg : RibbonForm
    {
        #region Variables

        /// <summary>
        /// Database wrapper used both to read the report list and to connect each loaded report;
        /// Shown creates one if it is still null.
        /// </summary>
        private Dbase.DefineBase _dB;
        private string _sql = string.Empty;
        private string _skinName;
        private bool _multiEmpresa;
        private string _nombreEsquema = string.Empty;
        /// <summary>
        /// Holds the rows from the last CargaReportes call and is the grid's data source; it starts
        /// as an empty table, so it is never null.
        /// </summary>
        private DataTable _reportes = new DataTable();

        #endregion

        #region Propiedades

        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        /// <summary>
        /// Consulta de los reportes del módulo; debe devolver IdReporte, Nombre y Diseno.
        /// </summary>
        public string Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }

        /// <summary>
        /// Con MultiEmpresa los procedimientos del reporte se ejecutan en el esquema de la empresa
        /// actual (el de la conexión de DB).
        /// </summary>
        public bool MultiEmpresa
        {
            get { return _multiEmpresa; }
            set { _multiEmpresa = value; }
        }

        public string NombreEsquema
        {
            get { return _nombreEsquema; }
            set { _nombreEsquema = value; }
        }

        #endregion

        public ReportsViewerMySQLSvg()
        {
            InitializeComponent();
        }

        #region Metodos

        private void CargaReportes()
        {
            try
            {
                // The connection stays open only for the query and is closed in finally, even when
                // Consulta throws; in that case the exception skips the binding below and the grid
                // keeps its previous data.
                DB.ComandosDB.AbreConexion();
                _reportes = DB.ComandosDB.Consulta(Sql, false);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

            grid.DataSource = _reportes;
            // Solo se muestra el nombre; la llave y el diseño quedan ocultos.
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in gvGrid.Columns)
            {
                // The name test ignores case, so a column returned as NOMBRE stays visible; hidden
                // columns keep their values in the bound rows.
                columna.Visible = string.Equals(columna.FieldName, "Nombre", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// El reporte del renglón enfocado, listo para ejecutarse; null si la lista está vacía.
        /// </summary>
        private XtraReport ReporteSeleccionado()
        {
            // An empty grid has RowCount 0, and a negative handle is not a data row, so GetRow
            // could not return a DataRowView for it.
            if (gvGrid.RowCount <= 0 || gvGrid.FocusedRowHandle < 0)
                return null;

            // The cast holds because the grid is bound to a DataTable, whose rows the view returns
            // as DataRowView.
            DataRowView renglon = (DataRowView)gvGrid.GetRow(gvGrid.FocusedRowHandle);
            // A new report is built on every call, so preview, print and export each get their own
            // instance, owned by the caller.
            XtraReport reporte = Reportes.CargaDiseno(renglon.Row["Diseno"]);
            reporte.Name = Convert.ToString(renglon.Row["Nombre"]);
            // Both names take the row's Nombre; Convert.ToString turns a DBNull name into an empty
            // string.
            reporte.DisplayName = reporte.Name;
            Reportes.AsignaConexion(reporte, DB, MultiEmpresa);
            return reporte;
        }

        /// <summary>
        /// Exporta el reporte elegido al archivo indicado. Devuelve false cuando no hay reporte.
        /// </summary>
        internal bool ExportaPdf(string archivo)
        {
            XtraReport reporte = ReporteSeleccionado();
            if (reporte == null)
                return false;

            // The report is disposed as soon as the file is written, because ReporteSeleccionado
            // hands over a new instance on each call.
            using (reporte)
            {
                reporte.ExportToPdf(archivo);
            }
            return true;
        }

        #endregion

        #region Eventos

        private void ReportsViewerMySQLSvg_Load(object sender, EventArgs e)
        {
            // UserLookAndFeel.Default is shared, so this sets the skin for every DevExpress
            // control in the application, not only this form.
            UserLookAndFeel.Default.SkinName = SkinName;
        }

        private void ReportsViewerMySQLSvg_Shown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            if (DB == null)
            {
                DB = new Dbase.DefineBase(string.Empty, 3, "");
            }
            // Shown runs after the form first appears, so the window is already maximized when the
            // query runs.
            CargaReportes();
        }

        private void rbtnVistaPrevia_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraReport reporte = ReporteSeleccionado();
            if (reporte == null)
                return;

            ReportPrintTool herramienta = new ReportPrintTool(reporte);
            // The ribbon preview dialog is modal, so this handler returns only after the preview
            // window closes.
            herramienta.ShowRibbonPreviewDialog();
        }

        private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraReport reporte = ReporteSeleccionado();
            if (reporte == null)
                return;

            ReportPrintTool herramienta = new ReportPrintTool(reporte);
            // Print sends the report to the default printer without showing a print dialog.
            herramienta.Print();
        }

        private void rbtnPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gvGrid.RowCount <= 0)
                return;

            // The focused report's Nombre is proposed as the file name, and the dialog's
            // DefaultExt appends .pdf when the user types no extension.
            saveDialog.FileName = Convert.ToString(gvGrid.GetRowCellValue(gvGrid.FocusedRowHandle, "Nombre"));
            // Cancelling the dialog or clearing the name ends the export before anything is
            // written.
            if (saveDialog.ShowDialog() != DialogResult.OK || saveDialog.FileName == string.Empty)
                return;

            Cursor = Cursors.WaitCursor;
            ExportaPdf(saveDialog.FileName);
            Cursor = Cursors.Default;

            if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // A file path passed to Process.Start opens in the program associated with PDF
                    // files; any failure is caught and shown to the user.
                    Process.Start(saveDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Doble clic en un reporte abre su vista previa.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            // The view is read from the control that raised the event, and the as-cast skips the
            // rest when that control's main view is not a GridView.
            GridView view = (sender as GridControl).MainView as GridView;
            if (view != null)
            {
                GridHitInfo info = view.CalcHitInfo(e.Location);
                // Requiring a left double click inside a row keeps double clicks on column headers
                // or empty space from opening a preview.
                if (info.InRow && e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // PerformClick raises the button's ItemClick, so a double click takes the same
                    // path as the Vista previa button.
                    rbtnVistaPrevia.PerformClick();
                }
            }
        }

        #endregion

        #region Código generado por el diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with four action buttons in one group, a read-only grid with an always
        /// visible find panel, and a PDF-only save dialog. It also wires the Load, Shown, MouseDown
        /// and ItemClick handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPDF = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpVisor = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).BeginInit();
            this.SuspendLayout();
            // RibbonCtrl
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnVistaPrevia,
            this.rbtnImprimir,
            this.rbtnPDF,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 5;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpVisor});
            this.RibbonCtrl.Size = new System.Drawing.Size(967, 158);
            // rbtnVistaPrevia
            this.rbtnVistaPrevia.Caption = "Vista previa";
            this.rbtnVistaPrevia.Id = 1;
            this.rbtnVistaPrevia.ImageOptions.Image = global::JALRATO.Properties.Resources.page_find;
            this.rbtnVistaPrevia.Name = "rbtnVistaPrevia";
            this.rbtnVistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVistaPrevia_ItemClick);
            // rbtnImprimir
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 2;
            this.rbtnImprimir.ImageOptions.Image = global::JALRATO.Properties.Resources.book_open;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // rbtnPDF
            this.rbtnPDF.Caption = "Exportar a PDF";
            this.rbtnPDF.Id = 3;
            this.rbtnPDF.ImageOptions.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnPDF.Name = "rbtnPDF";
            this.rbtnPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPDF_ItemClick);
            // rbtnSalir
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 4;
            this.rbtnSalir.ImageOptions.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // rpVisor
            this.rpVisor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rpVisor.Name = "rpVisor";
            this.rpVisor.Text = "Reportes";
            // rpgAcciones
            this.rpgAcciones.ItemLinks.Add(this.rbtnVistaPrevia);
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnPDF, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // grid
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 158);
            this.grid.MainView = this.gvGrid;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(967, 437);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrid});
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // gvGrid
            this.gvGrid.GridControl = this.grid;
            this.gvGrid.Name = "gvGrid";
            this.gvGrid.OptionsBehavior.Editable = false;
            this.gvGrid.OptionsBehavior.ReadOnly = true;
            this.gvGrid.OptionsFind.AlwaysVisible = true;
            // saveDialog
            this.saveDialog.DefaultExt = "pdf";
            this.saveDialog.Filter = "Documento PDF|*.pdf";
            // ReportsViewerMySQLSvg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 595);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "ReportsViewerMySQLSvg";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visor de reportes";
            this.Load += new System.EventHandler(this.ReportsViewerMySQLSvg_Load);
            this.Shown += new System.EventHandler(this.ReportsViewerMySQLSvg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpVisor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnPDF;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
        private SaveFileDialog saveDialog;

        #endregion
    }
}
