namespace DrariNex.Capturas
{
  partial class Predios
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Predios));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblPredial = new System.Windows.Forms.Label();
      this.txtPredial = new JALRATO.txtBox();
      this.lblDireccion = new System.Windows.Forms.Label();
      this.txtDireccion = new JALRATO.txtBox();
      this.lblNumExt = new System.Windows.Forms.Label();
      this.txtNumExt = new JALRATO.txtBox();
      this.lblNumInt = new System.Windows.Forms.Label();
      this.txtNumInt = new JALRATO.txtBox();
      this.lblColonia = new System.Windows.Forms.Label();
      this.txtColonia = new JALRATO.txtBox();
      this.lblMunicipio = new System.Windows.Forms.Label();
      this.txtMunicipio = new JALRATO.txtBox();
      this.lblEstado = new System.Windows.Forms.Label();
      this.txtEstado = new JALRATO.txtBox();
      this.lblPais = new System.Windows.Forms.Label();
      this.txtPais = new JALRATO.txtBox();
      this.lblCodigoPostal = new System.Windows.Forms.Label();
      this.txtCodigoPostal = new JALRATO.txtBox();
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
      // lblPredial
      // 
      this.lblPredial.AutoSize = true;
      this.lblPredial.Location = new System.Drawing.Point(20, 201);
      this.lblPredial.Name = "lblPredial";
      this.lblPredial.Text = "Cuenta predial";
      // 
      // txtPredial
      // 
      this.txtPredial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPredial.Decimales = 0;
      this.txtPredial.Location = new System.Drawing.Point(150, 198);
      this.txtPredial.MaxLength = 255;
      this.txtPredial.Name = "txtPredial";
      this.txtPredial.Size = new System.Drawing.Size(270, 21);
      this.txtPredial.TabIndex = 2;
      this.txtPredial.TipoDato = "S";
      this.txtPredial.Valor = "";
      this.txtPredial.Validating += new System.ComponentModel.CancelEventHandler(this.txtPredial_Validating);
      // 
      // lblDireccion
      // 
      this.lblDireccion.AutoSize = true;
      this.lblDireccion.Location = new System.Drawing.Point(20, 227);
      this.lblDireccion.Name = "lblDireccion";
      this.lblDireccion.Text = "Calle";
      // 
      // txtDireccion
      // 
      this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDireccion.Decimales = 0;
      this.txtDireccion.Location = new System.Drawing.Point(150, 224);
      this.txtDireccion.MaxLength = 255;
      this.txtDireccion.Name = "txtDireccion";
      this.txtDireccion.Size = new System.Drawing.Size(270, 21);
      this.txtDireccion.TabIndex = 3;
      this.txtDireccion.TipoDato = "S";
      this.txtDireccion.Valor = "";
      // 
      // lblNumExt
      // 
      this.lblNumExt.AutoSize = true;
      this.lblNumExt.Location = new System.Drawing.Point(20, 253);
      this.lblNumExt.Name = "lblNumExt";
      this.lblNumExt.Text = "Núm. exterior";
      // 
      // txtNumExt
      // 
      this.txtNumExt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumExt.Decimales = 0;
      this.txtNumExt.Location = new System.Drawing.Point(150, 250);
      this.txtNumExt.MaxLength = 45;
      this.txtNumExt.Name = "txtNumExt";
      this.txtNumExt.Size = new System.Drawing.Size(270, 21);
      this.txtNumExt.TabIndex = 4;
      this.txtNumExt.TipoDato = "S";
      this.txtNumExt.Valor = "";
      // 
      // lblNumInt
      // 
      this.lblNumInt.AutoSize = true;
      this.lblNumInt.Location = new System.Drawing.Point(20, 279);
      this.lblNumInt.Name = "lblNumInt";
      this.lblNumInt.Text = "Núm. interior";
      // 
      // txtNumInt
      // 
      this.txtNumInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumInt.Decimales = 0;
      this.txtNumInt.Location = new System.Drawing.Point(150, 276);
      this.txtNumInt.MaxLength = 45;
      this.txtNumInt.Name = "txtNumInt";
      this.txtNumInt.Size = new System.Drawing.Size(270, 21);
      this.txtNumInt.TabIndex = 5;
      this.txtNumInt.TipoDato = "S";
      this.txtNumInt.Valor = "";
      // 
      // lblColonia
      // 
      this.lblColonia.AutoSize = true;
      this.lblColonia.Location = new System.Drawing.Point(20, 305);
      this.lblColonia.Name = "lblColonia";
      this.lblColonia.Text = "Colonia";
      // 
      // txtColonia
      // 
      this.txtColonia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtColonia.Decimales = 0;
      this.txtColonia.Location = new System.Drawing.Point(150, 302);
      this.txtColonia.MaxLength = 255;
      this.txtColonia.Name = "txtColonia";
      this.txtColonia.Size = new System.Drawing.Size(270, 21);
      this.txtColonia.TabIndex = 6;
      this.txtColonia.TipoDato = "S";
      this.txtColonia.Valor = "";
      // 
      // lblMunicipio
      // 
      this.lblMunicipio.AutoSize = true;
      this.lblMunicipio.Location = new System.Drawing.Point(20, 331);
      this.lblMunicipio.Name = "lblMunicipio";
      this.lblMunicipio.Text = "Municipio";
      // 
      // txtMunicipio
      // 
      this.txtMunicipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMunicipio.Decimales = 0;
      this.txtMunicipio.Location = new System.Drawing.Point(150, 328);
      this.txtMunicipio.MaxLength = 255;
      this.txtMunicipio.Name = "txtMunicipio";
      this.txtMunicipio.Size = new System.Drawing.Size(270, 21);
      this.txtMunicipio.TabIndex = 7;
      this.txtMunicipio.TipoDato = "S";
      this.txtMunicipio.Valor = "";
      // 
      // lblEstado
      // 
      this.lblEstado.AutoSize = true;
      this.lblEstado.Location = new System.Drawing.Point(20, 357);
      this.lblEstado.Name = "lblEstado";
      this.lblEstado.Text = "Estado";
      // 
      // txtEstado
      // 
      this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEstado.Decimales = 0;
      this.txtEstado.Location = new System.Drawing.Point(150, 354);
      this.txtEstado.MaxLength = 255;
      this.txtEstado.Name = "txtEstado";
      this.txtEstado.Size = new System.Drawing.Size(270, 21);
      this.txtEstado.TabIndex = 8;
      this.txtEstado.TipoDato = "S";
      this.txtEstado.Valor = "";
      // 
      // lblPais
      // 
      this.lblPais.AutoSize = true;
      this.lblPais.Location = new System.Drawing.Point(20, 383);
      this.lblPais.Name = "lblPais";
      this.lblPais.Text = "País";
      // 
      // txtPais
      // 
      this.txtPais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPais.Decimales = 0;
      this.txtPais.Location = new System.Drawing.Point(150, 380);
      this.txtPais.MaxLength = 255;
      this.txtPais.Name = "txtPais";
      this.txtPais.Size = new System.Drawing.Size(270, 21);
      this.txtPais.TabIndex = 9;
      this.txtPais.TipoDato = "S";
      this.txtPais.Valor = "";
      // 
      // lblCodigoPostal
      // 
      this.lblCodigoPostal.AutoSize = true;
      this.lblCodigoPostal.Location = new System.Drawing.Point(20, 409);
      this.lblCodigoPostal.Name = "lblCodigoPostal";
      this.lblCodigoPostal.Text = "Código postal";
      // 
      // txtCodigoPostal
      // 
      this.txtCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigoPostal.Decimales = 0;
      this.txtCodigoPostal.Location = new System.Drawing.Point(150, 406);
      this.txtCodigoPostal.MaxLength = 10;
      this.txtCodigoPostal.Name = "txtCodigoPostal";
      this.txtCodigoPostal.Size = new System.Drawing.Size(270, 21);
      this.txtCodigoPostal.TabIndex = 10;
      this.txtCodigoPostal.TipoDato = "S";
      this.txtCodigoPostal.Valor = "";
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
      this.rPageInicio.Text = "Predios";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 452);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
      // 
      // Predios
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 476);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtPredial);
      this.Controls.Add(this.lblPredial);
      this.Controls.Add(this.txtDireccion);
      this.Controls.Add(this.lblDireccion);
      this.Controls.Add(this.txtNumExt);
      this.Controls.Add(this.lblNumExt);
      this.Controls.Add(this.txtNumInt);
      this.Controls.Add(this.lblNumInt);
      this.Controls.Add(this.txtColonia);
      this.Controls.Add(this.lblColonia);
      this.Controls.Add(this.txtMunicipio);
      this.Controls.Add(this.lblMunicipio);
      this.Controls.Add(this.txtEstado);
      this.Controls.Add(this.lblEstado);
      this.Controls.Add(this.txtPais);
      this.Controls.Add(this.lblPais);
      this.Controls.Add(this.txtCodigoPostal);
      this.Controls.Add(this.lblCodigoPostal);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Predios";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Predios";
      this.Load += new System.EventHandler(this.Predios_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblPredial;
    private JALRATO.txtBox txtPredial;
    private System.Windows.Forms.Label lblDireccion;
    private JALRATO.txtBox txtDireccion;
    private System.Windows.Forms.Label lblNumExt;
    private JALRATO.txtBox txtNumExt;
    private System.Windows.Forms.Label lblNumInt;
    private JALRATO.txtBox txtNumInt;
    private System.Windows.Forms.Label lblColonia;
    private JALRATO.txtBox txtColonia;
    private System.Windows.Forms.Label lblMunicipio;
    private JALRATO.txtBox txtMunicipio;
    private System.Windows.Forms.Label lblEstado;
    private JALRATO.txtBox txtEstado;
    private System.Windows.Forms.Label lblPais;
    private JALRATO.txtBox txtPais;
    private System.Windows.Forms.Label lblCodigoPostal;
    private JALRATO.txtBox txtCodigoPostal;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
