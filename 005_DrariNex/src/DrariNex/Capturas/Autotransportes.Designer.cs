namespace DrariNex.Capturas
{
  partial class Autotransportes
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Autotransportes));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblDescripcion = new System.Windows.Forms.Label();
      this.txtDescripcion = new JALRATO.txtBox();
      this.lblPermisoSCT = new System.Windows.Forms.Label();
      this.txtPermisoSCT = new JALRATO.txtBox();
      this.lblNumPermisoSCT = new System.Windows.Forms.Label();
      this.txtNumPermisoSCT = new JALRATO.txtBox();
      this.lblConfigTransporte = new System.Windows.Forms.Label();
      this.txtConfigTransporte = new JALRATO.txtBox();
      this.lblPlacas = new System.Windows.Forms.Label();
      this.txtPlacas = new JALRATO.txtBox();
      this.lblAnioVehiculo = new System.Windows.Forms.Label();
      this.txtAnioVehiculo = new JALRATO.txtBox();
      this.lblPesoBrutoVehicular = new System.Windows.Forms.Label();
      this.txtPesoBrutoVehicular = new JALRATO.txtBox();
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
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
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
      // lblDescripcion
      // 
      this.lblDescripcion.AutoSize = true;
      this.lblDescripcion.Location = new System.Drawing.Point(20, 175);
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.Text = "Descripción";
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDescripcion.Decimales = 0;
      this.txtDescripcion.Location = new System.Drawing.Point(150, 172);
      this.txtDescripcion.MaxLength = 255;
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.Size = new System.Drawing.Size(270, 21);
      this.txtDescripcion.TabIndex = 1;
      this.txtDescripcion.TipoDato = "S";
      this.txtDescripcion.Valor = "";
      this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
      // 
      // lblPermisoSCT
      // 
      this.lblPermisoSCT.AutoSize = true;
      this.lblPermisoSCT.Location = new System.Drawing.Point(20, 201);
      this.lblPermisoSCT.Name = "lblPermisoSCT";
      this.lblPermisoSCT.Text = "Tipo permiso SCT";
      // 
      // txtPermisoSCT
      // 
      this.txtPermisoSCT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPermisoSCT.Decimales = 0;
      this.txtPermisoSCT.Location = new System.Drawing.Point(150, 198);
      this.txtPermisoSCT.MaxLength = 10;
      this.txtPermisoSCT.Name = "txtPermisoSCT";
      this.txtPermisoSCT.Size = new System.Drawing.Size(270, 21);
      this.txtPermisoSCT.TabIndex = 2;
      this.txtPermisoSCT.TipoDato = "S";
      this.txtPermisoSCT.Valor = "";
      this.txtPermisoSCT.Validating += new System.ComponentModel.CancelEventHandler(this.txtPermisoSCT_Validating);
      // 
      // lblNumPermisoSCT
      // 
      this.lblNumPermisoSCT.AutoSize = true;
      this.lblNumPermisoSCT.Location = new System.Drawing.Point(20, 227);
      this.lblNumPermisoSCT.Name = "lblNumPermisoSCT";
      this.lblNumPermisoSCT.Text = "Núm. permiso SCT";
      // 
      // txtNumPermisoSCT
      // 
      this.txtNumPermisoSCT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumPermisoSCT.Decimales = 0;
      this.txtNumPermisoSCT.Location = new System.Drawing.Point(150, 224);
      this.txtNumPermisoSCT.MaxLength = 50;
      this.txtNumPermisoSCT.Name = "txtNumPermisoSCT";
      this.txtNumPermisoSCT.Size = new System.Drawing.Size(270, 21);
      this.txtNumPermisoSCT.TabIndex = 3;
      this.txtNumPermisoSCT.TipoDato = "S";
      this.txtNumPermisoSCT.Valor = "";
      this.txtNumPermisoSCT.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumPermisoSCT_Validating);
      // 
      // lblConfigTransporte
      // 
      this.lblConfigTransporte.AutoSize = true;
      this.lblConfigTransporte.Location = new System.Drawing.Point(20, 253);
      this.lblConfigTransporte.Name = "lblConfigTransporte";
      this.lblConfigTransporte.Text = "Config. vehicular";
      // 
      // txtConfigTransporte
      // 
      this.txtConfigTransporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtConfigTransporte.Decimales = 0;
      this.txtConfigTransporte.Location = new System.Drawing.Point(150, 250);
      this.txtConfigTransporte.MaxLength = 10;
      this.txtConfigTransporte.Name = "txtConfigTransporte";
      this.txtConfigTransporte.Size = new System.Drawing.Size(270, 21);
      this.txtConfigTransporte.TabIndex = 4;
      this.txtConfigTransporte.TipoDato = "S";
      this.txtConfigTransporte.Valor = "";
      this.txtConfigTransporte.Validating += new System.ComponentModel.CancelEventHandler(this.txtConfigTransporte_Validating);
      // 
      // lblPlacas
      // 
      this.lblPlacas.AutoSize = true;
      this.lblPlacas.Location = new System.Drawing.Point(20, 279);
      this.lblPlacas.Name = "lblPlacas";
      this.lblPlacas.Text = "Placas";
      // 
      // txtPlacas
      // 
      this.txtPlacas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlacas.Decimales = 0;
      this.txtPlacas.Location = new System.Drawing.Point(150, 276);
      this.txtPlacas.MaxLength = 10;
      this.txtPlacas.Name = "txtPlacas";
      this.txtPlacas.Size = new System.Drawing.Size(270, 21);
      this.txtPlacas.TabIndex = 5;
      this.txtPlacas.TipoDato = "S";
      this.txtPlacas.Valor = "";
      this.txtPlacas.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlacas_Validating);
      // 
      // lblAnioVehiculo
      // 
      this.lblAnioVehiculo.AutoSize = true;
      this.lblAnioVehiculo.Location = new System.Drawing.Point(20, 305);
      this.lblAnioVehiculo.Name = "lblAnioVehiculo";
      this.lblAnioVehiculo.Text = "Año";
      // 
      // txtAnioVehiculo
      // 
      this.txtAnioVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAnioVehiculo.Decimales = 0;
      this.txtAnioVehiculo.Location = new System.Drawing.Point(150, 302);
      this.txtAnioVehiculo.MaxLength = 4;
      this.txtAnioVehiculo.Name = "txtAnioVehiculo";
      this.txtAnioVehiculo.Size = new System.Drawing.Size(270, 21);
      this.txtAnioVehiculo.TabIndex = 6;
      this.txtAnioVehiculo.TipoDato = "S";
      this.txtAnioVehiculo.Valor = "";
      // 
      // lblPesoBrutoVehicular
      // 
      this.lblPesoBrutoVehicular.AutoSize = true;
      this.lblPesoBrutoVehicular.Location = new System.Drawing.Point(20, 331);
      this.lblPesoBrutoVehicular.Name = "lblPesoBrutoVehicular";
      this.lblPesoBrutoVehicular.Text = "Peso bruto vehicular";
      // 
      // txtPesoBrutoVehicular
      // 
      this.txtPesoBrutoVehicular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPesoBrutoVehicular.Decimales = 2;
      this.txtPesoBrutoVehicular.Location = new System.Drawing.Point(150, 328);
      this.txtPesoBrutoVehicular.MaxLength = 255;
      this.txtPesoBrutoVehicular.Name = "txtPesoBrutoVehicular";
      this.txtPesoBrutoVehicular.Size = new System.Drawing.Size(120, 21);
      this.txtPesoBrutoVehicular.TabIndex = 7;
      this.txtPesoBrutoVehicular.TipoDato = "D";
      this.txtPesoBrutoVehicular.Valor = "";
      // 
      // lblAseguradoraRespCivil
      // 
      this.lblAseguradoraRespCivil.AutoSize = true;
      this.lblAseguradoraRespCivil.Location = new System.Drawing.Point(460, 175);
      this.lblAseguradoraRespCivil.Name = "lblAseguradoraRespCivil";
      this.lblAseguradoraRespCivil.Text = "Aseguradora resp. civil";
      // 
      // txtAseguradoraRespCivil
      // 
      this.txtAseguradoraRespCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraRespCivil.Decimales = 0;
      this.txtAseguradoraRespCivil.Location = new System.Drawing.Point(590, 172);
      this.txtAseguradoraRespCivil.MaxLength = 255;
      this.txtAseguradoraRespCivil.Name = "txtAseguradoraRespCivil";
      this.txtAseguradoraRespCivil.Size = new System.Drawing.Size(270, 21);
      this.txtAseguradoraRespCivil.TabIndex = 8;
      this.txtAseguradoraRespCivil.TipoDato = "S";
      this.txtAseguradoraRespCivil.Valor = "";
      // 
      // lblPolizaRespCivil
      // 
      this.lblPolizaRespCivil.AutoSize = true;
      this.lblPolizaRespCivil.Location = new System.Drawing.Point(460, 201);
      this.lblPolizaRespCivil.Name = "lblPolizaRespCivil";
      this.lblPolizaRespCivil.Text = "Póliza resp. civil";
      // 
      // txtPolizaRespCivil
      // 
      this.txtPolizaRespCivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespCivil.Decimales = 0;
      this.txtPolizaRespCivil.Location = new System.Drawing.Point(590, 198);
      this.txtPolizaRespCivil.MaxLength = 255;
      this.txtPolizaRespCivil.Name = "txtPolizaRespCivil";
      this.txtPolizaRespCivil.Size = new System.Drawing.Size(270, 21);
      this.txtPolizaRespCivil.TabIndex = 9;
      this.txtPolizaRespCivil.TipoDato = "S";
      this.txtPolizaRespCivil.Valor = "";
      // 
      // lblAseguradoraMedAmbiente
      // 
      this.lblAseguradoraMedAmbiente.AutoSize = true;
      this.lblAseguradoraMedAmbiente.Location = new System.Drawing.Point(460, 227);
      this.lblAseguradoraMedAmbiente.Name = "lblAseguradoraMedAmbiente";
      this.lblAseguradoraMedAmbiente.Text = "Aseguradora medio amb.";
      // 
      // txtAseguradoraMedAmbiente
      // 
      this.txtAseguradoraMedAmbiente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraMedAmbiente.Decimales = 0;
      this.txtAseguradoraMedAmbiente.Location = new System.Drawing.Point(590, 224);
      this.txtAseguradoraMedAmbiente.MaxLength = 255;
      this.txtAseguradoraMedAmbiente.Name = "txtAseguradoraMedAmbiente";
      this.txtAseguradoraMedAmbiente.Size = new System.Drawing.Size(270, 21);
      this.txtAseguradoraMedAmbiente.TabIndex = 10;
      this.txtAseguradoraMedAmbiente.TipoDato = "S";
      this.txtAseguradoraMedAmbiente.Valor = "";
      // 
      // lblPolizaRespMedAmbiente
      // 
      this.lblPolizaRespMedAmbiente.AutoSize = true;
      this.lblPolizaRespMedAmbiente.Location = new System.Drawing.Point(460, 253);
      this.lblPolizaRespMedAmbiente.Name = "lblPolizaRespMedAmbiente";
      this.lblPolizaRespMedAmbiente.Text = "Póliza medio ambiente";
      // 
      // txtPolizaRespMedAmbiente
      // 
      this.txtPolizaRespMedAmbiente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespMedAmbiente.Decimales = 0;
      this.txtPolizaRespMedAmbiente.Location = new System.Drawing.Point(590, 250);
      this.txtPolizaRespMedAmbiente.MaxLength = 255;
      this.txtPolizaRespMedAmbiente.Name = "txtPolizaRespMedAmbiente";
      this.txtPolizaRespMedAmbiente.Size = new System.Drawing.Size(270, 21);
      this.txtPolizaRespMedAmbiente.TabIndex = 11;
      this.txtPolizaRespMedAmbiente.TipoDato = "S";
      this.txtPolizaRespMedAmbiente.Valor = "";
      // 
      // lblAseguradoraCarga
      // 
      this.lblAseguradoraCarga.AutoSize = true;
      this.lblAseguradoraCarga.Location = new System.Drawing.Point(460, 279);
      this.lblAseguradoraCarga.Name = "lblAseguradoraCarga";
      this.lblAseguradoraCarga.Text = "Aseguradora carga";
      // 
      // txtAseguradoraCarga
      // 
      this.txtAseguradoraCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAseguradoraCarga.Decimales = 0;
      this.txtAseguradoraCarga.Location = new System.Drawing.Point(590, 276);
      this.txtAseguradoraCarga.MaxLength = 255;
      this.txtAseguradoraCarga.Name = "txtAseguradoraCarga";
      this.txtAseguradoraCarga.Size = new System.Drawing.Size(270, 21);
      this.txtAseguradoraCarga.TabIndex = 12;
      this.txtAseguradoraCarga.TipoDato = "S";
      this.txtAseguradoraCarga.Valor = "";
      // 
      // lblPolizaRespCarga
      // 
      this.lblPolizaRespCarga.AutoSize = true;
      this.lblPolizaRespCarga.Location = new System.Drawing.Point(460, 305);
      this.lblPolizaRespCarga.Name = "lblPolizaRespCarga";
      this.lblPolizaRespCarga.Text = "Póliza carga";
      // 
      // txtPolizaRespCarga
      // 
      this.txtPolizaRespCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPolizaRespCarga.Decimales = 0;
      this.txtPolizaRespCarga.Location = new System.Drawing.Point(590, 302);
      this.txtPolizaRespCarga.MaxLength = 255;
      this.txtPolizaRespCarga.Name = "txtPolizaRespCarga";
      this.txtPolizaRespCarga.Size = new System.Drawing.Size(270, 21);
      this.txtPolizaRespCarga.TabIndex = 13;
      this.txtPolizaRespCarga.TipoDato = "S";
      this.txtPolizaRespCarga.Valor = "";
      // 
      // lblPrimaSeguroCarga
      // 
      this.lblPrimaSeguroCarga.AutoSize = true;
      this.lblPrimaSeguroCarga.Location = new System.Drawing.Point(460, 331);
      this.lblPrimaSeguroCarga.Name = "lblPrimaSeguroCarga";
      this.lblPrimaSeguroCarga.Text = "Prima seguro carga";
      // 
      // txtPrimaSeguroCarga
      // 
      this.txtPrimaSeguroCarga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPrimaSeguroCarga.Decimales = 2;
      this.txtPrimaSeguroCarga.Location = new System.Drawing.Point(590, 328);
      this.txtPrimaSeguroCarga.MaxLength = 255;
      this.txtPrimaSeguroCarga.Name = "txtPrimaSeguroCarga";
      this.txtPrimaSeguroCarga.Size = new System.Drawing.Size(120, 21);
      this.txtPrimaSeguroCarga.TabIndex = 14;
      this.txtPrimaSeguroCarga.TipoDato = "D";
      this.txtPrimaSeguroCarga.Valor = "";
      // 
      // lblCodigo
      // 
      this.lblCodigo.AutoSize = true;
      this.lblCodigo.Location = new System.Drawing.Point(20, 357);
      this.lblCodigo.Name = "lblCodigo";
      this.lblCodigo.Text = "Código";
      // 
      // txtCodigo
      // 
      this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigo.Decimales = 0;
      this.txtCodigo.Location = new System.Drawing.Point(150, 354);
      this.txtCodigo.MaxLength = 45;
      this.txtCodigo.Name = "txtCodigo";
      this.txtCodigo.Size = new System.Drawing.Size(270, 21);
      this.txtCodigo.TabIndex = 15;
      this.txtCodigo.TipoDato = "S";
      this.txtCodigo.Valor = "";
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
      this.rPageInicio.Text = "Autotransportes";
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
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // Autotransportes
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 424);
      this.Controls.Add(this.txtDescripcion);
      this.Controls.Add(this.lblDescripcion);
      this.Controls.Add(this.txtPermisoSCT);
      this.Controls.Add(this.lblPermisoSCT);
      this.Controls.Add(this.txtNumPermisoSCT);
      this.Controls.Add(this.lblNumPermisoSCT);
      this.Controls.Add(this.txtConfigTransporte);
      this.Controls.Add(this.lblConfigTransporte);
      this.Controls.Add(this.txtPlacas);
      this.Controls.Add(this.lblPlacas);
      this.Controls.Add(this.txtAnioVehiculo);
      this.Controls.Add(this.lblAnioVehiculo);
      this.Controls.Add(this.txtPesoBrutoVehicular);
      this.Controls.Add(this.lblPesoBrutoVehicular);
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
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Autotransportes";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Autotransportes";
      this.Load += new System.EventHandler(this.Autotransportes_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblDescripcion;
    private JALRATO.txtBox txtDescripcion;
    private System.Windows.Forms.Label lblPermisoSCT;
    private JALRATO.txtBox txtPermisoSCT;
    private System.Windows.Forms.Label lblNumPermisoSCT;
    private JALRATO.txtBox txtNumPermisoSCT;
    private System.Windows.Forms.Label lblConfigTransporte;
    private JALRATO.txtBox txtConfigTransporte;
    private System.Windows.Forms.Label lblPlacas;
    private JALRATO.txtBox txtPlacas;
    private System.Windows.Forms.Label lblAnioVehiculo;
    private JALRATO.txtBox txtAnioVehiculo;
    private System.Windows.Forms.Label lblPesoBrutoVehicular;
    private JALRATO.txtBox txtPesoBrutoVehicular;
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
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
