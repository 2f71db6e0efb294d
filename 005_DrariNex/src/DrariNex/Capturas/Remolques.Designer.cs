namespace DrariNex.Capturas
{
  partial class Remolques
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Remolques));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblTipoRemolque = new System.Windows.Forms.Label();
      this.txtTipoRemolque = new JALRATO.txtBox();
      this.lblPlacas = new System.Windows.Forms.Label();
      this.txtPlacas = new JALRATO.txtBox();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
      this.SuspendLayout();
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // lblCodigo
      // 
      this.lblCodigo.AutoSize = true;
      this.lblCodigo.Location = new System.Drawing.Point(20, 175);
      this.lblCodigo.Name = "lblCodigo";
      this.lblCodigo.Text = "Código";
      // 
      // txtCodigo
      // 
      this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigo.Decimales = 0;
      this.txtCodigo.Location = new System.Drawing.Point(150, 172);
      this.txtCodigo.MaxLength = 45;
      this.txtCodigo.Name = "txtCodigo";
      this.txtCodigo.Size = new System.Drawing.Size(270, 21);
      this.txtCodigo.TabIndex = 1;
      this.txtCodigo.TipoDato = "S";
      this.txtCodigo.Valor = "";
      this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
      // 
      // lblTipoRemolque
      // 
      this.lblTipoRemolque.AutoSize = true;
      this.lblTipoRemolque.Location = new System.Drawing.Point(20, 201);
      this.lblTipoRemolque.Name = "lblTipoRemolque";
      this.lblTipoRemolque.Text = "Subtipo remolque";
      // 
      // txtTipoRemolque
      // 
      this.txtTipoRemolque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtTipoRemolque.Decimales = 0;
      this.txtTipoRemolque.Location = new System.Drawing.Point(150, 198);
      this.txtTipoRemolque.MaxLength = 10;
      this.txtTipoRemolque.Name = "txtTipoRemolque";
      this.txtTipoRemolque.Size = new System.Drawing.Size(270, 21);
      this.txtTipoRemolque.TabIndex = 2;
      this.txtTipoRemolque.TipoDato = "S";
      this.txtTipoRemolque.Valor = "";
      this.txtTipoRemolque.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoRemolque_Validating);
      // 
      // lblPlacas
      // 
      this.lblPlacas.AutoSize = true;
      this.lblPlacas.Location = new System.Drawing.Point(20, 227);
      this.lblPlacas.Name = "lblPlacas";
      this.lblPlacas.Text = "Placas";
      // 
      // txtPlacas
      // 
      this.txtPlacas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlacas.Decimales = 0;
      this.txtPlacas.Location = new System.Drawing.Point(150, 224);
      this.txtPlacas.MaxLength = 10;
      this.txtPlacas.Name = "txtPlacas";
      this.txtPlacas.Size = new System.Drawing.Size(270, 21);
      this.txtPlacas.TabIndex = 3;
      this.txtPlacas.TipoDato = "S";
      this.txtPlacas.Valor = "";
      this.txtPlacas.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlacas_Validating);
      // 
      // ribbonCtrl
      // 
      this.ribbonCtrl.ExpandCollapseItem.Id = 0;
      this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
      this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
      this.ribbonCtrl.MaxItemId = 4;
      this.ribbonCtrl.Name = "ribbonCtrl";
      this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
      this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonCtrl.Size = new System.Drawing.Size(577, 158);
      this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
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
            this.rpgAccion});
      this.rPageInicio.Name = "rPageInicio";
      this.rPageInicio.Text = "Remolques";
      // 
      // rpgAccion
      // 
      this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
      this.rpgAccion.ItemLinks.Add(this.rbtnCancelar, true);
      this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
      this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
      this.rpgAccion.Name = "rpgAccion";
      this.rpgAccion.Text = "Acciones";
      // 
      // ribbonStatusBar1
      // 
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 270);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
      // 
      // Remolques
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 294);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtTipoRemolque);
      this.Controls.Add(this.lblTipoRemolque);
      this.Controls.Add(this.txtPlacas);
      this.Controls.Add(this.lblPlacas);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Remolques";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Remolques";
      this.Load += new System.EventHandler(this.Remolques_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblTipoRemolque;
    private JALRATO.txtBox txtTipoRemolque;
    private System.Windows.Forms.Label lblPlacas;
    private JALRATO.txtBox txtPlacas;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
