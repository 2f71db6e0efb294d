namespace DrariNex
{
    namespace Capturas
    {
        partial class Maestra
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

            #region Windows Form Designer generated code

            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Maestra));
                this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
                this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
                this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
                this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
                this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
                this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
                this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
                this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
                this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
                this.SuspendLayout();
                // 
                // RibbonCtrl
                // 
                this.RibbonCtrl.ExpandCollapseItem.Id = 0;
                this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                    this.RibbonCtrl.ExpandCollapseItem,
                    this.rbtnAceptar,
                    this.rbtnCancelar,
                    this.rbtnSalir});
                this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
                this.RibbonCtrl.MaxItemId = 4;
                this.RibbonCtrl.Name = "RibbonCtrl";
                this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                    this.rPageInicio});
                this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
                this.RibbonCtrl.ShowToolbarCustomizeItem = false;
                this.RibbonCtrl.Size = new System.Drawing.Size(919, 158);
                this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
                this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
                // 
                // rbtnAceptar
                // 
                this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                this.rbtnAceptar.Caption = "Aceptar";
                this.rbtnAceptar.Id = 1;
                this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
                this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
                this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
                this.rbtnAceptar.Name = "rbtnAceptar";
                this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
                // 
                // rbtnCancelar
                // 
                this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                this.rbtnCancelar.Caption = "Cancelar";
                this.rbtnCancelar.Id = 2;
                this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
                this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
                this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
                this.rbtnCancelar.Name = "rbtnCancelar";
                this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
                // 
                // rbtnSalir
                // 
                this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                this.rbtnSalir.Caption = "Salir";
                this.rbtnSalir.Id = 3;
                this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
                this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
                this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
                this.rbtnSalir.Name = "rbtnSalir";
                this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
                // 
                // rPageInicio
                // 
                this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                    this.rpgInicio});
                this.rPageInicio.Name = "rPageInicio";
                this.rPageInicio.Text = "Inicio";
                // 
                // rpgInicio
                // 
                this.rpgInicio.AllowTextClipping = false;
                this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
                this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
                this.rpgInicio.ItemLinks.Add(this.rbtnCancelar, true);
                this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
                this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
                this.rpgInicio.Name = "rpgInicio";
                this.rpgInicio.Text = "Acciones";
                // 
                // ribbonStatusBar1
                // 
                this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 485);
                this.ribbonStatusBar1.Name = "ribbonStatusBar1";
                this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
                this.ribbonStatusBar1.Size = new System.Drawing.Size(919, 24);
                // 
                // ribbonPage2
                // 
                this.ribbonPage2.Name = "ribbonPage2";
                this.ribbonPage2.Text = "ribbonPage2";
                // 
                // errorProv
                // 
                this.errorProv.ContainerControl = this;
                // 
                // Maestra
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(919, 509);
                this.Controls.Add(this.ribbonStatusBar1);
                this.Controls.Add(this.RibbonCtrl);
                this.Name = "Maestra";
                this.Ribbon = this.RibbonCtrl;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.StatusBar = this.ribbonStatusBar1;
                this.Text = "Maestra";
                this.Load += new System.EventHandler(this.Maestra_Load);
                ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }

            #endregion

            private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
            private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
            private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
            private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
            private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
            private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
            private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
            private DevExpress.XtraBars.BarButtonItem rbtnSalir;
            private System.Windows.Forms.ErrorProvider errorProv;
        }
    }
}
