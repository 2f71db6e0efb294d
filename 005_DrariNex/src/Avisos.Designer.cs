partial class Avisos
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Avisos));
        this.gAvisos = new DevExpress.XtraGrid.GridControl();
        this.gvAvisos = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.rbtnLeer = new DevExpress.XtraBars.BarButtonItem();
        this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
        this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
        ((System.ComponentModel.ISupportInitialize)(this.gAvisos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAvisos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
        this.SuspendLayout();
        // 
        // gAvisos
        // 
        this.gAvisos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.gAvisos.Location = new System.Drawing.Point(12, 170);
        this.gAvisos.MainView = this.gvAvisos;
        this.gAvisos.Name = "gAvisos";
        this.gAvisos.Size = new System.Drawing.Size(676, 300);
        this.gAvisos.TabIndex = 1;
        this.gAvisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAvisos});
        this.gAvisos.DoubleClick += new System.EventHandler(this.gAvisos_DoubleClick);
        // 
        // gvAvisos
        // 
        this.gvAvisos.GridControl = this.gAvisos;
        this.gvAvisos.Name = "gvAvisos";
        this.gvAvisos.OptionsBehavior.Editable = false;
        this.gvAvisos.OptionsBehavior.ReadOnly = true;
        this.gvAvisos.OptionsView.ShowGroupPanel = false;
        // 
        // ribbonCtrl
        // 
        this.ribbonCtrl.ExpandCollapseItem.Id = 0;
        this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnLeer,
            this.rbtnSalir});
        this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
        this.ribbonCtrl.MaxItemId = 3;
        this.ribbonCtrl.Name = "ribbonCtrl";
        this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
        this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonCtrl.Size = new System.Drawing.Size(700, 158);
        this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
        // 
        // rbtnLeer
        // 
        this.rbtnLeer.Caption = "Leer aviso";
        this.rbtnLeer.Id = 1;
        this.rbtnLeer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnLeer.ImageOptions.SvgImage")));
        this.rbtnLeer.Name = "rbtnLeer";
        this.rbtnLeer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnLeer_ItemClick);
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
        this.rPageInicio.Text = "Avisos";
        // 
        // rpgAccion
        // 
        this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.rpgAccion.ItemLinks.Add(this.rbtnLeer);
        this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
        this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
        this.rpgAccion.Name = "rpgAccion";
        this.rpgAccion.Text = "Acciones";
        // 
        // ribbonStatusBar1
        // 
        this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 482);
        this.ribbonStatusBar1.Name = "ribbonStatusBar1";
        this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
        this.ribbonStatusBar1.Size = new System.Drawing.Size(700, 24);
        // 
        // Avisos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(700, 506);
        this.Controls.Add(this.gAvisos);
        this.Controls.Add(this.ribbonStatusBar1);
        this.Controls.Add(this.ribbonCtrl);
        this.Name = "Avisos";
        this.Ribbon = this.ribbonCtrl;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.StatusBar = this.ribbonStatusBar1;
        this.Text = "Avisos";
        this.Load += new System.EventHandler(this.Avisos_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gAvisos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAvisos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private DevExpress.XtraGrid.GridControl gAvisos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAvisos;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnLeer;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
}
