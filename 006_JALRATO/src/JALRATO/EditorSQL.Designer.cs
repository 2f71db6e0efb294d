namespace JALRATO
{
    partial class EditorSQL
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
            components = new System.ComponentModel.Container();
            rbnMenu = new System.Windows.Forms.Ribbon();
            tabInicio = new System.Windows.Forms.RibbonTab();
            rpTabla = new System.Windows.Forms.RibbonPanel();
            rhTablas = new System.Windows.Forms.RibbonHost();
            cmbTablas = new System.Windows.Forms.ComboBox();
            rpCampos = new System.Windows.Forms.RibbonPanel();
            rhCampos = new System.Windows.Forms.RibbonHost();
            cmbCampos = new System.Windows.Forms.ComboBox();
            rpAcciones = new System.Windows.Forms.RibbonPanel();
            rbtCalculadora = new System.Windows.Forms.RibbonButton();
            ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
            rbtnXLS = new System.Windows.Forms.RibbonButton();
            ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            rbtnSalir = new System.Windows.Forms.RibbonButton();
            toolTip = new System.Windows.Forms.ToolTip(components);
            sfdGuardar = new System.Windows.Forms.SaveFileDialog();
            Grid = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)Grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            this.SuspendLayout();
            // 
            // rbnMenu
            // 
            rbnMenu.CaptionBarVisible = false;
            rbnMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rbnMenu.Location = new System.Drawing.Point(0, 0);
            rbnMenu.Minimized = false;
            rbnMenu.Name = "rbnMenu";
            // 
            // 
            // 
            rbnMenu.OrbDropDown.BorderRoundness = 8;
            rbnMenu.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            rbnMenu.OrbDropDown.Name = "ORB";
            rbnMenu.OrbDropDown.Size = new System.Drawing.Size(527, 210);
            rbnMenu.OrbDropDown.TabIndex = 0;
            rbnMenu.OrbDropDown.Tag = "1";
            rbnMenu.OrbDropDown.Text = "HERRAMIENTAS";
            rbnMenu.OrbImage = null;
            rbnMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            rbnMenu.OrbText = "";
            rbnMenu.OrbVisible = false;
            rbnMenu.RibbonTabFont = new System.Drawing.Font("Segoe UI", 9F);
            rbnMenu.Size = new System.Drawing.Size(934, 95);
            rbnMenu.TabIndex = 1;
            rbnMenu.Tabs.Add(tabInicio);
            rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // tabInicio
            // 
            tabInicio.Panels.Add(rpTabla);
            tabInicio.Panels.Add(rpCampos);
            tabInicio.Panels.Add(rpAcciones);
            tabInicio.Text = "Editor de tablas";
            // 
            // rpTabla
            // 
            rpTabla.ButtonMoreEnabled = false;
            rpTabla.ButtonMoreVisible = false;
            rpTabla.Items.Add(rhTablas);
            rpTabla.Text = "Tablas";
            // 
            // rhTablas
            // 
            rhTablas.HostedControl = cmbTablas;
            // 
            // cmbTablas
            // 
            cmbTablas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbTablas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbTablas.FormattingEnabled = true;
            cmbTablas.Location = new System.Drawing.Point(396, 39);
            cmbTablas.Name = "cmbTablas";
            cmbTablas.Size = new System.Drawing.Size(187, 21);
            cmbTablas.TabIndex = 7;
            cmbTablas.SelectedIndexChanged += cmbTablas_SelectedIndexChanged;
            // 
            // rpCampos
            // 
            rpCampos.ButtonMoreEnabled = false;
            rpCampos.ButtonMoreVisible = false;
            rpCampos.Items.Add(rhCampos);
            rpCampos.Text = "Campos";
            // 
            // rhCampos
            // 
            rhCampos.HostedControl = cmbCampos;
            rhCampos.Text = "rhCampos";
            // 
            // cmbCampos
            // 
            cmbCampos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbCampos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbCampos.FormattingEnabled = true;
            cmbCampos.Location = new System.Drawing.Point(396, 66);
            cmbCampos.Name = "cmbCampos";
            cmbCampos.Size = new System.Drawing.Size(187, 21);
            cmbCampos.TabIndex = 8;
            // 
            // rpAcciones
            // 
            rpAcciones.ButtonMoreEnabled = false;
            rpAcciones.ButtonMoreVisible = false;
            rpAcciones.Items.Add(rbtCalculadora);
            rpAcciones.Items.Add(ribbonSeparator8);
            rpAcciones.Items.Add(rbtnXLS);
            rpAcciones.Items.Add(ribbonSeparator9);
            rpAcciones.Items.Add(rbtnSalir);
            rpAcciones.Text = "Acciones";
            // 
            // rbtCalculadora
            // 
            rbtCalculadora.Image = Properties.Resources.calculator1;
            rbtCalculadora.SmallImage = Properties.Resources.calculator1;
            rbtCalculadora.Text = "";
            rbtCalculadora.ToolTip = "Calculadora";
            rbtCalculadora.Click += rbtCalculadora_Click;
            // 
            // rbtnXLS
            // 
            rbtnXLS.Image = Properties.Resources.page_excel;
            rbtnXLS.SmallImage = Properties.Resources.page_excel;
            rbtnXLS.Text = "";
            rbtnXLS.ToolTip = "Exportar XLS";
            rbtnXLS.Click += rbtnXLS_Click;
            // 
            // rbtnSalir
            // 
            rbtnSalir.Image = Properties.Resources.door_out;
            rbtnSalir.SmallImage = Properties.Resources.door_out;
            rbtnSalir.Text = "";
            rbtnSalir.ToolTip = "Salir";
            rbtnSalir.Click += rbtnSalir_Click;
            // 
            // sfdGuardar
            // 
            sfdGuardar.DefaultExt = "xlsx";
            sfdGuardar.Filter = "Libro de Excel|*.xlsx";
            sfdGuardar.Title = "Exportar registros a excel";
            // 
            // Grid
            // 
            Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Grid.Location = new System.Drawing.Point(0, 95);
            Grid.MainView = gridView1;
            Grid.Name = "Grid";
            Grid.Size = new System.Drawing.Size(934, 398);
            Grid.TabIndex = 9;
            Grid.UseEmbeddedNavigator = true;
            Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = Grid;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.RowDeleted += gridView1_RowDeleted;
            gridView1.RowUpdated += gridView1_RowUpdated;
            // 
            // EditorSQL
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(934, 493);
            Controls.Add(Grid);
            Controls.Add(cmbTablas);
            Controls.Add(cmbCampos);
            Controls.Add(rbnMenu);
            Name = "EditorMySQL";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Editor de tablas";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += EditorSQL_Load;
            Resize += EditorSQL_Resize;
            ((System.ComponentModel.ISupportInitialize)Grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Ribbon rbnMenu;
        private System.Windows.Forms.RibbonTab tabInicio;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.RibbonPanel rpTabla;
        private System.Windows.Forms.RibbonPanel rpCampos;
        private System.Windows.Forms.RibbonPanel rpAcciones;
        private System.Windows.Forms.RibbonButton rbtCalculadora;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator8;
        private System.Windows.Forms.RibbonButton rbtnXLS;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator9;
        private System.Windows.Forms.RibbonButton rbtnSalir;
        private System.Windows.Forms.RibbonHost rhTablas;
        private System.Windows.Forms.ComboBox cmbTablas;
        private System.Windows.Forms.RibbonHost rhCampos;
        internal System.Windows.Forms.SaveFileDialog sfdGuardar;
        private System.Windows.Forms.ComboBox cmbCampos;
        private DevExpress.XtraGrid.GridControl Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
