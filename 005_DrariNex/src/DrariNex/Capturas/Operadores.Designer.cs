namespace DrariNex.Capturas
{
  partial class Operadores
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Operadores));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblRFC = new System.Windows.Forms.Label();
      this.txtRFC = new JALRATO.txtBox();
      this.lblNombre = new System.Windows.Forms.Label();
      this.txtNombre = new JALRATO.txtBox();
      this.lblLicencia = new System.Windows.Forms.Label();
      this.txtLicencia = new JALRATO.txtBox();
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
      // lblRFC
      // 
      this.lblRFC.AutoSize = true;
      this.lblRFC.Location = new System.Drawing.Point(20, 201);
      this.lblRFC.Name = "lblRFC";
      this.lblRFC.Text = "RFC";
      // 
      // txtRFC
      // 
      this.txtRFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRFC.Decimales = 0;
      this.txtRFC.Location = new System.Drawing.Point(150, 198);
      this.txtRFC.MaxLength = 13;
      this.txtRFC.Name = "txtRFC";
      this.txtRFC.Size = new System.Drawing.Size(270, 21);
      this.txtRFC.TabIndex = 2;
      this.txtRFC.TipoDato = "S";
      this.txtRFC.Valor = "";
      this.txtRFC.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFC_Validating);
      // 
      // lblNombre
      // 
      this.lblNombre.AutoSize = true;
      this.lblNombre.Location = new System.Drawing.Point(20, 227);
      this.lblNombre.Name = "lblNombre";
      this.lblNombre.Text = "Nombre";
      // 
      // txtNombre
      // 
      this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombre.Decimales = 0;
      this.txtNombre.Location = new System.Drawing.Point(150, 224);
      this.txtNombre.MaxLength = 255;
      this.txtNombre.Name = "txtNombre";
      this.txtNombre.Size = new System.Drawing.Size(270, 21);
      this.txtNombre.TabIndex = 3;
      this.txtNombre.TipoDato = "S";
      this.txtNombre.Valor = "";
      this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
      // 
      // lblLicencia
      // 
      this.lblLicencia.AutoSize = true;
      this.lblLicencia.Location = new System.Drawing.Point(20, 253);
      this.lblLicencia.Name = "lblLicencia";
      this.lblLicencia.Text = "Licencia";
      // 
      // txtLicencia
      // 
      this.txtLicencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtLicencia.Decimales = 0;
      this.txtLicencia.Location = new System.Drawing.Point(150, 250);
      this.txtLicencia.MaxLength = 16;
      this.txtLicencia.Name = "txtLicencia";
      this.txtLicencia.Size = new System.Drawing.Size(270, 21);
      this.txtLicencia.TabIndex = 4;
      this.txtLicencia.TipoDato = "S";
      this.txtLicencia.Valor = "";
      this.txtLicencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtLicencia_Validating);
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
      this.rPageInicio.Text = "Operadores";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 296);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
      // 
      // Operadores
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 320);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtRFC);
      this.Controls.Add(this.lblRFC);
      this.Controls.Add(this.txtNombre);
      this.Controls.Add(this.lblNombre);
      this.Controls.Add(this.txtLicencia);
      this.Controls.Add(this.lblLicencia);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Operadores";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Operadores";
      this.Load += new System.EventHandler(this.Operadores_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblRFC;
    private JALRATO.txtBox txtRFC;
    private System.Windows.Forms.Label lblNombre;
    private JALRATO.txtBox txtNombre;
    private System.Windows.Forms.Label lblLicencia;
    private JALRATO.txtBox txtLicencia;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
