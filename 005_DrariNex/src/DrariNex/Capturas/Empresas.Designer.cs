namespace DrariNex.Capturas
{
  partial class Empresas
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Empresas));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblRFC = new System.Windows.Forms.Label();
      this.txtRFC = new JALRATO.txtBox();
      this.lblCURP = new System.Windows.Forms.Label();
      this.txtCURP = new JALRATO.txtBox();
      this.lblNombre = new System.Windows.Forms.Label();
      this.txtNombre = new JALRATO.txtBox();
      this.lblDomicilio = new System.Windows.Forms.Label();
      this.txtDomicilio = new JALRATO.txtBox();
      this.lblNumExt = new System.Windows.Forms.Label();
      this.txtNumExt = new JALRATO.txtBox();
      this.lblNumInt = new System.Windows.Forms.Label();
      this.txtNumInt = new JALRATO.txtBox();
      this.lblColonia = new System.Windows.Forms.Label();
      this.txtColonia = new JALRATO.txtBox();
      this.lblConexion = new System.Windows.Forms.Label();
      this.txtConexion = new JALRATO.txtBox();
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
      // lblRFC
      // 
      this.lblRFC.AutoSize = true;
      this.lblRFC.Location = new System.Drawing.Point(20, 175);
      this.lblRFC.Name = "lblRFC";
      this.lblRFC.Text = "RFC";
      // 
      // txtRFC
      // 
      this.txtRFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRFC.Decimales = 0;
      this.txtRFC.Location = new System.Drawing.Point(150, 172);
      this.txtRFC.MaxLength = 13;
      this.txtRFC.Name = "txtRFC";
      this.txtRFC.Size = new System.Drawing.Size(270, 21);
      this.txtRFC.TabIndex = 1;
      this.txtRFC.TipoDato = "S";
      this.txtRFC.Valor = "";
      this.txtRFC.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFC_Validating);
      // 
      // lblCURP
      // 
      this.lblCURP.AutoSize = true;
      this.lblCURP.Location = new System.Drawing.Point(20, 201);
      this.lblCURP.Name = "lblCURP";
      this.lblCURP.Text = "CURP";
      // 
      // txtCURP
      // 
      this.txtCURP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCURP.Decimales = 0;
      this.txtCURP.Location = new System.Drawing.Point(150, 198);
      this.txtCURP.MaxLength = 18;
      this.txtCURP.Name = "txtCURP";
      this.txtCURP.Size = new System.Drawing.Size(270, 21);
      this.txtCURP.TabIndex = 2;
      this.txtCURP.TipoDato = "S";
      this.txtCURP.Valor = "";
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
      // lblDomicilio
      // 
      this.lblDomicilio.AutoSize = true;
      this.lblDomicilio.Location = new System.Drawing.Point(20, 253);
      this.lblDomicilio.Name = "lblDomicilio";
      this.lblDomicilio.Text = "Domicilio";
      // 
      // txtDomicilio
      // 
      this.txtDomicilio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDomicilio.Decimales = 0;
      this.txtDomicilio.Location = new System.Drawing.Point(150, 250);
      this.txtDomicilio.MaxLength = 255;
      this.txtDomicilio.Name = "txtDomicilio";
      this.txtDomicilio.Size = new System.Drawing.Size(270, 21);
      this.txtDomicilio.TabIndex = 4;
      this.txtDomicilio.TipoDato = "S";
      this.txtDomicilio.Valor = "";
      // 
      // lblNumExt
      // 
      this.lblNumExt.AutoSize = true;
      this.lblNumExt.Location = new System.Drawing.Point(20, 279);
      this.lblNumExt.Name = "lblNumExt";
      this.lblNumExt.Text = "Núm. exterior";
      // 
      // txtNumExt
      // 
      this.txtNumExt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumExt.Decimales = 0;
      this.txtNumExt.Location = new System.Drawing.Point(150, 276);
      this.txtNumExt.MaxLength = 45;
      this.txtNumExt.Name = "txtNumExt";
      this.txtNumExt.Size = new System.Drawing.Size(270, 21);
      this.txtNumExt.TabIndex = 5;
      this.txtNumExt.TipoDato = "S";
      this.txtNumExt.Valor = "";
      // 
      // lblNumInt
      // 
      this.lblNumInt.AutoSize = true;
      this.lblNumInt.Location = new System.Drawing.Point(20, 305);
      this.lblNumInt.Name = "lblNumInt";
      this.lblNumInt.Text = "Núm. interior";
      // 
      // txtNumInt
      // 
      this.txtNumInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumInt.Decimales = 0;
      this.txtNumInt.Location = new System.Drawing.Point(150, 302);
      this.txtNumInt.MaxLength = 45;
      this.txtNumInt.Name = "txtNumInt";
      this.txtNumInt.Size = new System.Drawing.Size(270, 21);
      this.txtNumInt.TabIndex = 6;
      this.txtNumInt.TipoDato = "S";
      this.txtNumInt.Valor = "";
      // 
      // lblColonia
      // 
      this.lblColonia.AutoSize = true;
      this.lblColonia.Location = new System.Drawing.Point(20, 331);
      this.lblColonia.Name = "lblColonia";
      this.lblColonia.Text = "Colonia";
      // 
      // txtColonia
      // 
      this.txtColonia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtColonia.Decimales = 0;
      this.txtColonia.Location = new System.Drawing.Point(150, 328);
      this.txtColonia.MaxLength = 255;
      this.txtColonia.Name = "txtColonia";
      this.txtColonia.Size = new System.Drawing.Size(270, 21);
      this.txtColonia.TabIndex = 7;
      this.txtColonia.TipoDato = "S";
      this.txtColonia.Valor = "";
      // 
      // lblConexion
      // 
      this.lblConexion.AutoSize = true;
      this.lblConexion.Location = new System.Drawing.Point(20, 357);
      this.lblConexion.Name = "lblConexion";
      this.lblConexion.Text = "Conexión";
      // 
      // txtConexion
      // 
      this.txtConexion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.txtConexion.Decimales = 0;
      this.txtConexion.Location = new System.Drawing.Point(150, 354);
      this.txtConexion.MaxLength = 255;
      this.txtConexion.Name = "txtConexion";
      this.txtConexion.Size = new System.Drawing.Size(270, 21);
      this.txtConexion.TabIndex = 8;
      this.txtConexion.TipoDato = "S";
      this.txtConexion.Valor = "";
      this.txtConexion.Validating += new System.ComponentModel.CancelEventHandler(this.txtConexion_Validating);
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
      this.rPageInicio.Text = "Empresas";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 400);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
      // 
      // Empresas
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 424);
      this.Controls.Add(this.txtRFC);
      this.Controls.Add(this.lblRFC);
      this.Controls.Add(this.txtCURP);
      this.Controls.Add(this.lblCURP);
      this.Controls.Add(this.txtNombre);
      this.Controls.Add(this.lblNombre);
      this.Controls.Add(this.txtDomicilio);
      this.Controls.Add(this.lblDomicilio);
      this.Controls.Add(this.txtNumExt);
      this.Controls.Add(this.lblNumExt);
      this.Controls.Add(this.txtNumInt);
      this.Controls.Add(this.lblNumInt);
      this.Controls.Add(this.txtColonia);
      this.Controls.Add(this.lblColonia);
      this.Controls.Add(this.txtConexion);
      this.Controls.Add(this.lblConexion);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Empresas";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Empresas";
      this.Load += new System.EventHandler(this.Empresas_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblRFC;
    private JALRATO.txtBox txtRFC;
    private System.Windows.Forms.Label lblCURP;
    private JALRATO.txtBox txtCURP;
    private System.Windows.Forms.Label lblNombre;
    private JALRATO.txtBox txtNombre;
    private System.Windows.Forms.Label lblDomicilio;
    private JALRATO.txtBox txtDomicilio;
    private System.Windows.Forms.Label lblNumExt;
    private JALRATO.txtBox txtNumExt;
    private System.Windows.Forms.Label lblNumInt;
    private JALRATO.txtBox txtNumInt;
    private System.Windows.Forms.Label lblColonia;
    private JALRATO.txtBox txtColonia;
    private System.Windows.Forms.Label lblConexion;
    private JALRATO.txtBox txtConexion;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
