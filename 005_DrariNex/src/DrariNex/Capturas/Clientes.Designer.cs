namespace DrariNex.Capturas
{
  partial class Clientes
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clientes));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblNombre = new System.Windows.Forms.Label();
      this.txtNombre = new JALRATO.txtBox();
      this.lblNombreSAT = new System.Windows.Forms.Label();
      this.txtNombreSAT = new JALRATO.txtBox();
      this.lblRegimenFiscal = new System.Windows.Forms.Label();
      this.luRegimenFiscal = new DevExpress.XtraEditors.LookUpEdit();
      this.lblRFC = new System.Windows.Forms.Label();
      this.txtRFC = new JALRATO.txtBox();
      this.lblCURP = new System.Windows.Forms.Label();
      this.txtCURP = new JALRATO.txtBox();
      this.chkPersonaFisica = new System.Windows.Forms.CheckBox();
      this.chkExtranjero = new System.Windows.Forms.CheckBox();
      this.lblIdFiscal = new System.Windows.Forms.Label();
      this.txtIdFiscal = new JALRATO.txtBox();
      this.chkSuspendido = new System.Windows.Forms.CheckBox();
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
      this.lblReferencias = new System.Windows.Forms.Label();
      this.txtReferencias = new JALRATO.txtBox();
      this.lblContactos = new System.Windows.Forms.Label();
      this.txtContactos = new JALRATO.txtBox();
      this.lblCorreoCFDI = new System.Windows.Forms.Label();
      this.txtCorreoCFDI = new JALRATO.txtBox();
      this.lblFechaIngreso = new System.Windows.Forms.Label();
      this.dtFechaIngreso = new System.Windows.Forms.DateTimePicker();
      this.chkUsaImpuestoLocal = new System.Windows.Forms.CheckBox();
      this.lblDiasRevision = new System.Windows.Forms.Label();
      this.txtDiasRevision = new JALRATO.txtBox();
      this.lblHoraRevision = new System.Windows.Forms.Label();
      this.txtHoraRevision = new JALRATO.txtBox();
      this.lblDiasCredito = new System.Windows.Forms.Label();
      this.txtDiasCredito = new JALRATO.txtBox();
      this.lblDiasPago = new System.Windows.Forms.Label();
      this.txtDiasPago = new JALRATO.txtBox();
      this.lblHoraPago = new System.Windows.Forms.Label();
      this.txtHoraPago = new JALRATO.txtBox();
      this.lblLimiteCredito = new System.Windows.Forms.Label();
      this.txtLimiteCredito = new JALRATO.txtBox();
      this.lblFormaPago = new System.Windows.Forms.Label();
      this.txtFormaPago = new JALRATO.txtBox();
      this.lblMetodoPago = new System.Windows.Forms.Label();
      this.txtMetodoPago = new JALRATO.txtBox();
      this.lblCondicionesPago = new System.Windows.Forms.Label();
      this.txtCondicionesPago = new JALRATO.txtBox();
      this.lblAddendas = new System.Windows.Forms.Label();
      this.cmbAddendas = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btnConfigAddenda = new DevExpress.XtraEditors.SimpleButton();
      this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
      this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
      this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.luRegimenFiscal.Properties)).BeginInit();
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
      // lblNombreSAT
      // 
      this.lblNombreSAT.AutoSize = true;
      this.lblNombreSAT.Location = new System.Drawing.Point(20, 227);
      this.lblNombreSAT.Name = "lblNombreSAT";
      this.lblNombreSAT.Text = "Nombre fiscal (SAT)";
      // 
      // txtNombreSAT
      // 
      this.txtNombreSAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombreSAT.Decimales = 0;
      this.txtNombreSAT.Location = new System.Drawing.Point(150, 224);
      this.txtNombreSAT.MaxLength = 255;
      this.txtNombreSAT.Name = "txtNombreSAT";
      this.txtNombreSAT.Size = new System.Drawing.Size(270, 21);
      this.txtNombreSAT.TabIndex = 3;
      this.txtNombreSAT.TipoDato = "S";
      this.txtNombreSAT.Valor = "";
      // 
      // lblRegimenFiscal
      // 
      this.lblRegimenFiscal.AutoSize = true;
      this.lblRegimenFiscal.Location = new System.Drawing.Point(20, 253);
      this.lblRegimenFiscal.Name = "lblRegimenFiscal";
      this.lblRegimenFiscal.Text = "Régimen fiscal";
      // 
      // luRegimenFiscal
      // 
      this.luRegimenFiscal.Location = new System.Drawing.Point(150, 250);
      this.luRegimenFiscal.Name = "luRegimenFiscal";
      this.luRegimenFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.luRegimenFiscal.Properties.NullText = "";
      this.luRegimenFiscal.Size = new System.Drawing.Size(270, 20);
      this.luRegimenFiscal.TabIndex = 4;
      // 
      // lblRFC
      // 
      this.lblRFC.AutoSize = true;
      this.lblRFC.Location = new System.Drawing.Point(20, 279);
      this.lblRFC.Name = "lblRFC";
      this.lblRFC.Text = "RFC";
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
      this.txtRFC.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFC_Validating);
      // 
      // lblCURP
      // 
      this.lblCURP.AutoSize = true;
      this.lblCURP.Location = new System.Drawing.Point(20, 305);
      this.lblCURP.Name = "lblCURP";
      this.lblCURP.Text = "CURP";
      // 
      // txtCURP
      // 
      this.txtCURP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCURP.Decimales = 0;
      this.txtCURP.Location = new System.Drawing.Point(150, 302);
      this.txtCURP.MaxLength = 18;
      this.txtCURP.Name = "txtCURP";
      this.txtCURP.Size = new System.Drawing.Size(270, 21);
      this.txtCURP.TabIndex = 6;
      this.txtCURP.TipoDato = "S";
      this.txtCURP.Valor = "";
      // 
      // chkPersonaFisica
      // 
      this.chkPersonaFisica.AutoSize = true;
      this.chkPersonaFisica.Location = new System.Drawing.Point(150, 330);
      this.chkPersonaFisica.Name = "chkPersonaFisica";
      this.chkPersonaFisica.TabIndex = 7;
      this.chkPersonaFisica.Text = "Persona física";
      this.chkPersonaFisica.UseVisualStyleBackColor = true;
      // 
      // chkExtranjero
      // 
      this.chkExtranjero.AutoSize = true;
      this.chkExtranjero.Location = new System.Drawing.Point(150, 356);
      this.chkExtranjero.Name = "chkExtranjero";
      this.chkExtranjero.TabIndex = 8;
      this.chkExtranjero.Text = "Extranjero";
      this.chkExtranjero.UseVisualStyleBackColor = true;
      // 
      // lblIdFiscal
      // 
      this.lblIdFiscal.AutoSize = true;
      this.lblIdFiscal.Location = new System.Drawing.Point(20, 383);
      this.lblIdFiscal.Name = "lblIdFiscal";
      this.lblIdFiscal.Text = "Id fiscal (extranjero)";
      // 
      // txtIdFiscal
      // 
      this.txtIdFiscal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtIdFiscal.Decimales = 0;
      this.txtIdFiscal.Location = new System.Drawing.Point(150, 380);
      this.txtIdFiscal.MaxLength = 255;
      this.txtIdFiscal.Name = "txtIdFiscal";
      this.txtIdFiscal.Size = new System.Drawing.Size(270, 21);
      this.txtIdFiscal.TabIndex = 9;
      this.txtIdFiscal.TipoDato = "S";
      this.txtIdFiscal.Valor = "";
      // 
      // chkSuspendido
      // 
      this.chkSuspendido.AutoSize = true;
      this.chkSuspendido.Location = new System.Drawing.Point(150, 408);
      this.chkSuspendido.Name = "chkSuspendido";
      this.chkSuspendido.TabIndex = 10;
      this.chkSuspendido.Text = "Suspendido";
      this.chkSuspendido.UseVisualStyleBackColor = true;
      // 
      // lblDireccion
      // 
      this.lblDireccion.AutoSize = true;
      this.lblDireccion.Location = new System.Drawing.Point(20, 435);
      this.lblDireccion.Name = "lblDireccion";
      this.lblDireccion.Text = "Calle";
      // 
      // txtDireccion
      // 
      this.txtDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDireccion.Decimales = 0;
      this.txtDireccion.Location = new System.Drawing.Point(150, 432);
      this.txtDireccion.MaxLength = 255;
      this.txtDireccion.Name = "txtDireccion";
      this.txtDireccion.Size = new System.Drawing.Size(270, 21);
      this.txtDireccion.TabIndex = 11;
      this.txtDireccion.TipoDato = "S";
      this.txtDireccion.Valor = "";
      // 
      // lblNumExt
      // 
      this.lblNumExt.AutoSize = true;
      this.lblNumExt.Location = new System.Drawing.Point(20, 461);
      this.lblNumExt.Name = "lblNumExt";
      this.lblNumExt.Text = "Núm. exterior";
      // 
      // txtNumExt
      // 
      this.txtNumExt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumExt.Decimales = 0;
      this.txtNumExt.Location = new System.Drawing.Point(150, 458);
      this.txtNumExt.MaxLength = 45;
      this.txtNumExt.Name = "txtNumExt";
      this.txtNumExt.Size = new System.Drawing.Size(270, 21);
      this.txtNumExt.TabIndex = 12;
      this.txtNumExt.TipoDato = "S";
      this.txtNumExt.Valor = "";
      // 
      // lblNumInt
      // 
      this.lblNumInt.AutoSize = true;
      this.lblNumInt.Location = new System.Drawing.Point(20, 487);
      this.lblNumInt.Name = "lblNumInt";
      this.lblNumInt.Text = "Núm. interior";
      // 
      // txtNumInt
      // 
      this.txtNumInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumInt.Decimales = 0;
      this.txtNumInt.Location = new System.Drawing.Point(150, 484);
      this.txtNumInt.MaxLength = 45;
      this.txtNumInt.Name = "txtNumInt";
      this.txtNumInt.Size = new System.Drawing.Size(270, 21);
      this.txtNumInt.TabIndex = 13;
      this.txtNumInt.TipoDato = "S";
      this.txtNumInt.Valor = "";
      // 
      // lblColonia
      // 
      this.lblColonia.AutoSize = true;
      this.lblColonia.Location = new System.Drawing.Point(20, 513);
      this.lblColonia.Name = "lblColonia";
      this.lblColonia.Text = "Colonia";
      // 
      // txtColonia
      // 
      this.txtColonia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtColonia.Decimales = 0;
      this.txtColonia.Location = new System.Drawing.Point(150, 510);
      this.txtColonia.MaxLength = 255;
      this.txtColonia.Name = "txtColonia";
      this.txtColonia.Size = new System.Drawing.Size(270, 21);
      this.txtColonia.TabIndex = 14;
      this.txtColonia.TipoDato = "S";
      this.txtColonia.Valor = "";
      // 
      // lblMunicipio
      // 
      this.lblMunicipio.AutoSize = true;
      this.lblMunicipio.Location = new System.Drawing.Point(20, 539);
      this.lblMunicipio.Name = "lblMunicipio";
      this.lblMunicipio.Text = "Municipio";
      // 
      // txtMunicipio
      // 
      this.txtMunicipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMunicipio.Decimales = 0;
      this.txtMunicipio.Location = new System.Drawing.Point(150, 536);
      this.txtMunicipio.MaxLength = 255;
      this.txtMunicipio.Name = "txtMunicipio";
      this.txtMunicipio.Size = new System.Drawing.Size(270, 21);
      this.txtMunicipio.TabIndex = 15;
      this.txtMunicipio.TipoDato = "S";
      this.txtMunicipio.Valor = "";
      // 
      // lblEstado
      // 
      this.lblEstado.AutoSize = true;
      this.lblEstado.Location = new System.Drawing.Point(20, 565);
      this.lblEstado.Name = "lblEstado";
      this.lblEstado.Text = "Estado";
      // 
      // txtEstado
      // 
      this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEstado.Decimales = 0;
      this.txtEstado.Location = new System.Drawing.Point(150, 562);
      this.txtEstado.MaxLength = 255;
      this.txtEstado.Name = "txtEstado";
      this.txtEstado.Size = new System.Drawing.Size(270, 21);
      this.txtEstado.TabIndex = 16;
      this.txtEstado.TipoDato = "S";
      this.txtEstado.Valor = "";
      // 
      // lblPais
      // 
      this.lblPais.AutoSize = true;
      this.lblPais.Location = new System.Drawing.Point(20, 591);
      this.lblPais.Name = "lblPais";
      this.lblPais.Text = "País";
      // 
      // txtPais
      // 
      this.txtPais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPais.Decimales = 0;
      this.txtPais.Location = new System.Drawing.Point(150, 588);
      this.txtPais.MaxLength = 255;
      this.txtPais.Name = "txtPais";
      this.txtPais.Size = new System.Drawing.Size(270, 21);
      this.txtPais.TabIndex = 17;
      this.txtPais.TipoDato = "S";
      this.txtPais.Valor = "";
      // 
      // lblCodigoPostal
      // 
      this.lblCodigoPostal.AutoSize = true;
      this.lblCodigoPostal.Location = new System.Drawing.Point(460, 175);
      this.lblCodigoPostal.Name = "lblCodigoPostal";
      this.lblCodigoPostal.Text = "Código postal";
      // 
      // txtCodigoPostal
      // 
      this.txtCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigoPostal.Decimales = 0;
      this.txtCodigoPostal.Location = new System.Drawing.Point(590, 172);
      this.txtCodigoPostal.MaxLength = 10;
      this.txtCodigoPostal.Name = "txtCodigoPostal";
      this.txtCodigoPostal.Size = new System.Drawing.Size(270, 21);
      this.txtCodigoPostal.TabIndex = 18;
      this.txtCodigoPostal.TipoDato = "S";
      this.txtCodigoPostal.Valor = "";
      // 
      // lblReferencias
      // 
      this.lblReferencias.AutoSize = true;
      this.lblReferencias.Location = new System.Drawing.Point(460, 201);
      this.lblReferencias.Name = "lblReferencias";
      this.lblReferencias.Text = "Referencias";
      // 
      // txtReferencias
      // 
      this.txtReferencias.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtReferencias.Decimales = 0;
      this.txtReferencias.Location = new System.Drawing.Point(590, 198);
      this.txtReferencias.MaxLength = 255;
      this.txtReferencias.Name = "txtReferencias";
      this.txtReferencias.Size = new System.Drawing.Size(270, 21);
      this.txtReferencias.TabIndex = 19;
      this.txtReferencias.TipoDato = "S";
      this.txtReferencias.Valor = "";
      // 
      // lblContactos
      // 
      this.lblContactos.AutoSize = true;
      this.lblContactos.Location = new System.Drawing.Point(460, 227);
      this.lblContactos.Name = "lblContactos";
      this.lblContactos.Text = "Contactos";
      // 
      // txtContactos
      // 
      this.txtContactos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtContactos.Decimales = 0;
      this.txtContactos.Location = new System.Drawing.Point(590, 224);
      this.txtContactos.MaxLength = 255;
      this.txtContactos.Name = "txtContactos";
      this.txtContactos.Size = new System.Drawing.Size(270, 21);
      this.txtContactos.TabIndex = 20;
      this.txtContactos.TipoDato = "S";
      this.txtContactos.Valor = "";
      // 
      // lblCorreoCFDI
      // 
      this.lblCorreoCFDI.AutoSize = true;
      this.lblCorreoCFDI.Location = new System.Drawing.Point(460, 253);
      this.lblCorreoCFDI.Name = "lblCorreoCFDI";
      this.lblCorreoCFDI.Text = "Correo CFDI";
      // 
      // txtCorreoCFDI
      // 
      this.txtCorreoCFDI.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
      this.txtCorreoCFDI.Decimales = 0;
      this.txtCorreoCFDI.Location = new System.Drawing.Point(590, 250);
      this.txtCorreoCFDI.MaxLength = 255;
      this.txtCorreoCFDI.Name = "txtCorreoCFDI";
      this.txtCorreoCFDI.Size = new System.Drawing.Size(270, 21);
      this.txtCorreoCFDI.TabIndex = 21;
      this.txtCorreoCFDI.TipoDato = "S";
      this.txtCorreoCFDI.Valor = "";
      // 
      // lblFechaIngreso
      // 
      this.lblFechaIngreso.AutoSize = true;
      this.lblFechaIngreso.Location = new System.Drawing.Point(460, 279);
      this.lblFechaIngreso.Name = "lblFechaIngreso";
      this.lblFechaIngreso.Text = "Fecha de ingreso";
      // 
      // dtFechaIngreso
      // 
      this.dtFechaIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtFechaIngreso.Location = new System.Drawing.Point(590, 276);
      this.dtFechaIngreso.Name = "dtFechaIngreso";
      this.dtFechaIngreso.Size = new System.Drawing.Size(120, 21);
      this.dtFechaIngreso.TabIndex = 22;
      // 
      // chkUsaImpuestoLocal
      // 
      this.chkUsaImpuestoLocal.AutoSize = true;
      this.chkUsaImpuestoLocal.Location = new System.Drawing.Point(590, 304);
      this.chkUsaImpuestoLocal.Name = "chkUsaImpuestoLocal";
      this.chkUsaImpuestoLocal.TabIndex = 23;
      this.chkUsaImpuestoLocal.Text = "Usa impuesto local";
      this.chkUsaImpuestoLocal.UseVisualStyleBackColor = true;
      // 
      // lblDiasRevision
      // 
      this.lblDiasRevision.AutoSize = true;
      this.lblDiasRevision.Location = new System.Drawing.Point(460, 331);
      this.lblDiasRevision.Name = "lblDiasRevision";
      this.lblDiasRevision.Text = "Días revisión";
      // 
      // txtDiasRevision
      // 
      this.txtDiasRevision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDiasRevision.Decimales = 0;
      this.txtDiasRevision.Location = new System.Drawing.Point(590, 328);
      this.txtDiasRevision.MaxLength = 255;
      this.txtDiasRevision.Name = "txtDiasRevision";
      this.txtDiasRevision.Size = new System.Drawing.Size(120, 21);
      this.txtDiasRevision.TabIndex = 24;
      this.txtDiasRevision.TipoDato = "I";
      this.txtDiasRevision.Valor = "";
      // 
      // lblHoraRevision
      // 
      this.lblHoraRevision.AutoSize = true;
      this.lblHoraRevision.Location = new System.Drawing.Point(460, 357);
      this.lblHoraRevision.Name = "lblHoraRevision";
      this.lblHoraRevision.Text = "Hora revisión";
      // 
      // txtHoraRevision
      // 
      this.txtHoraRevision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtHoraRevision.Decimales = 0;
      this.txtHoraRevision.Location = new System.Drawing.Point(590, 354);
      this.txtHoraRevision.MaxLength = 45;
      this.txtHoraRevision.Name = "txtHoraRevision";
      this.txtHoraRevision.Size = new System.Drawing.Size(270, 21);
      this.txtHoraRevision.TabIndex = 25;
      this.txtHoraRevision.TipoDato = "S";
      this.txtHoraRevision.Valor = "";
      // 
      // lblDiasCredito
      // 
      this.lblDiasCredito.AutoSize = true;
      this.lblDiasCredito.Location = new System.Drawing.Point(460, 383);
      this.lblDiasCredito.Name = "lblDiasCredito";
      this.lblDiasCredito.Text = "Días crédito";
      // 
      // txtDiasCredito
      // 
      this.txtDiasCredito.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDiasCredito.Decimales = 0;
      this.txtDiasCredito.Location = new System.Drawing.Point(590, 380);
      this.txtDiasCredito.MaxLength = 255;
      this.txtDiasCredito.Name = "txtDiasCredito";
      this.txtDiasCredito.Size = new System.Drawing.Size(120, 21);
      this.txtDiasCredito.TabIndex = 26;
      this.txtDiasCredito.TipoDato = "I";
      this.txtDiasCredito.Valor = "";
      // 
      // lblDiasPago
      // 
      this.lblDiasPago.AutoSize = true;
      this.lblDiasPago.Location = new System.Drawing.Point(460, 409);
      this.lblDiasPago.Name = "lblDiasPago";
      this.lblDiasPago.Text = "Días pago";
      // 
      // txtDiasPago
      // 
      this.txtDiasPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDiasPago.Decimales = 0;
      this.txtDiasPago.Location = new System.Drawing.Point(590, 406);
      this.txtDiasPago.MaxLength = 255;
      this.txtDiasPago.Name = "txtDiasPago";
      this.txtDiasPago.Size = new System.Drawing.Size(120, 21);
      this.txtDiasPago.TabIndex = 27;
      this.txtDiasPago.TipoDato = "I";
      this.txtDiasPago.Valor = "";
      // 
      // lblHoraPago
      // 
      this.lblHoraPago.AutoSize = true;
      this.lblHoraPago.Location = new System.Drawing.Point(460, 435);
      this.lblHoraPago.Name = "lblHoraPago";
      this.lblHoraPago.Text = "Hora pago";
      // 
      // txtHoraPago
      // 
      this.txtHoraPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtHoraPago.Decimales = 0;
      this.txtHoraPago.Location = new System.Drawing.Point(590, 432);
      this.txtHoraPago.MaxLength = 45;
      this.txtHoraPago.Name = "txtHoraPago";
      this.txtHoraPago.Size = new System.Drawing.Size(270, 21);
      this.txtHoraPago.TabIndex = 28;
      this.txtHoraPago.TipoDato = "S";
      this.txtHoraPago.Valor = "";
      // 
      // lblLimiteCredito
      // 
      this.lblLimiteCredito.AutoSize = true;
      this.lblLimiteCredito.Location = new System.Drawing.Point(460, 461);
      this.lblLimiteCredito.Name = "lblLimiteCredito";
      this.lblLimiteCredito.Text = "Límite de crédito";
      // 
      // txtLimiteCredito
      // 
      this.txtLimiteCredito.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtLimiteCredito.Decimales = 2;
      this.txtLimiteCredito.Location = new System.Drawing.Point(590, 458);
      this.txtLimiteCredito.MaxLength = 255;
      this.txtLimiteCredito.Name = "txtLimiteCredito";
      this.txtLimiteCredito.Size = new System.Drawing.Size(120, 21);
      this.txtLimiteCredito.TabIndex = 29;
      this.txtLimiteCredito.TipoDato = "D";
      this.txtLimiteCredito.Valor = "";
      // 
      // lblFormaPago
      // 
      this.lblFormaPago.AutoSize = true;
      this.lblFormaPago.Location = new System.Drawing.Point(460, 487);
      this.lblFormaPago.Name = "lblFormaPago";
      this.lblFormaPago.Text = "Forma de pago";
      // 
      // txtFormaPago
      // 
      this.txtFormaPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFormaPago.Decimales = 0;
      this.txtFormaPago.Location = new System.Drawing.Point(590, 484);
      this.txtFormaPago.MaxLength = 45;
      this.txtFormaPago.Name = "txtFormaPago";
      this.txtFormaPago.Size = new System.Drawing.Size(270, 21);
      this.txtFormaPago.TabIndex = 30;
      this.txtFormaPago.TipoDato = "S";
      this.txtFormaPago.Valor = "";
      // 
      // lblMetodoPago
      // 
      this.lblMetodoPago.AutoSize = true;
      this.lblMetodoPago.Location = new System.Drawing.Point(460, 513);
      this.lblMetodoPago.Name = "lblMetodoPago";
      this.lblMetodoPago.Text = "Método de pago";
      // 
      // txtMetodoPago
      // 
      this.txtMetodoPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMetodoPago.Decimales = 0;
      this.txtMetodoPago.Location = new System.Drawing.Point(590, 510);
      this.txtMetodoPago.MaxLength = 45;
      this.txtMetodoPago.Name = "txtMetodoPago";
      this.txtMetodoPago.Size = new System.Drawing.Size(270, 21);
      this.txtMetodoPago.TabIndex = 31;
      this.txtMetodoPago.TipoDato = "S";
      this.txtMetodoPago.Valor = "";
      // 
      // lblCondicionesPago
      // 
      this.lblCondicionesPago.AutoSize = true;
      this.lblCondicionesPago.Location = new System.Drawing.Point(460, 539);
      this.lblCondicionesPago.Name = "lblCondicionesPago";
      this.lblCondicionesPago.Text = "Condiciones de pago";
      // 
      // txtCondicionesPago
      // 
      this.txtCondicionesPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCondicionesPago.Decimales = 0;
      this.txtCondicionesPago.Location = new System.Drawing.Point(590, 536);
      this.txtCondicionesPago.MaxLength = 255;
      this.txtCondicionesPago.Name = "txtCondicionesPago";
      this.txtCondicionesPago.Size = new System.Drawing.Size(270, 21);
      this.txtCondicionesPago.TabIndex = 32;
      this.txtCondicionesPago.TipoDato = "S";
      this.txtCondicionesPago.Valor = "";
      // 
      // lblAddendas
      // 
      this.lblAddendas.AutoSize = true;
      this.lblAddendas.Location = new System.Drawing.Point(460, 562);
      this.lblAddendas.Name = "lblAddendas";
      this.lblAddendas.Text = "Addenda";
      // 
      // cmbAddendas
      // 
      this.cmbAddendas.Location = new System.Drawing.Point(590, 562);
      this.cmbAddendas.Name = "cmbAddendas";
      this.cmbAddendas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbAddendas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbAddendas.Size = new System.Drawing.Size(180, 20);
      this.cmbAddendas.TabIndex = 33;
      this.cmbAddendas.SelectedIndexChanged += new System.EventHandler(this.cmbAddendas_SelectedIndexChanged);
      // 
      // btnConfigAddenda
      // 
      this.btnConfigAddenda.Location = new System.Drawing.Point(590 + 186, 562 - 1);
      this.btnConfigAddenda.Name = "btnConfigAddenda";
      this.btnConfigAddenda.Size = new System.Drawing.Size(84, 22);
      this.btnConfigAddenda.Text = "Configurar";
      this.btnConfigAddenda.Visible = false;
      this.btnConfigAddenda.Click += new System.EventHandler(this.btnConfigAddenda_Click);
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
      this.rPageInicio.Text = "Clientes";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 634);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // Clientes
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 658);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtNombre);
      this.Controls.Add(this.lblNombre);
      this.Controls.Add(this.txtNombreSAT);
      this.Controls.Add(this.lblNombreSAT);
      this.Controls.Add(this.luRegimenFiscal);
      this.Controls.Add(this.lblRegimenFiscal);
      this.Controls.Add(this.txtRFC);
      this.Controls.Add(this.lblRFC);
      this.Controls.Add(this.txtCURP);
      this.Controls.Add(this.lblCURP);
      this.Controls.Add(this.chkPersonaFisica);
      this.Controls.Add(this.chkExtranjero);
      this.Controls.Add(this.txtIdFiscal);
      this.Controls.Add(this.lblIdFiscal);
      this.Controls.Add(this.chkSuspendido);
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
      this.Controls.Add(this.txtReferencias);
      this.Controls.Add(this.lblReferencias);
      this.Controls.Add(this.txtContactos);
      this.Controls.Add(this.lblContactos);
      this.Controls.Add(this.txtCorreoCFDI);
      this.Controls.Add(this.lblCorreoCFDI);
      this.Controls.Add(this.dtFechaIngreso);
      this.Controls.Add(this.lblFechaIngreso);
      this.Controls.Add(this.chkUsaImpuestoLocal);
      this.Controls.Add(this.txtDiasRevision);
      this.Controls.Add(this.lblDiasRevision);
      this.Controls.Add(this.txtHoraRevision);
      this.Controls.Add(this.lblHoraRevision);
      this.Controls.Add(this.txtDiasCredito);
      this.Controls.Add(this.lblDiasCredito);
      this.Controls.Add(this.txtDiasPago);
      this.Controls.Add(this.lblDiasPago);
      this.Controls.Add(this.txtHoraPago);
      this.Controls.Add(this.lblHoraPago);
      this.Controls.Add(this.txtLimiteCredito);
      this.Controls.Add(this.lblLimiteCredito);
      this.Controls.Add(this.txtFormaPago);
      this.Controls.Add(this.lblFormaPago);
      this.Controls.Add(this.txtMetodoPago);
      this.Controls.Add(this.lblMetodoPago);
      this.Controls.Add(this.txtCondicionesPago);
      this.Controls.Add(this.lblCondicionesPago);
      this.Controls.Add(this.lblAddendas);
      this.Controls.Add(this.cmbAddendas);
      this.Controls.Add(this.btnConfigAddenda);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Clientes";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Clientes";
      this.Load += new System.EventHandler(this.Clientes_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.luRegimenFiscal.Properties)).EndInit();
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
    private System.Windows.Forms.Label lblNombreSAT;
    private JALRATO.txtBox txtNombreSAT;
    private System.Windows.Forms.Label lblRegimenFiscal;
    private DevExpress.XtraEditors.LookUpEdit luRegimenFiscal;
    private System.Windows.Forms.Label lblRFC;
    private JALRATO.txtBox txtRFC;
    private System.Windows.Forms.Label lblCURP;
    private JALRATO.txtBox txtCURP;
    private System.Windows.Forms.CheckBox chkPersonaFisica;
    private System.Windows.Forms.CheckBox chkExtranjero;
    private System.Windows.Forms.Label lblIdFiscal;
    private JALRATO.txtBox txtIdFiscal;
    private System.Windows.Forms.CheckBox chkSuspendido;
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
    private System.Windows.Forms.Label lblReferencias;
    private JALRATO.txtBox txtReferencias;
    private System.Windows.Forms.Label lblContactos;
    private JALRATO.txtBox txtContactos;
    private System.Windows.Forms.Label lblCorreoCFDI;
    private JALRATO.txtBox txtCorreoCFDI;
    private System.Windows.Forms.Label lblFechaIngreso;
    private System.Windows.Forms.DateTimePicker dtFechaIngreso;
    private System.Windows.Forms.CheckBox chkUsaImpuestoLocal;
    private System.Windows.Forms.Label lblDiasRevision;
    private JALRATO.txtBox txtDiasRevision;
    private System.Windows.Forms.Label lblHoraRevision;
    private JALRATO.txtBox txtHoraRevision;
    private System.Windows.Forms.Label lblDiasCredito;
    private JALRATO.txtBox txtDiasCredito;
    private System.Windows.Forms.Label lblDiasPago;
    private JALRATO.txtBox txtDiasPago;
    private System.Windows.Forms.Label lblHoraPago;
    private JALRATO.txtBox txtHoraPago;
    private System.Windows.Forms.Label lblLimiteCredito;
    private JALRATO.txtBox txtLimiteCredito;
    private System.Windows.Forms.Label lblFormaPago;
    private JALRATO.txtBox txtFormaPago;
    private System.Windows.Forms.Label lblMetodoPago;
    private JALRATO.txtBox txtMetodoPago;
    private System.Windows.Forms.Label lblCondicionesPago;
    private JALRATO.txtBox txtCondicionesPago;
    private System.Windows.Forms.Label lblAddendas;
    private DevExpress.XtraEditors.ComboBoxEdit cmbAddendas;
    private DevExpress.XtraEditors.SimpleButton btnConfigAddenda;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
