namespace DrariNex.Capturas
{
  partial class Seguros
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Seguros));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblDescripcion = new System.Windows.Forms.Label();
      this.txtDescripcion = new JALRATO.txtBox();
      this.lblAseguradoraRespCivil = new System.Windows.Forms.Label();
      this.txtAseguradoraRespCivil = new JALRATO.txtBox();
      this.lblPolizaRespCivil = new System.Windows.Forms.Label();
      this.txtPolizaRespCivil = new JALRATO.txtBox();
      this.lblAseguradoraMedAmbiente = new System.Windows.Forms.Label();
      this.txtAseguradoraMedAmbiente = new JALRATO.txtBox();
      this.lblPolizaRespMedAmbiente = new System.Windows.Forms.Label();
      this.txtPolizaRespMedAmbiente = new JALRATO.txtBox();
      this.lblAseguradoraCarga = new System.Windows.Forms.Label();
      this.txtAseguradoraCarga = new JALRATO.txtBox();
      this.lblPolizaRespCarga = new System.Windows.Forms.Label();
      this.txtPolizaRespCarga = new JALRATO.txtBox();
      this.lblPrimaSeguroCarga = new System.Windows.Forms.Label();
      this.txtPrimaSeguroCarga = new JALRATO.txtBox();
      this.gSeguros = new DevExpress.XtraGrid.GridControl();
      this.gvSeguros = new DevExpress.XtraGrid.Views.Grid.GridView();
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
      // lblAseguradoraRespCivil
      // 
      this.lblAseguradoraRespCivil.AutoSize = true;
      this.lblAseguradoraRespCivil.Location = new System.Drawing.Point(20, 227);
      this.lblAseguradoraRespCivil.Name = "lblAseguradoraRespCivil";
      this.lblAseguradoraRespCivil.Text = "Aseguradora resp. civil";
      // 
      // txtAseguradoraRespCivil
      // 
      this.txtAseguradoraRespCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraRespCivil.Decimales = 0;
      this.txtAseguradoraRespCivil.Location = new System.Drawing.Point(150, 224);
      this.txtAseguradoraRespCivil.MaxLength = 255;
      this.txtAseguradoraRespCivil.Name = "txtAseguradoraRespCivil";
      this.txtAseguradoraRespCivil.Size = new System.Drawing.Size(260, 21);
      this.txtAseguradoraRespCivil.TabIndex = 3;
      this.txtAseguradoraRespCivil.TipoDato = "S";
      this.txtAseguradoraRespCivil.Valor = "";
      // 
      // lblPolizaRespCivil
      // 
      this.lblPolizaRespCivil.AutoSize = true;
      this.lblPolizaRespCivil.Location = new System.Drawing.Point(20, 253);
      this.lblPolizaRespCivil.Name = "lblPolizaRespCivil";
      this.lblPolizaRespCivil.Text = "Póliza resp. civil";
      // 
      // txtPolizaRespCivil
      // 
      this.txtPolizaRespCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespCivil.Decimales = 0;
      this.txtPolizaRespCivil.Location = new System.Drawing.Point(150, 250);
      this.txtPolizaRespCivil.MaxLength = 255;
      this.txtPolizaRespCivil.Name = "txtPolizaRespCivil";
      this.txtPolizaRespCivil.Size = new System.Drawing.Size(260, 21);
      this.txtPolizaRespCivil.TabIndex = 4;
      this.txtPolizaRespCivil.TipoDato = "S";
      this.txtPolizaRespCivil.Valor = "";
      // 
      // lblAseguradoraMedAmbiente
      // 
      this.lblAseguradoraMedAmbiente.AutoSize = true;
      this.lblAseguradoraMedAmbiente.Location = new System.Drawing.Point(20, 279);
      this.lblAseguradoraMedAmbiente.Name = "lblAseguradoraMedAmbiente";
      this.lblAseguradoraMedAmbiente.Text = "Aseguradora medio amb.";
      // 
      // txtAseguradoraMedAmbiente
      // 
      this.txtAseguradoraMedAmbiente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraMedAmbiente.Decimales = 0;
      this.txtAseguradoraMedAmbiente.Location = new System.Drawing.Point(150, 276);
      this.txtAseguradoraMedAmbiente.MaxLength = 255;
      this.txtAseguradoraMedAmbiente.Name = "txtAseguradoraMedAmbiente";
      this.txtAseguradoraMedAmbiente.Size = new System.Drawing.Size(260, 21);
      this.txtAseguradoraMedAmbiente.TabIndex = 5;
      this.txtAseguradoraMedAmbiente.TipoDato = "S";
      this.txtAseguradoraMedAmbiente.Valor = "";
      // 
      // lblPolizaRespMedAmbiente
      // 
      this.lblPolizaRespMedAmbiente.AutoSize = true;
      this.lblPolizaRespMedAmbiente.Location = new System.Drawing.Point(20, 305);
      this.lblPolizaRespMedAmbiente.Name = "lblPolizaRespMedAmbiente";
      this.lblPolizaRespMedAmbiente.Text = "Póliza medio ambiente";
      // 
      // txtPolizaRespMedAmbiente
      // 
      this.txtPolizaRespMedAmbiente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespMedAmbiente.Decimales = 0;
      this.txtPolizaRespMedAmbiente.Location = new System.Drawing.Point(150, 302);
      this.txtPolizaRespMedAmbiente.MaxLength = 255;
      this.txtPolizaRespMedAmbiente.Name = "txtPolizaRespMedAmbiente";
      this.txtPolizaRespMedAmbiente.Size = new System.Drawing.Size(260, 21);
      this.txtPolizaRespMedAmbiente.TabIndex = 6;
      this.txtPolizaRespMedAmbiente.TipoDato = "S";
      this.txtPolizaRespMedAmbiente.Valor = "";
      // 
      // lblAseguradoraCarga
      // 
      this.lblAseguradoraCarga.AutoSize = true;
      this.lblAseguradoraCarga.Location = new System.Drawing.Point(20, 331);
      this.lblAseguradoraCarga.Name = "lblAseguradoraCarga";
      this.lblAseguradoraCarga.Text = "Aseguradora carga";
      // 
      // txtAseguradoraCarga
      // 
      this.txtAseguradoraCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraCarga.Decimales = 0;
      this.txtAseguradoraCarga.Location = new System.Drawing.Point(150, 328);
      this.txtAseguradoraCarga.MaxLength = 255;
      this.txtAseguradoraCarga.Name = "txtAseguradoraCarga";
      this.txtAseguradoraCarga.Size = new System.Drawing.Size(260, 21);
      this.txtAseguradoraCarga.TabIndex = 7;
      this.txtAseguradoraCarga.TipoDato = "S";
      this.txtAseguradoraCarga.Valor = "";
      // 
      // lblPolizaRespCarga
      // 
      this.lblPolizaRespCarga.AutoSize = true;
      this.lblPolizaRespCarga.Location = new System.Drawing.Point(20, 357);
      this.lblPolizaRespCarga.Name = "lblPolizaRespCarga";
      this.lblPolizaRespCarga.Text = "Póliza carga";
      // 
      // txtPolizaRespCarga
      // 
      this.txtPolizaRespCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespCarga.Decimales = 0;
      this.txtPolizaRespCarga.Location = new System.Drawing.Point(150, 354);
      this.txtPolizaRespCarga.MaxLength = 255;
      this.txtPolizaRespCarga.Name = "txtPolizaRespCarga";
      this.txtPolizaRespCarga.Size = new System.Drawing.Size(260, 21);
      this.txtPolizaRespCarga.TabIndex = 8;
      this.txtPolizaRespCarga.TipoDato = "S";
      this.txtPolizaRespCarga.Valor = "";
      // 
      // lblPrimaSeguroCarga
      // 
      this.lblPrimaSeguroCarga.AutoSize = true;
      this.lblPrimaSeguroCarga.Location = new System.Drawing.Point(20, 383);
      this.lblPrimaSeguroCarga.Name = "lblPrimaSeguroCarga";
      this.lblPrimaSeguroCarga.Text = "Prima seguro carga";
      // 
      // txtPrimaSeguroCarga
      // 
      this.txtPrimaSeguroCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrimaSeguroCarga.Decimales = 2;
      this.txtPrimaSeguroCarga.Location = new System.Drawing.Point(150, 380);
      this.txtPrimaSeguroCarga.MaxLength = 255;
      this.txtPrimaSeguroCarga.Name = "txtPrimaSeguroCarga";
      this.txtPrimaSeguroCarga.Size = new System.Drawing.Size(120, 21);
      this.txtPrimaSeguroCarga.TabIndex = 9;
      this.txtPrimaSeguroCarga.TipoDato = "D";
      this.txtPrimaSeguroCarga.Valor = "";
      // 
      // gSeguros
      // 
      this.gSeguros.Location = new System.Drawing.Point(440, 170);
      this.gSeguros.MainView = this.gvSeguros;
      this.gSeguros.Name = "gSeguros";
      this.gSeguros.Size = new System.Drawing.Size(448, 250);
      this.gSeguros.TabIndex = 20;
      this.gSeguros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSeguros});
      this.gSeguros.DoubleClick += new System.EventHandler(this.gSeguros_DoubleClick);
      // 
      // gvSeguros
      // 
      this.gvSeguros.GridControl = this.gSeguros;
      this.gvSeguros.Name = "gvSeguros";
      this.gvSeguros.OptionsBehavior.Editable = false;
      this.gvSeguros.OptionsBehavior.ReadOnly = true;
      this.gvSeguros.OptionsView.ShowGroupPanel = false;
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
      this.ribbonCtrl.Size = new System.Drawing.Size(900, 158);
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
      this.rPageInicio.Text = "Seguros";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 426);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // Seguros
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 450);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtDescripcion);
      this.Controls.Add(this.lblDescripcion);
      this.Controls.Add(this.txtAseguradoraRespCivil);
      this.Controls.Add(this.lblAseguradoraRespCivil);
      this.Controls.Add(this.txtPolizaRespCivil);
      this.Controls.Add(this.lblPolizaRespCivil);
      this.Controls.Add(this.txtAseguradoraMedAmbiente);
      this.Controls.Add(this.lblAseguradoraMedAmbiente);
      this.Controls.Add(this.txtPolizaRespMedAmbiente);
      this.Controls.Add(this.lblPolizaRespMedAmbiente);
      this.Controls.Add(this.txtAseguradoraCarga);
      this.Controls.Add(this.lblAseguradoraCarga);
      this.Controls.Add(this.txtPolizaRespCarga);
      this.Controls.Add(this.lblPolizaRespCarga);
      this.Controls.Add(this.txtPrimaSeguroCarga);
      this.Controls.Add(this.lblPrimaSeguroCarga);
      this.Controls.Add(this.gSeguros);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Seguros";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Seguros";
      this.Load += new System.EventHandler(this.Seguros_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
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
    private System.Windows.Forms.Label lblAseguradoraRespCivil;
    private JALRATO.txtBox txtAseguradoraRespCivil;
    private System.Windows.Forms.Label lblPolizaRespCivil;
    private JALRATO.txtBox txtPolizaRespCivil;
    private System.Windows.Forms.Label lblAseguradoraMedAmbiente;
    private JALRATO.txtBox txtAseguradoraMedAmbiente;
    private System.Windows.Forms.Label lblPolizaRespMedAmbiente;
    private JALRATO.txtBox txtPolizaRespMedAmbiente;
    private System.Windows.Forms.Label lblAseguradoraCarga;
    private JALRATO.txtBox txtAseguradoraCarga;
    private System.Windows.Forms.Label lblPolizaRespCarga;
    private JALRATO.txtBox txtPolizaRespCarga;
    private System.Windows.Forms.Label lblPrimaSeguroCarga;
    private JALRATO.txtBox txtPrimaSeguroCarga;
    private DevExpress.XtraGrid.GridControl gSeguros;
    private DevExpress.XtraGrid.Views.Grid.GridView gvSeguros;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
