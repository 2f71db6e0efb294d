namespace DrariNex.Capturas
{
  partial class CuentasBancarias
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CuentasBancarias));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblMoneda = new System.Windows.Forms.Label();
      this.luMoneda = new DevExpress.XtraEditors.LookUpEdit();
      this.chkEsCaja = new System.Windows.Forms.CheckBox();
      this.lblBanco = new System.Windows.Forms.Label();
      this.txtBanco = new JALRATO.txtBox();
      this.lblRFC = new System.Windows.Forms.Label();
      this.txtRFC = new JALRATO.txtBox();
      this.lblCuenta = new System.Windows.Forms.Label();
      this.txtCuenta = new JALRATO.txtBox();
      this.lblClabe = new System.Windows.Forms.Label();
      this.txtClabe = new JALRATO.txtBox();
      this.lblSaldoInicial = new System.Windows.Forms.Label();
      this.txtSaldoInicial = new JALRATO.txtBox();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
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
      // lblMoneda
      // 
      this.lblMoneda.AutoSize = true;
      this.lblMoneda.Location = new System.Drawing.Point(20, 201);
      this.lblMoneda.Name = "lblMoneda";
      this.lblMoneda.Text = "Moneda";
      // 
      // luMoneda
      // 
      this.luMoneda.Location = new System.Drawing.Point(150, 198);
      this.luMoneda.Name = "luMoneda";
      this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luMoneda.Properties.NullText = "";
      this.luMoneda.Size = new System.Drawing.Size(270, 20);
      this.luMoneda.TabIndex = 2;
      this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
      // 
      // chkEsCaja
      // 
      this.chkEsCaja.AutoSize = true;
      this.chkEsCaja.Location = new System.Drawing.Point(150, 226);
      this.chkEsCaja.Name = "chkEsCaja";
      this.chkEsCaja.TabIndex = 3;
      this.chkEsCaja.Text = "Es caja";
      this.chkEsCaja.UseVisualStyleBackColor = true;
      // 
      // lblBanco
      // 
      this.lblBanco.AutoSize = true;
      this.lblBanco.Location = new System.Drawing.Point(20, 253);
      this.lblBanco.Name = "lblBanco";
      this.lblBanco.Text = "Banco";
      // 
      // txtBanco
      // 
      this.txtBanco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtBanco.Decimales = 0;
      this.txtBanco.Location = new System.Drawing.Point(150, 250);
      this.txtBanco.MaxLength = 255;
      this.txtBanco.Name = "txtBanco";
      this.txtBanco.Size = new System.Drawing.Size(270, 21);
      this.txtBanco.TabIndex = 4;
      this.txtBanco.TipoDato = "S";
      this.txtBanco.Valor = "";
      // 
      // lblRFC
      // 
      this.lblRFC.AutoSize = true;
      this.lblRFC.Location = new System.Drawing.Point(20, 279);
      this.lblRFC.Name = "lblRFC";
      this.lblRFC.Text = "RFC del banco";
      // 
      // txtRFC
      // 
      this.txtRFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRFC.Decimales = 0;
      this.txtRFC.Location = new System.Drawing.Point(150, 276);
      this.txtRFC.MaxLength = 13;
      this.txtRFC.Name = "txtRFC";
      this.txtRFC.Size = new System.Drawing.Size(270, 21);
      this.txtRFC.TabIndex = 5;
      this.txtRFC.TipoDato = "S";
      this.txtRFC.Valor = "";
      // 
      // lblCuenta
      // 
      this.lblCuenta.AutoSize = true;
      this.lblCuenta.Location = new System.Drawing.Point(20, 305);
      this.lblCuenta.Name = "lblCuenta";
      this.lblCuenta.Text = "Cuenta";
      // 
      // txtCuenta
      // 
      this.txtCuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCuenta.Decimales = 0;
      this.txtCuenta.Location = new System.Drawing.Point(150, 302);
      this.txtCuenta.MaxLength = 45;
      this.txtCuenta.Name = "txtCuenta";
      this.txtCuenta.Size = new System.Drawing.Size(270, 21);
      this.txtCuenta.TabIndex = 6;
      this.txtCuenta.TipoDato = "S";
      this.txtCuenta.Valor = "";
      // 
      // lblClabe
      // 
      this.lblClabe.AutoSize = true;
      this.lblClabe.Location = new System.Drawing.Point(20, 331);
      this.lblClabe.Name = "lblClabe";
      this.lblClabe.Text = "CLABE";
      // 
      // txtClabe
      // 
      this.txtClabe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtClabe.Decimales = 0;
      this.txtClabe.Location = new System.Drawing.Point(150, 328);
      this.txtClabe.MaxLength = 18;
      this.txtClabe.Name = "txtClabe";
      this.txtClabe.Size = new System.Drawing.Size(270, 21);
      this.txtClabe.TabIndex = 7;
      this.txtClabe.TipoDato = "S";
      this.txtClabe.Valor = "";
      // 
      // lblSaldoInicial
      // 
      this.lblSaldoInicial.AutoSize = true;
      this.lblSaldoInicial.Location = new System.Drawing.Point(20, 357);
      this.lblSaldoInicial.Name = "lblSaldoInicial";
      this.lblSaldoInicial.Text = "Saldo inicial";
      // 
      // txtSaldoInicial
      // 
      this.txtSaldoInicial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSaldoInicial.Decimales = 2;
      this.txtSaldoInicial.Location = new System.Drawing.Point(150, 354);
      this.txtSaldoInicial.MaxLength = 255;
      this.txtSaldoInicial.Name = "txtSaldoInicial";
      this.txtSaldoInicial.Size = new System.Drawing.Size(120, 21);
      this.txtSaldoInicial.TabIndex = 8;
      this.txtSaldoInicial.TipoDato = "D";
      this.txtSaldoInicial.Valor = "";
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
      this.rPageInicio.Text = "Cuentas bancarias";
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
      // CuentasBancarias
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 424);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.luMoneda);
      this.Controls.Add(this.lblMoneda);
      this.Controls.Add(this.chkEsCaja);
      this.Controls.Add(this.txtBanco);
      this.Controls.Add(this.lblBanco);
      this.Controls.Add(this.txtRFC);
      this.Controls.Add(this.lblRFC);
      this.Controls.Add(this.txtCuenta);
      this.Controls.Add(this.lblCuenta);
      this.Controls.Add(this.txtClabe);
      this.Controls.Add(this.lblClabe);
      this.Controls.Add(this.txtSaldoInicial);
      this.Controls.Add(this.lblSaldoInicial);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "CuentasBancarias";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Cuentas bancarias";
      this.Load += new System.EventHandler(this.CuentasBancarias_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblMoneda;
    private DevExpress.XtraEditors.LookUpEdit luMoneda;
    private System.Windows.Forms.CheckBox chkEsCaja;
    private System.Windows.Forms.Label lblBanco;
    private JALRATO.txtBox txtBanco;
    private System.Windows.Forms.Label lblRFC;
    private JALRATO.txtBox txtRFC;
    private System.Windows.Forms.Label lblCuenta;
    private JALRATO.txtBox txtCuenta;
    private System.Windows.Forms.Label lblClabe;
    private JALRATO.txtBox txtClabe;
    private System.Windows.Forms.Label lblSaldoInicial;
    private JALRATO.txtBox txtSaldoInicial;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
