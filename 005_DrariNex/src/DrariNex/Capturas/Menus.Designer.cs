namespace DrariNex.Capturas
{
  partial class Menus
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Menus));
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.tlMenus = new DevExpress.XtraTreeList.TreeList();
      this.colTexto = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.lblTexto = new System.Windows.Forms.Label();
      this.txtTexto = new JALRATO.txtBox();
      this.chkAltas = new System.Windows.Forms.CheckBox();
      this.chkBajas = new System.Windows.Forms.CheckBox();
      this.chkCambios = new System.Windows.Forms.CheckBox();
      this.chkConsulta = new System.Windows.Forms.CheckBox();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnGuardar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tlMenus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
      this.SuspendLayout();
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // tlMenus
      // 
      this.tlMenus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.tlMenus.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTexto});
      this.tlMenus.KeyFieldName = "idMenu";
      this.tlMenus.Location = new System.Drawing.Point(12, 170);
      this.tlMenus.Name = "tlMenus";
      this.tlMenus.OptionsBehavior.Editable = false;
      this.tlMenus.ParentFieldName = "ParentId";
      this.tlMenus.RootValue = 0;
      this.tlMenus.Size = new System.Drawing.Size(360, 330);
      this.tlMenus.TabIndex = 1;
      this.tlMenus.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlMenus_FocusedNodeChanged);
      // 
      // colTexto
      // 
      this.colTexto.Caption = "Menú";
      this.colTexto.FieldName = "Texto";
      this.colTexto.Name = "colTexto";
      this.colTexto.Visible = true;
      this.colTexto.VisibleIndex = 0;
      // 
      // lblTexto
      // 
      this.lblTexto.AutoSize = true;
      this.lblTexto.Location = new System.Drawing.Point(390, 175);
      this.lblTexto.Name = "lblTexto";
      this.lblTexto.Text = "Texto";
      // 
      // txtTexto
      // 
      this.txtTexto.Decimales = 0;
      this.txtTexto.Location = new System.Drawing.Point(450, 172);
      this.txtTexto.MaxLength = 255;
      this.txtTexto.Name = "txtTexto";
      this.txtTexto.Size = new System.Drawing.Size(230, 21);
      this.txtTexto.TabIndex = 2;
      this.txtTexto.TipoDato = "S";
      this.txtTexto.Valor = "";
      // 
      // chkAltas
      // 
      this.chkAltas.AutoSize = true;
      this.chkAltas.Location = new System.Drawing.Point(450, 202);
      this.chkAltas.Name = "chkAltas";
      this.chkAltas.TabIndex = 3;
      this.chkAltas.Text = "Altas";
      this.chkAltas.UseVisualStyleBackColor = true;
      // 
      // chkBajas
      // 
      this.chkBajas.AutoSize = true;
      this.chkBajas.Location = new System.Drawing.Point(450, 227);
      this.chkBajas.Name = "chkBajas";
      this.chkBajas.TabIndex = 4;
      this.chkBajas.Text = "Bajas";
      this.chkBajas.UseVisualStyleBackColor = true;
      // 
      // chkCambios
      // 
      this.chkCambios.AutoSize = true;
      this.chkCambios.Location = new System.Drawing.Point(450, 252);
      this.chkCambios.Name = "chkCambios";
      this.chkCambios.TabIndex = 5;
      this.chkCambios.Text = "Cambios";
      this.chkCambios.UseVisualStyleBackColor = true;
      // 
      // chkConsulta
      // 
      this.chkConsulta.AutoSize = true;
      this.chkConsulta.Location = new System.Drawing.Point(450, 277);
      this.chkConsulta.Name = "chkConsulta";
      this.chkConsulta.TabIndex = 6;
      this.chkConsulta.Text = "Consulta";
      this.chkConsulta.UseVisualStyleBackColor = true;
      // 
      // ribbonCtrl
      // 
      this.ribbonCtrl.ExpandCollapseItem.Id = 0;
      this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnGuardar,
            this.rbtnCancelar,
            this.rbtnSalir});
      this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
      this.ribbonCtrl.MaxItemId = 5;
      this.ribbonCtrl.Name = "ribbonCtrl";
      this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
      this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this.ribbonCtrl.Size = new System.Drawing.Size(700, 158);
      this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
      // 
      // rbtnAceptar
      // 
      this.rbtnAceptar.Caption = "Aceptar";
      this.rbtnAceptar.Id = 1;
      this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
      this.rbtnAceptar.Name = "rbtnAceptar";
      this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
      // 
      // rbtnGuardar
      // 
      this.rbtnGuardar.Caption = "Guardar";
      this.rbtnGuardar.Id = 2;
      this.rbtnGuardar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGuardar.ImageOptions.SvgImage")));
      this.rbtnGuardar.Name = "rbtnGuardar";
      this.rbtnGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGuardar_ItemClick);
      // 
      // rbtnCancelar
      // 
      this.rbtnCancelar.Caption = "Eliminar";
      this.rbtnCancelar.Id = 3;
      this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
      this.rbtnCancelar.Name = "rbtnCancelar";
      this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
      // 
      // rbtnSalir
      // 
      this.rbtnSalir.Caption = "Salir";
      this.rbtnSalir.Id = 4;
      this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
      this.rbtnSalir.Name = "rbtnSalir";
      this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
      // 
      // rPageInicio
      // 
      this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAccion});
      this.rPageInicio.Name = "rPageInicio";
      this.rPageInicio.Text = "Menús";
      // 
      // rpgAccion
      // 
      this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
      this.rpgAccion.ItemLinks.Add(this.rbtnGuardar, true);
      this.rpgAccion.ItemLinks.Add(this.rbtnCancelar, true);
      this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
      this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
      this.rpgAccion.Name = "rpgAccion";
      this.rpgAccion.Text = "Acciones";
      // 
      // ribbonStatusBar1
      // 
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 512);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(700, 24);
      // 
      // Menus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(700, 536);
      this.Controls.Add(this.chkConsulta);
      this.Controls.Add(this.chkCambios);
      this.Controls.Add(this.chkBajas);
      this.Controls.Add(this.chkAltas);
      this.Controls.Add(this.txtTexto);
      this.Controls.Add(this.lblTexto);
      this.Controls.Add(this.tlMenus);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Menus";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Configuración de menús";
      this.Load += new System.EventHandler(this.Menus_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tlMenus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ErrorProvider errorProv;
    private DevExpress.XtraTreeList.TreeList tlMenus;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTexto;
    private System.Windows.Forms.Label lblTexto;
    private JALRATO.txtBox txtTexto;
    private System.Windows.Forms.CheckBox chkAltas;
    private System.Windows.Forms.CheckBox chkBajas;
    private System.Windows.Forms.CheckBox chkCambios;
    private System.Windows.Forms.CheckBox chkConsulta;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnGuardar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
