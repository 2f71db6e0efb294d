namespace JALRATO
{
  partial class EditorMySQL
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.rbnMenu = new System.Windows.Forms.Ribbon();
      this.tabInicio = new System.Windows.Forms.RibbonTab();
      this.rpTabla = new System.Windows.Forms.RibbonPanel();
      this.rhTablas = new System.Windows.Forms.RibbonHost();
      this.cmbTablas = new System.Windows.Forms.ComboBox();
      this.rpCampos = new System.Windows.Forms.RibbonPanel();
      this.rhCampos = new System.Windows.Forms.RibbonHost();
      this.cmbCampos = new System.Windows.Forms.ComboBox();
      this.rpAcciones = new System.Windows.Forms.RibbonPanel();
      this.rbtCalculadora = new System.Windows.Forms.RibbonButton();
      this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
      this.rbtnXLS = new System.Windows.Forms.RibbonButton();
      this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
      this.rbtnSalir = new System.Windows.Forms.RibbonButton();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.sfdGuardar = new System.Windows.Forms.SaveFileDialog();
      this.Grid = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
      this.rbnMenu.Size = new System.Drawing.Size(934, 95);
      this.rbnMenu.TabIndex = 1;
      this.rbnMenu.Tabs.Add(this.tabInicio);
      this.rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
      this.rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
      // 
      // tabInicio
      // 
      this.tabInicio.Panels.Add(this.rpTabla);
      this.tabInicio.Panels.Add(this.rpCampos);
      this.tabInicio.Panels.Add(this.rpAcciones);
      this.tabInicio.Text = "Editor de tablas";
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
      // 
      // cmbTablas
      // 
      this.cmbTablas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbTablas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbTablas.FormattingEnabled = true;
      this.cmbTablas.Location = new System.Drawing.Point(396, 39);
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
      this.cmbCampos.Location = new System.Drawing.Point(396, 66);
      this.cmbCampos.Name = "cmbCampos";
      this.cmbCampos.Size = new System.Drawing.Size(187, 21);
      this.cmbCampos.TabIndex = 8;
      // 
      // rpAcciones
      // 
      this.rpAcciones.ButtonMoreEnabled = false;
      this.rpAcciones.ButtonMoreVisible = false;
      this.rpAcciones.Items.Add(this.rbtCalculadora);
      this.rpAcciones.Items.Add(this.ribbonSeparator8);
      this.rpAcciones.Items.Add(this.rbtnXLS);
      this.rpAcciones.Items.Add(this.ribbonSeparator9);
      this.rpAcciones.Items.Add(this.rbtnSalir);
      this.rpAcciones.Text = "Acciones";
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
      // sfdGuardar
      // 
      this.sfdGuardar.DefaultExt = "xlsx";
      this.sfdGuardar.Filter = "Libro de Excel|*.xlsx";
      this.sfdGuardar.Title = "Exportar registros a excel";
      // 
      // Grid
      // 
      this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid.Location = new System.Drawing.Point(0, 95);
      this.Grid.MainView = this.gridView1;
      this.Grid.Name = "Grid";
      this.Grid.Size = new System.Drawing.Size(934, 398);
      this.Grid.TabIndex = 9;
      this.Grid.UseEmbeddedNavigator = true;
      this.Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this.Grid;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsFind.AlwaysVisible = true;
      this.gridView1.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.gridView1_RowDeleted);
      this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
      // 
      // EditorMySQL
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(934, 493);
      this.Controls.Add(this.Grid);
      this.Controls.Add(this.cmbTablas);
      this.Controls.Add(this.cmbCampos);
      this.Controls.Add(this.rbnMenu);
      this.Name = "EditorMySQL";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Editor de tablas";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.EditorMySQL_Load);
      this.Resize += new System.EventHandler(this.EditorMySQL_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);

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
