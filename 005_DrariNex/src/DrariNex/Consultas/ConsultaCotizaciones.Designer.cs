namespace DrariNex.Consultas
{
  partial class ConsultaCotizaciones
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaCotizaciones));
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCliente = new System.Windows.Forms.Label();
      this.luCliente = new DevExpress.XtraEditors.LookUpEdit();
      this.gConsulta = new DevExpress.XtraGrid.GridControl();
      this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnConsultar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gConsulta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
      this.SuspendLayout();
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // lblCliente
      // 
      this.lblCliente.AutoSize = true;
      this.lblCliente.Location = new System.Drawing.Point(20, 175);
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.Text = "Cliente";
      // 
      // luCliente
      // 
      this.luCliente.Location = new System.Drawing.Point(100, 172);
      this.luCliente.Name = "luCliente";
      this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luCliente.Properties.NullText = "";
      this.luCliente.Size = new System.Drawing.Size(400, 20);
      this.luCliente.TabIndex = 1;
      this.luCliente.EditValueChanged += new System.EventHandler(this.luCliente_EditValueChanged);
      // 
      // gConsulta
      // 
      this.gConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gConsulta.Location = new System.Drawing.Point(12, 202);
      this.gConsulta.MainView = this.gvConsulta;
      this.gConsulta.Name = "gConsulta";
      this.gConsulta.Size = new System.Drawing.Size(876, 330);
      this.gConsulta.TabIndex = 2;
      this.gConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
      // 
      // gvConsulta
      // 
      this.gvConsulta.GridControl = this.gConsulta;
      this.gvConsulta.Name = "gvConsulta";
      this.gvConsulta.OptionsBehavior.Editable = false;
      this.gvConsulta.OptionsBehavior.ReadOnly = true;
      this.gvConsulta.OptionsView.ColumnAutoWidth = false;
      this.gvConsulta.OptionsView.ShowGroupPanel = false;
      // 
      // ribbonCtrl
      // 
      this.ribbonCtrl.ExpandCollapseItem.Id = 0;
      this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnConsultar,
            this.rbtnSalir});
      this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
      this.ribbonCtrl.MaxItemId = 3;
      this.ribbonCtrl.Name = "ribbonCtrl";
      this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
      this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonCtrl.Size = new System.Drawing.Size(900, 158);
      this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
      // 
      // rbtnConsultar
      // 
      this.rbtnConsultar.Caption = "Consultar";
      this.rbtnConsultar.Id = 1;
      this.rbtnConsultar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultar.ImageOptions.SvgImage")));
      this.rbtnConsultar.Name = "rbtnConsultar";
      this.rbtnConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConsultar_ItemClick);
      // 
      // rbtnSalir
      // 
      this.rbtnSalir.Caption = "Salir";
      this.rbtnSalir.Id = 2;
      this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
      this.rbtnSalir.Name = "rbtnSalir";
      this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
      // 
      // rPageInicio
      // 
      this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAccion});
      this.rPageInicio.Name = "rPageInicio";
      this.rPageInicio.Text = "Cotizaciones";
      // 
      // rpgAccion
      // 
      this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      this.rpgAccion.ItemLinks.Add(this.rbtnConsultar);
      this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
      this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
      this.rpgAccion.Name = "rpgAccion";
      this.rpgAccion.Text = "Acciones";
      // 
      // ribbonStatusBar1
      // 
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 544);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // ConsultaCotizaciones
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 568);
      this.Controls.Add(this.gConsulta);
      this.Controls.Add(this.luCliente);
      this.Controls.Add(this.lblCliente);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "ConsultaCotizaciones";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Consulta de cotizaciones";
      this.Load += new System.EventHandler(this.ConsultaCotizaciones_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gConsulta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCliente;
    private DevExpress.XtraEditors.LookUpEdit luCliente;
    private DevExpress.XtraGrid.GridControl gConsulta;
    private DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnConsultar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
