namespace JALRATO
{
    partial class BrowserSQL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.rbtnAltas.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbtnAltas.SmallImage = global::JALRATO.Properties.Resources.table_add;
            this.rbtnAltas.Text = "Alta registro";
            this.rbtnAltas.Click += new System.EventHandler(this.btnAltas_Click);
            // 
            // rbtnEditar
            // 
            this.rbtnEditar.Image = global::JALRATO.Properties.Resources.table_edit;
            this.rbtnEditar.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbtnEditar.SmallImage = global::JALRATO.Properties.Resources.table_edit;
            this.rbtnEditar.Text = "Editar registro";
            this.rbtnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // rbtExportaXLS
            // 
            this.rbtExportaXLS.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtExportaXLS.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbtExportaXLS.SmallImage = global::JALRATO.Properties.Resources.page_excel;
            this.rbtExportaXLS.Text = "Exportar a excel";
            this.rbtExportaXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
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
            // BrowserSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.rbnMenu);
            this.Name = "BrowserSQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrowserMySQL";
            this.Activated += new System.EventHandler(this.BrowserSQL_Activated);
            this.Load += new System.EventHandler(this.BrowserSQL_Load);
            this.Shown += new System.EventHandler(this.BrowserSQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Ribbon rbnMenu;
        private System.Windows.Forms.RibbonTab TabInicio;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
        private System.Windows.Forms.RibbonPanel rpAcciones;
        private System.Windows.Forms.RibbonButton rbtnAltas;
        private System.Windows.Forms.RibbonButton rbtnEditar;
        private System.Windows.Forms.RibbonButton rbtExportaXLS;
        private System.Windows.Forms.RibbonButton rbtnSalir;
        private System.Windows.Forms.SaveFileDialog saveDialog;
    }
}
