namespace DrariNex.Capturas
{
  partial class Folios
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Folios));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblDescripcion = new System.Windows.Forms.Label();
      this.txtDescripcion = new JALRATO.txtBox();
      this.chkAutomatico = new System.Windows.Forms.CheckBox();
      this.lblSerie = new System.Windows.Forms.Label();
      this.txtSerie = new JALRATO.txtBox();
      this.lblConsecutivo = new System.Windows.Forms.Label();
      this.txtConsecutivo = new JALRATO.txtBox();
      this.lblAncho = new System.Windows.Forms.Label();
      this.txtAncho = new JALRATO.txtBox();
      this.lblFecha = new System.Windows.Forms.Label();
      this.txtFecha = new JALRATO.txtBox();
      this.lblFormato = new System.Windows.Forms.Label();
      this.luFormato = new DevExpress.XtraEditors.LookUpEdit();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luFormato.Properties)).BeginInit();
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
      // lblDescripcion
      // 
      this.lblDescripcion.AutoSize = true;
      this.lblDescripcion.Location = new System.Drawing.Point(20, 201);
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.Text = "Descripción";
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDescripcion.Decimales = 0;
      this.txtDescripcion.Location = new System.Drawing.Point(150, 198);
      this.txtDescripcion.MaxLength = 255;
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.Size = new System.Drawing.Size(270, 21);
      this.txtDescripcion.TabIndex = 2;
      this.txtDescripcion.TipoDato = "S";
      this.txtDescripcion.Valor = "";
      this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
      // 
      // chkAutomatico
      // 
      this.chkAutomatico.AutoSize = true;
      this.chkAutomatico.Location = new System.Drawing.Point(150, 226);
      this.chkAutomatico.Name = "chkAutomatico";
      this.chkAutomatico.TabIndex = 3;
      this.chkAutomatico.Text = "Automático";
      this.chkAutomatico.UseVisualStyleBackColor = true;
      // 
      // lblSerie
      // 
      this.lblSerie.AutoSize = true;
      this.lblSerie.Location = new System.Drawing.Point(20, 253);
      this.lblSerie.Name = "lblSerie";
      this.lblSerie.Text = "Serie";
      // 
      // txtSerie
      // 
      this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSerie.Decimales = 0;
      this.txtSerie.Location = new System.Drawing.Point(150, 250);
      this.txtSerie.MaxLength = 25;
      this.txtSerie.Name = "txtSerie";
      this.txtSerie.Size = new System.Drawing.Size(270, 21);
      this.txtSerie.TabIndex = 4;
      this.txtSerie.TipoDato = "S";
      this.txtSerie.Valor = "";
      // 
      // lblConsecutivo
      // 
      this.lblConsecutivo.AutoSize = true;
      this.lblConsecutivo.Location = new System.Drawing.Point(20, 279);
      this.lblConsecutivo.Name = "lblConsecutivo";
      this.lblConsecutivo.Text = "Consecutivo";
      // 
      // txtConsecutivo
      // 
      this.txtConsecutivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtConsecutivo.Decimales = 0;
      this.txtConsecutivo.Location = new System.Drawing.Point(150, 276);
      this.txtConsecutivo.MaxLength = 255;
      this.txtConsecutivo.Name = "txtConsecutivo";
      this.txtConsecutivo.Size = new System.Drawing.Size(120, 21);
      this.txtConsecutivo.TabIndex = 5;
      this.txtConsecutivo.TipoDato = "I";
      this.txtConsecutivo.Valor = "";
      // 
      // lblAncho
      // 
      this.lblAncho.AutoSize = true;
      this.lblAncho.Location = new System.Drawing.Point(20, 305);
      this.lblAncho.Name = "lblAncho";
      this.lblAncho.Text = "Ancho";
      // 
      // txtAncho
      // 
      this.txtAncho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAncho.Decimales = 0;
      this.txtAncho.Location = new System.Drawing.Point(150, 302);
      this.txtAncho.MaxLength = 255;
      this.txtAncho.Name = "txtAncho";
      this.txtAncho.Size = new System.Drawing.Size(120, 21);
      this.txtAncho.TabIndex = 6;
      this.txtAncho.TipoDato = "I";
      this.txtAncho.Valor = "";
      // 
      // lblFecha
      // 
      this.lblFecha.AutoSize = true;
      this.lblFecha.Location = new System.Drawing.Point(20, 331);
      this.lblFecha.Name = "lblFecha";
      this.lblFecha.Text = "Periodo";
      // 
      // txtFecha
      // 
      this.txtFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFecha.Decimales = 0;
      this.txtFecha.Location = new System.Drawing.Point(150, 328);
      this.txtFecha.MaxLength = 8;
      this.txtFecha.Name = "txtFecha";
      this.txtFecha.Size = new System.Drawing.Size(270, 21);
      this.txtFecha.TabIndex = 7;
      this.txtFecha.TipoDato = "S";
      this.txtFecha.Valor = "";
      // 
      // lblFormato
      // 
      this.lblFormato.AutoSize = true;
      this.lblFormato.Location = new System.Drawing.Point(20, 357);
      this.lblFormato.Name = "lblFormato";
      this.lblFormato.Text = "Formato";
      // 
      // luFormato
      // 
      this.luFormato.Location = new System.Drawing.Point(150, 354);
      this.luFormato.Name = "luFormato";
      this.luFormato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luFormato.Properties.NullText = "";
      this.luFormato.Size = new System.Drawing.Size(270, 20);
      this.luFormato.TabIndex = 8;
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
      this.rPageInicio.Text = "Folios";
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
      // Folios
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 424);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtDescripcion);
      this.Controls.Add(this.lblDescripcion);
      this.Controls.Add(this.chkAutomatico);
      this.Controls.Add(this.txtSerie);
      this.Controls.Add(this.lblSerie);
      this.Controls.Add(this.txtConsecutivo);
      this.Controls.Add(this.lblConsecutivo);
      this.Controls.Add(this.txtAncho);
      this.Controls.Add(this.lblAncho);
      this.Controls.Add(this.txtFecha);
      this.Controls.Add(this.lblFecha);
      this.Controls.Add(this.luFormato);
      this.Controls.Add(this.lblFormato);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Folios";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Folios";
      this.Load += new System.EventHandler(this.Folios_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luFormato.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblDescripcion;
    private JALRATO.txtBox txtDescripcion;
    private System.Windows.Forms.CheckBox chkAutomatico;
    private System.Windows.Forms.Label lblSerie;
    private JALRATO.txtBox txtSerie;
    private System.Windows.Forms.Label lblConsecutivo;
    private JALRATO.txtBox txtConsecutivo;
    private System.Windows.Forms.Label lblAncho;
    private JALRATO.txtBox txtAncho;
    private System.Windows.Forms.Label lblFecha;
    private JALRATO.txtBox txtFecha;
    private System.Windows.Forms.Label lblFormato;
    private DevExpress.XtraEditors.LookUpEdit luFormato;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
