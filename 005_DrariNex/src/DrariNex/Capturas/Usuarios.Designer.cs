namespace DrariNex.Capturas
{
  partial class Usuarios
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Usuarios));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblNombre = new System.Windows.Forms.Label();
      this.txtNombre = new JALRATO.txtBox();
      this.lblApellidoPaterno = new System.Windows.Forms.Label();
      this.txtApellidoPaterno = new JALRATO.txtBox();
      this.lblApellidoMaterno = new System.Windows.Forms.Label();
      this.txtApellidoMaterno = new JALRATO.txtBox();
      this.lblCorreo = new System.Windows.Forms.Label();
      this.txtCorreo = new JALRATO.txtBox();
      this.lblRol = new System.Windows.Forms.Label();
      this.luRol = new DevExpress.XtraEditors.LookUpEdit();
      this.lblClave = new System.Windows.Forms.Label();
      this.txtClave = new JALRATO.txtBox();
      this.lblConfirma = new System.Windows.Forms.Label();
      this.txtConfirma = new JALRATO.txtBox();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luRol.Properties)).BeginInit();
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
      // lblNombre
      // 
      this.lblNombre.AutoSize = true;
      this.lblNombre.Location = new System.Drawing.Point(20, 201);
      this.lblNombre.Name = "lblNombre";
      this.lblNombre.Text = "Nombre";
      // 
      // txtNombre
      // 
      this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombre.Decimales = 0;
      this.txtNombre.Location = new System.Drawing.Point(150, 198);
      this.txtNombre.MaxLength = 255;
      this.txtNombre.Name = "txtNombre";
      this.txtNombre.Size = new System.Drawing.Size(270, 21);
      this.txtNombre.TabIndex = 2;
      this.txtNombre.TipoDato = "S";
      this.txtNombre.Valor = "";
      this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombre_Validating);
      // 
      // lblApellidoPaterno
      // 
      this.lblApellidoPaterno.AutoSize = true;
      this.lblApellidoPaterno.Location = new System.Drawing.Point(20, 227);
      this.lblApellidoPaterno.Name = "lblApellidoPaterno";
      this.lblApellidoPaterno.Text = "Apellido paterno";
      // 
      // txtApellidoPaterno
      // 
      this.txtApellidoPaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtApellidoPaterno.Decimales = 0;
      this.txtApellidoPaterno.Location = new System.Drawing.Point(150, 224);
      this.txtApellidoPaterno.MaxLength = 255;
      this.txtApellidoPaterno.Name = "txtApellidoPaterno";
      this.txtApellidoPaterno.Size = new System.Drawing.Size(270, 21);
      this.txtApellidoPaterno.TabIndex = 3;
      this.txtApellidoPaterno.TipoDato = "S";
      this.txtApellidoPaterno.Valor = "";
      // 
      // lblApellidoMaterno
      // 
      this.lblApellidoMaterno.AutoSize = true;
      this.lblApellidoMaterno.Location = new System.Drawing.Point(20, 253);
      this.lblApellidoMaterno.Name = "lblApellidoMaterno";
      this.lblApellidoMaterno.Text = "Apellido materno";
      // 
      // txtApellidoMaterno
      // 
      this.txtApellidoMaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtApellidoMaterno.Decimales = 0;
      this.txtApellidoMaterno.Location = new System.Drawing.Point(150, 250);
      this.txtApellidoMaterno.MaxLength = 255;
      this.txtApellidoMaterno.Name = "txtApellidoMaterno";
      this.txtApellidoMaterno.Size = new System.Drawing.Size(270, 21);
      this.txtApellidoMaterno.TabIndex = 4;
      this.txtApellidoMaterno.TipoDato = "S";
      this.txtApellidoMaterno.Valor = "";
      // 
      // lblCorreo
      // 
      this.lblCorreo.AutoSize = true;
      this.lblCorreo.Location = new System.Drawing.Point(20, 279);
      this.lblCorreo.Name = "lblCorreo";
      this.lblCorreo.Text = "Correo";
      // 
      // txtCorreo
      // 
      this.txtCorreo.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
      this.txtCorreo.Decimales = 0;
      this.txtCorreo.Location = new System.Drawing.Point(150, 276);
      this.txtCorreo.MaxLength = 255;
      this.txtCorreo.Name = "txtCorreo";
      this.txtCorreo.Size = new System.Drawing.Size(270, 21);
      this.txtCorreo.TabIndex = 5;
      this.txtCorreo.TipoDato = "S";
      this.txtCorreo.Valor = "";
      // 
      // lblRol
      // 
      this.lblRol.AutoSize = true;
      this.lblRol.Location = new System.Drawing.Point(20, 305);
      this.lblRol.Name = "lblRol";
      this.lblRol.Text = "Rol";
      // 
      // luRol
      // 
      this.luRol.Location = new System.Drawing.Point(150, 302);
      this.luRol.Name = "luRol";
      this.luRol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luRol.Properties.NullText = "";
      this.luRol.Size = new System.Drawing.Size(270, 20);
      this.luRol.TabIndex = 6;
      this.luRol.Validating += new System.ComponentModel.CancelEventHandler(this.luRol_Validating);
      // 
      // lblClave
      // 
      this.lblClave.AutoSize = true;
      this.lblClave.Location = new System.Drawing.Point(20, 331);
      this.lblClave.Name = "lblClave";
      this.lblClave.Text = "Contraseña";
      // 
      // txtClave
      // 
      this.txtClave.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.txtClave.Decimales = 0;
      this.txtClave.Location = new System.Drawing.Point(150, 328);
      this.txtClave.MaxLength = 45;
      this.txtClave.Name = "txtClave";
      this.txtClave.UseSystemPasswordChar = true;
      this.txtClave.Size = new System.Drawing.Size(270, 21);
      this.txtClave.TabIndex = 7;
      this.txtClave.TipoDato = "S";
      this.txtClave.Valor = "";
      this.txtClave.Validating += new System.ComponentModel.CancelEventHandler(this.txtClave_Validating);
      // 
      // lblConfirma
      // 
      this.lblConfirma.AutoSize = true;
      this.lblConfirma.Location = new System.Drawing.Point(20, 357);
      this.lblConfirma.Name = "lblConfirma";
      this.lblConfirma.Text = "Confirmar contraseña";
      // 
      // txtConfirma
      // 
      this.txtConfirma.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.txtConfirma.Decimales = 0;
      this.txtConfirma.Location = new System.Drawing.Point(150, 354);
      this.txtConfirma.MaxLength = 45;
      this.txtConfirma.Name = "txtConfirma";
      this.txtConfirma.UseSystemPasswordChar = true;
      this.txtConfirma.Size = new System.Drawing.Size(270, 21);
      this.txtConfirma.TabIndex = 8;
      this.txtConfirma.TipoDato = "S";
      this.txtConfirma.Valor = "";
      this.txtConfirma.Validating += new System.ComponentModel.CancelEventHandler(this.txtConfirma_Validating);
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
      this.rPageInicio.Text = "Usuarios";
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
      // Usuarios
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(577, 424);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtNombre);
      this.Controls.Add(this.lblNombre);
      this.Controls.Add(this.txtApellidoPaterno);
      this.Controls.Add(this.lblApellidoPaterno);
      this.Controls.Add(this.txtApellidoMaterno);
      this.Controls.Add(this.lblApellidoMaterno);
      this.Controls.Add(this.txtCorreo);
      this.Controls.Add(this.lblCorreo);
      this.Controls.Add(this.luRol);
      this.Controls.Add(this.lblRol);
      this.Controls.Add(this.txtClave);
      this.Controls.Add(this.lblClave);
      this.Controls.Add(this.txtConfirma);
      this.Controls.Add(this.lblConfirma);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Usuarios";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Usuarios";
      this.Load += new System.EventHandler(this.Usuarios_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luRol.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblNombre;
    private JALRATO.txtBox txtNombre;
    private System.Windows.Forms.Label lblApellidoPaterno;
    private JALRATO.txtBox txtApellidoPaterno;
    private System.Windows.Forms.Label lblApellidoMaterno;
    private JALRATO.txtBox txtApellidoMaterno;
    private System.Windows.Forms.Label lblCorreo;
    private JALRATO.txtBox txtCorreo;
    private System.Windows.Forms.Label lblRol;
    private DevExpress.XtraEditors.LookUpEdit luRol;
    private System.Windows.Forms.Label lblClave;
    private JALRATO.txtBox txtClave;
    private System.Windows.Forms.Label lblConfirma;
    private JALRATO.txtBox txtConfirma;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
