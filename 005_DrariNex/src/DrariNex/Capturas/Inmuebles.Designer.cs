namespace DrariNex.Capturas
{
  partial class Inmuebles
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inmuebles));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblTipoInmueble = new System.Windows.Forms.Label();
      this.txtTipoInmueble = new JALRATO.txtBox();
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
      this.lblNumInstrumentoNotarial = new System.Windows.Forms.Label();
      this.txtNumInstrumentoNotarial = new JALRATO.txtBox();
      this.lblFechaFirma = new System.Windows.Forms.Label();
      this.dtFechaFirma = new System.Windows.Forms.DateTimePicker();
      this.lblMontoTotal = new System.Windows.Forms.Label();
      this.txtMontoTotal = new JALRATO.txtBox();
      this.lblSubtotal = new System.Windows.Forms.Label();
      this.txtSubtotal = new JALRATO.txtBox();
      this.lblIva = new System.Windows.Forms.Label();
      this.txtIva = new JALRATO.txtBox();
      this.lblCURPNotario = new System.Windows.Forms.Label();
      this.txtCURPNotario = new JALRATO.txtBox();
      this.lblNumNotaria = new System.Windows.Forms.Label();
      this.txtNumNotaria = new JALRATO.txtBox();
      this.lblEstadoNotario = new System.Windows.Forms.Label();
      this.txtEstadoNotario = new JALRATO.txtBox();
      this.lblAdscripcion = new System.Windows.Forms.Label();
      this.txtAdscripcion = new JALRATO.txtBox();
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
      // lblTipoInmueble
      // 
      this.lblTipoInmueble.AutoSize = true;
      this.lblTipoInmueble.Location = new System.Drawing.Point(20, 201);
      this.lblTipoInmueble.Name = "lblTipoInmueble";
      this.lblTipoInmueble.Text = "Tipo de inmueble";
      // 
      // txtTipoInmueble
      // 
      this.txtTipoInmueble.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtTipoInmueble.Decimales = 0;
      this.txtTipoInmueble.Location = new System.Drawing.Point(150, 198);
      this.txtTipoInmueble.MaxLength = 10;
      this.txtTipoInmueble.Name = "txtTipoInmueble";
      this.txtTipoInmueble.Size = new System.Drawing.Size(270, 21);
      this.txtTipoInmueble.TabIndex = 2;
      this.txtTipoInmueble.TipoDato = "S";
      this.txtTipoInmueble.Valor = "";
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
      // lblNumInstrumentoNotarial
      // 
      this.lblNumInstrumentoNotarial.AutoSize = true;
      this.lblNumInstrumentoNotarial.Location = new System.Drawing.Point(460, 175);
      this.lblNumInstrumentoNotarial.Name = "lblNumInstrumentoNotarial";
      this.lblNumInstrumentoNotarial.Text = "Núm. instrumento notarial";
      // 
      // txtNumInstrumentoNotarial
      // 
      this.txtNumInstrumentoNotarial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumInstrumentoNotarial.Decimales = 0;
      this.txtNumInstrumentoNotarial.Location = new System.Drawing.Point(590, 172);
      this.txtNumInstrumentoNotarial.MaxLength = 255;
      this.txtNumInstrumentoNotarial.Name = "txtNumInstrumentoNotarial";
      this.txtNumInstrumentoNotarial.Size = new System.Drawing.Size(120, 21);
      this.txtNumInstrumentoNotarial.TabIndex = 11;
      this.txtNumInstrumentoNotarial.TipoDato = "I";
      this.txtNumInstrumentoNotarial.Valor = "";
      // 
      // lblFechaFirma
      // 
      this.lblFechaFirma.AutoSize = true;
      this.lblFechaFirma.Location = new System.Drawing.Point(460, 201);
      this.lblFechaFirma.Name = "lblFechaFirma";
      this.lblFechaFirma.Text = "Fecha de firma";
      // 
      // dtFechaFirma
      // 
      this.dtFechaFirma.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtFechaFirma.Location = new System.Drawing.Point(590, 198);
      this.dtFechaFirma.Name = "dtFechaFirma";
      this.dtFechaFirma.Size = new System.Drawing.Size(120, 21);
      this.dtFechaFirma.TabIndex = 12;
      // 
      // lblMontoTotal
      // 
      this.lblMontoTotal.AutoSize = true;
      this.lblMontoTotal.Location = new System.Drawing.Point(460, 227);
      this.lblMontoTotal.Name = "lblMontoTotal";
      this.lblMontoTotal.Text = "Monto total";
      // 
      // txtMontoTotal
      // 
      this.txtMontoTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMontoTotal.Decimales = 2;
      this.txtMontoTotal.Location = new System.Drawing.Point(590, 224);
      this.txtMontoTotal.MaxLength = 255;
      this.txtMontoTotal.Name = "txtMontoTotal";
      this.txtMontoTotal.Size = new System.Drawing.Size(120, 21);
      this.txtMontoTotal.TabIndex = 13;
      this.txtMontoTotal.TipoDato = "D";
      this.txtMontoTotal.Valor = "";
      // 
      // lblSubtotal
      // 
      this.lblSubtotal.AutoSize = true;
      this.lblSubtotal.Location = new System.Drawing.Point(460, 253);
      this.lblSubtotal.Name = "lblSubtotal";
      this.lblSubtotal.Text = "Subtotal";
      // 
      // txtSubtotal
      // 
      this.txtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSubtotal.Decimales = 2;
      this.txtSubtotal.Location = new System.Drawing.Point(590, 250);
      this.txtSubtotal.MaxLength = 255;
      this.txtSubtotal.Name = "txtSubtotal";
      this.txtSubtotal.Size = new System.Drawing.Size(120, 21);
      this.txtSubtotal.TabIndex = 14;
      this.txtSubtotal.TipoDato = "D";
      this.txtSubtotal.Valor = "";
      // 
      // lblIva
      // 
      this.lblIva.AutoSize = true;
      this.lblIva.Location = new System.Drawing.Point(460, 279);
      this.lblIva.Name = "lblIva";
      this.lblIva.Text = "IVA";
      // 
      // txtIva
      // 
      this.txtIva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtIva.Decimales = 2;
      this.txtIva.Location = new System.Drawing.Point(590, 276);
      this.txtIva.MaxLength = 255;
      this.txtIva.Name = "txtIva";
      this.txtIva.Size = new System.Drawing.Size(120, 21);
      this.txtIva.TabIndex = 15;
      this.txtIva.TipoDato = "D";
      this.txtIva.Valor = "";
      // 
      // lblCURPNotario
      // 
      this.lblCURPNotario.AutoSize = true;
      this.lblCURPNotario.Location = new System.Drawing.Point(460, 305);
      this.lblCURPNotario.Name = "lblCURPNotario";
      this.lblCURPNotario.Text = "CURP del notario";
      // 
      // txtCURPNotario
      // 
      this.txtCURPNotario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCURPNotario.Decimales = 0;
      this.txtCURPNotario.Location = new System.Drawing.Point(590, 302);
      this.txtCURPNotario.MaxLength = 18;
      this.txtCURPNotario.Name = "txtCURPNotario";
      this.txtCURPNotario.Size = new System.Drawing.Size(270, 21);
      this.txtCURPNotario.TabIndex = 16;
      this.txtCURPNotario.TipoDato = "S";
      this.txtCURPNotario.Valor = "";
      // 
      // lblNumNotaria
      // 
      this.lblNumNotaria.AutoSize = true;
      this.lblNumNotaria.Location = new System.Drawing.Point(460, 331);
      this.lblNumNotaria.Name = "lblNumNotaria";
      this.lblNumNotaria.Text = "Núm. notaría";
      // 
      // txtNumNotaria
      // 
      this.txtNumNotaria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumNotaria.Decimales = 0;
      this.txtNumNotaria.Location = new System.Drawing.Point(590, 328);
      this.txtNumNotaria.MaxLength = 255;
      this.txtNumNotaria.Name = "txtNumNotaria";
      this.txtNumNotaria.Size = new System.Drawing.Size(120, 21);
      this.txtNumNotaria.TabIndex = 17;
      this.txtNumNotaria.TipoDato = "I";
      this.txtNumNotaria.Valor = "";
      // 
      // lblEstadoNotario
      // 
      this.lblEstadoNotario.AutoSize = true;
      this.lblEstadoNotario.Location = new System.Drawing.Point(460, 357);
      this.lblEstadoNotario.Name = "lblEstadoNotario";
      this.lblEstadoNotario.Text = "Estado del notario";
      // 
      // txtEstadoNotario
      // 
      this.txtEstadoNotario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEstadoNotario.Decimales = 0;
      this.txtEstadoNotario.Location = new System.Drawing.Point(590, 354);
      this.txtEstadoNotario.MaxLength = 255;
      this.txtEstadoNotario.Name = "txtEstadoNotario";
      this.txtEstadoNotario.Size = new System.Drawing.Size(270, 21);
      this.txtEstadoNotario.TabIndex = 18;
      this.txtEstadoNotario.TipoDato = "S";
      this.txtEstadoNotario.Valor = "";
      // 
      // lblAdscripcion
      // 
      this.lblAdscripcion.AutoSize = true;
      this.lblAdscripcion.Location = new System.Drawing.Point(460, 383);
      this.lblAdscripcion.Name = "lblAdscripcion";
      this.lblAdscripcion.Text = "Adscripción";
      // 
      // txtAdscripcion
      // 
      this.txtAdscripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtAdscripcion.Decimales = 0;
      this.txtAdscripcion.Location = new System.Drawing.Point(590, 380);
      this.txtAdscripcion.MaxLength = 255;
      this.txtAdscripcion.Name = "txtAdscripcion";
      this.txtAdscripcion.Size = new System.Drawing.Size(270, 21);
      this.txtAdscripcion.TabIndex = 19;
      this.txtAdscripcion.TipoDato = "S";
      this.txtAdscripcion.Valor = "";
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
      this.rPageInicio.Text = "Inmuebles";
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
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // Inmuebles
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 476);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtTipoInmueble);
      this.Controls.Add(this.lblTipoInmueble);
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
      this.Controls.Add(this.txtNumInstrumentoNotarial);
      this.Controls.Add(this.lblNumInstrumentoNotarial);
      this.Controls.Add(this.dtFechaFirma);
      this.Controls.Add(this.lblFechaFirma);
      this.Controls.Add(this.txtMontoTotal);
      this.Controls.Add(this.lblMontoTotal);
      this.Controls.Add(this.txtSubtotal);
      this.Controls.Add(this.lblSubtotal);
      this.Controls.Add(this.txtIva);
      this.Controls.Add(this.lblIva);
      this.Controls.Add(this.txtCURPNotario);
      this.Controls.Add(this.lblCURPNotario);
      this.Controls.Add(this.txtNumNotaria);
      this.Controls.Add(this.lblNumNotaria);
      this.Controls.Add(this.txtEstadoNotario);
      this.Controls.Add(this.lblEstadoNotario);
      this.Controls.Add(this.txtAdscripcion);
      this.Controls.Add(this.lblAdscripcion);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Inmuebles";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Inmuebles";
      this.Load += new System.EventHandler(this.Inmuebles_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lblCodigo;
    private JALRATO.txtBox txtCodigo;
    private System.Windows.Forms.Label lblTipoInmueble;
    private JALRATO.txtBox txtTipoInmueble;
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
    private System.Windows.Forms.Label lblNumInstrumentoNotarial;
    private JALRATO.txtBox txtNumInstrumentoNotarial;
    private System.Windows.Forms.Label lblFechaFirma;
    private System.Windows.Forms.DateTimePicker dtFechaFirma;
    private System.Windows.Forms.Label lblMontoTotal;
    private JALRATO.txtBox txtMontoTotal;
    private System.Windows.Forms.Label lblSubtotal;
    private JALRATO.txtBox txtSubtotal;
    private System.Windows.Forms.Label lblIva;
    private JALRATO.txtBox txtIva;
    private System.Windows.Forms.Label lblCURPNotario;
    private JALRATO.txtBox txtCURPNotario;
    private System.Windows.Forms.Label lblNumNotaria;
    private JALRATO.txtBox txtNumNotaria;
    private System.Windows.Forms.Label lblEstadoNotario;
    private JALRATO.txtBox txtEstadoNotario;
    private System.Windows.Forms.Label lblAdscripcion;
    private JALRATO.txtBox txtAdscripcion;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
