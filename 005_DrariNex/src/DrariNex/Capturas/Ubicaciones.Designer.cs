namespace DrariNex.Capturas
{
  partial class Ubicaciones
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ubicaciones));
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblCodigo = new System.Windows.Forms.Label();
      this.txtCodigo = new JALRATO.txtBox();
      this.lblDescripcion = new System.Windows.Forms.Label();
      this.txtDescripcion = new JALRATO.txtBox();
      this.lblRFCOrigen = new System.Windows.Forms.Label();
      this.txtRFCOrigen = new JALRATO.txtBox();
      this.lblNombreOrigen = new System.Windows.Forms.Label();
      this.txtNombreOrigen = new JALRATO.txtBox();
      this.lblCalleOrigen = new System.Windows.Forms.Label();
      this.txtCalleOrigen = new JALRATO.txtBox();
      this.lblNumExtOrigen = new System.Windows.Forms.Label();
      this.txtNumExtOrigen = new JALRATO.txtBox();
      this.lblNumIntOrigen = new System.Windows.Forms.Label();
      this.txtNumIntOrigen = new JALRATO.txtBox();
      this.lblColoniaOrigen = new System.Windows.Forms.Label();
      this.txtColoniaOrigen = new JALRATO.txtBox();
      this.lblLocalidadOrigen = new System.Windows.Forms.Label();
      this.txtLocalidadOrigen = new JALRATO.txtBox();
      this.lblMunicipioOrigen = new System.Windows.Forms.Label();
      this.txtMunicipioOrigen = new JALRATO.txtBox();
      this.lblEstadoOrigen = new System.Windows.Forms.Label();
      this.txtEstadoOrigen = new JALRATO.txtBox();
      this.lblPaisOrigen = new System.Windows.Forms.Label();
      this.txtPaisOrigen = new JALRATO.txtBox();
      this.lblCodigoPostalOrigen = new System.Windows.Forms.Label();
      this.txtCodigoPostalOrigen = new JALRATO.txtBox();
      this.lblReferenciaOrigen = new System.Windows.Forms.Label();
      this.txtReferenciaOrigen = new JALRATO.txtBox();
      this.lblDistancia = new System.Windows.Forms.Label();
      this.txtDistancia = new JALRATO.txtBox();
      this.lblRFCDestino = new System.Windows.Forms.Label();
      this.txtRFCDestino = new JALRATO.txtBox();
      this.lblNombreDestino = new System.Windows.Forms.Label();
      this.txtNombreDestino = new JALRATO.txtBox();
      this.lblCalleDestino = new System.Windows.Forms.Label();
      this.txtCalleDestino = new JALRATO.txtBox();
      this.lblNumExtDestino = new System.Windows.Forms.Label();
      this.txtNumExtDestino = new JALRATO.txtBox();
      this.lblNumIntDestino = new System.Windows.Forms.Label();
      this.txtNumIntDestino = new JALRATO.txtBox();
      this.lblColoniaDestino = new System.Windows.Forms.Label();
      this.txtColoniaDestino = new JALRATO.txtBox();
      this.lblLocalidadDestino = new System.Windows.Forms.Label();
      this.txtLocalidadDestino = new JALRATO.txtBox();
      this.lblMunicipioDestino = new System.Windows.Forms.Label();
      this.txtMunicipioDestino = new JALRATO.txtBox();
      this.lblEstadoDestino = new System.Windows.Forms.Label();
      this.txtEstadoDestino = new JALRATO.txtBox();
      this.lblPaisDestino = new System.Windows.Forms.Label();
      this.txtPaisDestino = new JALRATO.txtBox();
      this.lblCodigoPostalDestino = new System.Windows.Forms.Label();
      this.txtCodigoPostalDestino = new JALRATO.txtBox();
      this.lblReferenciaDestino = new System.Windows.Forms.Label();
      this.txtReferenciaDestino = new JALRATO.txtBox();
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
      // lblRFCOrigen
      // 
      this.lblRFCOrigen.AutoSize = true;
      this.lblRFCOrigen.Location = new System.Drawing.Point(20, 227);
      this.lblRFCOrigen.Name = "lblRFCOrigen";
      this.lblRFCOrigen.Text = "RFC origen";
      // 
      // txtRFCOrigen
      // 
      this.txtRFCOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRFCOrigen.Decimales = 0;
      this.txtRFCOrigen.Location = new System.Drawing.Point(150, 224);
      this.txtRFCOrigen.MaxLength = 13;
      this.txtRFCOrigen.Name = "txtRFCOrigen";
      this.txtRFCOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtRFCOrigen.TabIndex = 3;
      this.txtRFCOrigen.TipoDato = "S";
      this.txtRFCOrigen.Valor = "";
      this.txtRFCOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFCOrigen_Validating);
      // 
      // lblNombreOrigen
      // 
      this.lblNombreOrigen.AutoSize = true;
      this.lblNombreOrigen.Location = new System.Drawing.Point(20, 253);
      this.lblNombreOrigen.Name = "lblNombreOrigen";
      this.lblNombreOrigen.Text = "Nombre origen";
      // 
      // txtNombreOrigen
      // 
      this.txtNombreOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombreOrigen.Decimales = 0;
      this.txtNombreOrigen.Location = new System.Drawing.Point(150, 250);
      this.txtNombreOrigen.MaxLength = 255;
      this.txtNombreOrigen.Name = "txtNombreOrigen";
      this.txtNombreOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtNombreOrigen.TabIndex = 4;
      this.txtNombreOrigen.TipoDato = "S";
      this.txtNombreOrigen.Valor = "";
      // 
      // lblCalleOrigen
      // 
      this.lblCalleOrigen.AutoSize = true;
      this.lblCalleOrigen.Location = new System.Drawing.Point(20, 279);
      this.lblCalleOrigen.Name = "lblCalleOrigen";
      this.lblCalleOrigen.Text = "Calle origen";
      // 
      // txtCalleOrigen
      // 
      this.txtCalleOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCalleOrigen.Decimales = 0;
      this.txtCalleOrigen.Location = new System.Drawing.Point(150, 276);
      this.txtCalleOrigen.MaxLength = 255;
      this.txtCalleOrigen.Name = "txtCalleOrigen";
      this.txtCalleOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtCalleOrigen.TabIndex = 5;
      this.txtCalleOrigen.TipoDato = "S";
      this.txtCalleOrigen.Valor = "";
      // 
      // lblNumExtOrigen
      // 
      this.lblNumExtOrigen.AutoSize = true;
      this.lblNumExtOrigen.Location = new System.Drawing.Point(20, 305);
      this.lblNumExtOrigen.Name = "lblNumExtOrigen";
      this.lblNumExtOrigen.Text = "Núm. ext. origen";
      // 
      // txtNumExtOrigen
      // 
      this.txtNumExtOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumExtOrigen.Decimales = 0;
      this.txtNumExtOrigen.Location = new System.Drawing.Point(150, 302);
      this.txtNumExtOrigen.MaxLength = 45;
      this.txtNumExtOrigen.Name = "txtNumExtOrigen";
      this.txtNumExtOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtNumExtOrigen.TabIndex = 6;
      this.txtNumExtOrigen.TipoDato = "S";
      this.txtNumExtOrigen.Valor = "";
      // 
      // lblNumIntOrigen
      // 
      this.lblNumIntOrigen.AutoSize = true;
      this.lblNumIntOrigen.Location = new System.Drawing.Point(20, 331);
      this.lblNumIntOrigen.Name = "lblNumIntOrigen";
      this.lblNumIntOrigen.Text = "Núm. int. origen";
      // 
      // txtNumIntOrigen
      // 
      this.txtNumIntOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumIntOrigen.Decimales = 0;
      this.txtNumIntOrigen.Location = new System.Drawing.Point(150, 328);
      this.txtNumIntOrigen.MaxLength = 45;
      this.txtNumIntOrigen.Name = "txtNumIntOrigen";
      this.txtNumIntOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtNumIntOrigen.TabIndex = 7;
      this.txtNumIntOrigen.TipoDato = "S";
      this.txtNumIntOrigen.Valor = "";
      // 
      // lblColoniaOrigen
      // 
      this.lblColoniaOrigen.AutoSize = true;
      this.lblColoniaOrigen.Location = new System.Drawing.Point(20, 357);
      this.lblColoniaOrigen.Name = "lblColoniaOrigen";
      this.lblColoniaOrigen.Text = "Colonia origen";
      // 
      // txtColoniaOrigen
      // 
      this.txtColoniaOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtColoniaOrigen.Decimales = 0;
      this.txtColoniaOrigen.Location = new System.Drawing.Point(150, 354);
      this.txtColoniaOrigen.MaxLength = 10;
      this.txtColoniaOrigen.Name = "txtColoniaOrigen";
      this.txtColoniaOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtColoniaOrigen.TabIndex = 8;
      this.txtColoniaOrigen.TipoDato = "S";
      this.txtColoniaOrigen.Valor = "";
      // 
      // lblLocalidadOrigen
      // 
      this.lblLocalidadOrigen.AutoSize = true;
      this.lblLocalidadOrigen.Location = new System.Drawing.Point(20, 383);
      this.lblLocalidadOrigen.Name = "lblLocalidadOrigen";
      this.lblLocalidadOrigen.Text = "Localidad origen";
      // 
      // txtLocalidadOrigen
      // 
      this.txtLocalidadOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtLocalidadOrigen.Decimales = 0;
      this.txtLocalidadOrigen.Location = new System.Drawing.Point(150, 380);
      this.txtLocalidadOrigen.MaxLength = 10;
      this.txtLocalidadOrigen.Name = "txtLocalidadOrigen";
      this.txtLocalidadOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtLocalidadOrigen.TabIndex = 9;
      this.txtLocalidadOrigen.TipoDato = "S";
      this.txtLocalidadOrigen.Valor = "";
      // 
      // lblMunicipioOrigen
      // 
      this.lblMunicipioOrigen.AutoSize = true;
      this.lblMunicipioOrigen.Location = new System.Drawing.Point(20, 409);
      this.lblMunicipioOrigen.Name = "lblMunicipioOrigen";
      this.lblMunicipioOrigen.Text = "Municipio origen";
      // 
      // txtMunicipioOrigen
      // 
      this.txtMunicipioOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMunicipioOrigen.Decimales = 0;
      this.txtMunicipioOrigen.Location = new System.Drawing.Point(150, 406);
      this.txtMunicipioOrigen.MaxLength = 10;
      this.txtMunicipioOrigen.Name = "txtMunicipioOrigen";
      this.txtMunicipioOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtMunicipioOrigen.TabIndex = 10;
      this.txtMunicipioOrigen.TipoDato = "S";
      this.txtMunicipioOrigen.Valor = "";
      // 
      // lblEstadoOrigen
      // 
      this.lblEstadoOrigen.AutoSize = true;
      this.lblEstadoOrigen.Location = new System.Drawing.Point(20, 435);
      this.lblEstadoOrigen.Name = "lblEstadoOrigen";
      this.lblEstadoOrigen.Text = "Estado origen";
      // 
      // txtEstadoOrigen
      // 
      this.txtEstadoOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEstadoOrigen.Decimales = 0;
      this.txtEstadoOrigen.Location = new System.Drawing.Point(150, 432);
      this.txtEstadoOrigen.MaxLength = 3;
      this.txtEstadoOrigen.Name = "txtEstadoOrigen";
      this.txtEstadoOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtEstadoOrigen.TabIndex = 11;
      this.txtEstadoOrigen.TipoDato = "S";
      this.txtEstadoOrigen.Valor = "";
      this.txtEstadoOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.txtEstadoOrigen_Validating);
      // 
      // lblPaisOrigen
      // 
      this.lblPaisOrigen.AutoSize = true;
      this.lblPaisOrigen.Location = new System.Drawing.Point(20, 461);
      this.lblPaisOrigen.Name = "lblPaisOrigen";
      this.lblPaisOrigen.Text = "País origen";
      // 
      // txtPaisOrigen
      // 
      this.txtPaisOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPaisOrigen.Decimales = 0;
      this.txtPaisOrigen.Location = new System.Drawing.Point(150, 458);
      this.txtPaisOrigen.MaxLength = 3;
      this.txtPaisOrigen.Name = "txtPaisOrigen";
      this.txtPaisOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtPaisOrigen.TabIndex = 12;
      this.txtPaisOrigen.TipoDato = "S";
      this.txtPaisOrigen.Valor = "";
      this.txtPaisOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaisOrigen_Validating);
      // 
      // lblCodigoPostalOrigen
      // 
      this.lblCodigoPostalOrigen.AutoSize = true;
      this.lblCodigoPostalOrigen.Location = new System.Drawing.Point(20, 487);
      this.lblCodigoPostalOrigen.Name = "lblCodigoPostalOrigen";
      this.lblCodigoPostalOrigen.Text = "Código postal origen";
      // 
      // txtCodigoPostalOrigen
      // 
      this.txtCodigoPostalOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigoPostalOrigen.Decimales = 0;
      this.txtCodigoPostalOrigen.Location = new System.Drawing.Point(150, 484);
      this.txtCodigoPostalOrigen.MaxLength = 5;
      this.txtCodigoPostalOrigen.Name = "txtCodigoPostalOrigen";
      this.txtCodigoPostalOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtCodigoPostalOrigen.TabIndex = 13;
      this.txtCodigoPostalOrigen.TipoDato = "S";
      this.txtCodigoPostalOrigen.Valor = "";
      this.txtCodigoPostalOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoPostalOrigen_Validating);
      // 
      // lblReferenciaOrigen
      // 
      this.lblReferenciaOrigen.AutoSize = true;
      this.lblReferenciaOrigen.Location = new System.Drawing.Point(20, 513);
      this.lblReferenciaOrigen.Name = "lblReferenciaOrigen";
      this.lblReferenciaOrigen.Text = "Referencia origen";
      // 
      // txtReferenciaOrigen
      // 
      this.txtReferenciaOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtReferenciaOrigen.Decimales = 0;
      this.txtReferenciaOrigen.Location = new System.Drawing.Point(150, 510);
      this.txtReferenciaOrigen.MaxLength = 255;
      this.txtReferenciaOrigen.Name = "txtReferenciaOrigen";
      this.txtReferenciaOrigen.Size = new System.Drawing.Size(270, 21);
      this.txtReferenciaOrigen.TabIndex = 14;
      this.txtReferenciaOrigen.TipoDato = "S";
      this.txtReferenciaOrigen.Valor = "";
      // 
      // lblDistancia
      // 
      this.lblDistancia.AutoSize = true;
      this.lblDistancia.Location = new System.Drawing.Point(460, 175);
      this.lblDistancia.Name = "lblDistancia";
      this.lblDistancia.Text = "Distancia recorrida";
      // 
      // txtDistancia
      // 
      this.txtDistancia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDistancia.Decimales = 2;
      this.txtDistancia.Location = new System.Drawing.Point(590, 172);
      this.txtDistancia.MaxLength = 255;
      this.txtDistancia.Name = "txtDistancia";
      this.txtDistancia.Size = new System.Drawing.Size(120, 21);
      this.txtDistancia.TabIndex = 15;
      this.txtDistancia.TipoDato = "D";
      this.txtDistancia.Valor = "";
      // 
      // lblRFCDestino
      // 
      this.lblRFCDestino.AutoSize = true;
      this.lblRFCDestino.Location = new System.Drawing.Point(460, 201);
      this.lblRFCDestino.Name = "lblRFCDestino";
      this.lblRFCDestino.Text = "RFC destino";
      // 
      // txtRFCDestino
      // 
      this.txtRFCDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtRFCDestino.Decimales = 0;
      this.txtRFCDestino.Location = new System.Drawing.Point(590, 198);
      this.txtRFCDestino.MaxLength = 13;
      this.txtRFCDestino.Name = "txtRFCDestino";
      this.txtRFCDestino.Size = new System.Drawing.Size(270, 21);
      this.txtRFCDestino.TabIndex = 16;
      this.txtRFCDestino.TipoDato = "S";
      this.txtRFCDestino.Valor = "";
      this.txtRFCDestino.Validating += new System.ComponentModel.CancelEventHandler(this.txtRFCDestino_Validating);
      // 
      // lblNombreDestino
      // 
      this.lblNombreDestino.AutoSize = true;
      this.lblNombreDestino.Location = new System.Drawing.Point(460, 227);
      this.lblNombreDestino.Name = "lblNombreDestino";
      this.lblNombreDestino.Text = "Nombre destino";
      // 
      // txtNombreDestino
      // 
      this.txtNombreDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNombreDestino.Decimales = 0;
      this.txtNombreDestino.Location = new System.Drawing.Point(590, 224);
      this.txtNombreDestino.MaxLength = 255;
      this.txtNombreDestino.Name = "txtNombreDestino";
      this.txtNombreDestino.Size = new System.Drawing.Size(270, 21);
      this.txtNombreDestino.TabIndex = 17;
      this.txtNombreDestino.TipoDato = "S";
      this.txtNombreDestino.Valor = "";
      // 
      // lblCalleDestino
      // 
      this.lblCalleDestino.AutoSize = true;
      this.lblCalleDestino.Location = new System.Drawing.Point(460, 253);
      this.lblCalleDestino.Name = "lblCalleDestino";
      this.lblCalleDestino.Text = "Calle destino";
      // 
      // txtCalleDestino
      // 
      this.txtCalleDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCalleDestino.Decimales = 0;
      this.txtCalleDestino.Location = new System.Drawing.Point(590, 250);
      this.txtCalleDestino.MaxLength = 255;
      this.txtCalleDestino.Name = "txtCalleDestino";
      this.txtCalleDestino.Size = new System.Drawing.Size(270, 21);
      this.txtCalleDestino.TabIndex = 18;
      this.txtCalleDestino.TipoDato = "S";
      this.txtCalleDestino.Valor = "";
      // 
      // lblNumExtDestino
      // 
      this.lblNumExtDestino.AutoSize = true;
      this.lblNumExtDestino.Location = new System.Drawing.Point(460, 279);
      this.lblNumExtDestino.Name = "lblNumExtDestino";
      this.lblNumExtDestino.Text = "Núm. ext. destino";
      // 
      // txtNumExtDestino
      // 
      this.txtNumExtDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumExtDestino.Decimales = 0;
      this.txtNumExtDestino.Location = new System.Drawing.Point(590, 276);
      this.txtNumExtDestino.MaxLength = 45;
      this.txtNumExtDestino.Name = "txtNumExtDestino";
      this.txtNumExtDestino.Size = new System.Drawing.Size(270, 21);
      this.txtNumExtDestino.TabIndex = 19;
      this.txtNumExtDestino.TipoDato = "S";
      this.txtNumExtDestino.Valor = "";
      // 
      // lblNumIntDestino
      // 
      this.lblNumIntDestino.AutoSize = true;
      this.lblNumIntDestino.Location = new System.Drawing.Point(460, 305);
      this.lblNumIntDestino.Name = "lblNumIntDestino";
      this.lblNumIntDestino.Text = "Núm. int. destino";
      // 
      // txtNumIntDestino
      // 
      this.txtNumIntDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumIntDestino.Decimales = 0;
      this.txtNumIntDestino.Location = new System.Drawing.Point(590, 302);
      this.txtNumIntDestino.MaxLength = 45;
      this.txtNumIntDestino.Name = "txtNumIntDestino";
      this.txtNumIntDestino.Size = new System.Drawing.Size(270, 21);
      this.txtNumIntDestino.TabIndex = 20;
      this.txtNumIntDestino.TipoDato = "S";
      this.txtNumIntDestino.Valor = "";
      // 
      // lblColoniaDestino
      // 
      this.lblColoniaDestino.AutoSize = true;
      this.lblColoniaDestino.Location = new System.Drawing.Point(460, 331);
      this.lblColoniaDestino.Name = "lblColoniaDestino";
      this.lblColoniaDestino.Text = "Colonia destino";
      // 
      // txtColoniaDestino
      // 
      this.txtColoniaDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtColoniaDestino.Decimales = 0;
      this.txtColoniaDestino.Location = new System.Drawing.Point(590, 328);
      this.txtColoniaDestino.MaxLength = 10;
      this.txtColoniaDestino.Name = "txtColoniaDestino";
      this.txtColoniaDestino.Size = new System.Drawing.Size(270, 21);
      this.txtColoniaDestino.TabIndex = 21;
      this.txtColoniaDestino.TipoDato = "S";
      this.txtColoniaDestino.Valor = "";
      // 
      // lblLocalidadDestino
      // 
      this.lblLocalidadDestino.AutoSize = true;
      this.lblLocalidadDestino.Location = new System.Drawing.Point(460, 357);
      this.lblLocalidadDestino.Name = "lblLocalidadDestino";
      this.lblLocalidadDestino.Text = "Localidad destino";
      // 
      // txtLocalidadDestino
      // 
      this.txtLocalidadDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtLocalidadDestino.Decimales = 0;
      this.txtLocalidadDestino.Location = new System.Drawing.Point(590, 354);
      this.txtLocalidadDestino.MaxLength = 10;
      this.txtLocalidadDestino.Name = "txtLocalidadDestino";
      this.txtLocalidadDestino.Size = new System.Drawing.Size(270, 21);
      this.txtLocalidadDestino.TabIndex = 22;
      this.txtLocalidadDestino.TipoDato = "S";
      this.txtLocalidadDestino.Valor = "";
      // 
      // lblMunicipioDestino
      // 
      this.lblMunicipioDestino.AutoSize = true;
      this.lblMunicipioDestino.Location = new System.Drawing.Point(460, 383);
      this.lblMunicipioDestino.Name = "lblMunicipioDestino";
      this.lblMunicipioDestino.Text = "Municipio destino";
      // 
      // txtMunicipioDestino
      // 
      this.txtMunicipioDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtMunicipioDestino.Decimales = 0;
      this.txtMunicipioDestino.Location = new System.Drawing.Point(590, 380);
      this.txtMunicipioDestino.MaxLength = 10;
      this.txtMunicipioDestino.Name = "txtMunicipioDestino";
      this.txtMunicipioDestino.Size = new System.Drawing.Size(270, 21);
      this.txtMunicipioDestino.TabIndex = 23;
      this.txtMunicipioDestino.TipoDato = "S";
      this.txtMunicipioDestino.Valor = "";
      // 
      // lblEstadoDestino
      // 
      this.lblEstadoDestino.AutoSize = true;
      this.lblEstadoDestino.Location = new System.Drawing.Point(460, 409);
      this.lblEstadoDestino.Name = "lblEstadoDestino";
      this.lblEstadoDestino.Text = "Estado destino";
      // 
      // txtEstadoDestino
      // 
      this.txtEstadoDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtEstadoDestino.Decimales = 0;
      this.txtEstadoDestino.Location = new System.Drawing.Point(590, 406);
      this.txtEstadoDestino.MaxLength = 3;
      this.txtEstadoDestino.Name = "txtEstadoDestino";
      this.txtEstadoDestino.Size = new System.Drawing.Size(270, 21);
      this.txtEstadoDestino.TabIndex = 24;
      this.txtEstadoDestino.TipoDato = "S";
      this.txtEstadoDestino.Valor = "";
      this.txtEstadoDestino.Validating += new System.ComponentModel.CancelEventHandler(this.txtEstadoDestino_Validating);
      // 
      // lblPaisDestino
      // 
      this.lblPaisDestino.AutoSize = true;
      this.lblPaisDestino.Location = new System.Drawing.Point(460, 435);
      this.lblPaisDestino.Name = "lblPaisDestino";
      this.lblPaisDestino.Text = "País destino";
      // 
      // txtPaisDestino
      // 
      this.txtPaisDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPaisDestino.Decimales = 0;
      this.txtPaisDestino.Location = new System.Drawing.Point(590, 432);
      this.txtPaisDestino.MaxLength = 3;
      this.txtPaisDestino.Name = "txtPaisDestino";
      this.txtPaisDestino.Size = new System.Drawing.Size(270, 21);
      this.txtPaisDestino.TabIndex = 25;
      this.txtPaisDestino.TipoDato = "S";
      this.txtPaisDestino.Valor = "";
      this.txtPaisDestino.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaisDestino_Validating);
      // 
      // lblCodigoPostalDestino
      // 
      this.lblCodigoPostalDestino.AutoSize = true;
      this.lblCodigoPostalDestino.Location = new System.Drawing.Point(460, 461);
      this.lblCodigoPostalDestino.Name = "lblCodigoPostalDestino";
      this.lblCodigoPostalDestino.Text = "Código postal destino";
      // 
      // txtCodigoPostalDestino
      // 
      this.txtCodigoPostalDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCodigoPostalDestino.Decimales = 0;
      this.txtCodigoPostalDestino.Location = new System.Drawing.Point(590, 458);
      this.txtCodigoPostalDestino.MaxLength = 5;
      this.txtCodigoPostalDestino.Name = "txtCodigoPostalDestino";
      this.txtCodigoPostalDestino.Size = new System.Drawing.Size(270, 21);
      this.txtCodigoPostalDestino.TabIndex = 26;
      this.txtCodigoPostalDestino.TipoDato = "S";
      this.txtCodigoPostalDestino.Valor = "";
      this.txtCodigoPostalDestino.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoPostalDestino_Validating);
      // 
      // lblReferenciaDestino
      // 
      this.lblReferenciaDestino.AutoSize = true;
      this.lblReferenciaDestino.Location = new System.Drawing.Point(460, 487);
      this.lblReferenciaDestino.Name = "lblReferenciaDestino";
      this.lblReferenciaDestino.Text = "Referencia destino";
      // 
      // txtReferenciaDestino
      // 
      this.txtReferenciaDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtReferenciaDestino.Decimales = 0;
      this.txtReferenciaDestino.Location = new System.Drawing.Point(590, 484);
      this.txtReferenciaDestino.MaxLength = 255;
      this.txtReferenciaDestino.Name = "txtReferenciaDestino";
      this.txtReferenciaDestino.Size = new System.Drawing.Size(270, 21);
      this.txtReferenciaDestino.TabIndex = 27;
      this.txtReferenciaDestino.TipoDato = "S";
      this.txtReferenciaDestino.Valor = "";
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
      this.rPageInicio.Text = "Ubicaciones";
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
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 556);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(900, 24);
      // 
      // Ubicaciones
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(900, 580);
      this.Controls.Add(this.txtCodigo);
      this.Controls.Add(this.lblCodigo);
      this.Controls.Add(this.txtDescripcion);
      this.Controls.Add(this.lblDescripcion);
      this.Controls.Add(this.txtRFCOrigen);
      this.Controls.Add(this.lblRFCOrigen);
      this.Controls.Add(this.txtNombreOrigen);
      this.Controls.Add(this.lblNombreOrigen);
      this.Controls.Add(this.txtCalleOrigen);
      this.Controls.Add(this.lblCalleOrigen);
      this.Controls.Add(this.txtNumExtOrigen);
      this.Controls.Add(this.lblNumExtOrigen);
      this.Controls.Add(this.txtNumIntOrigen);
      this.Controls.Add(this.lblNumIntOrigen);
      this.Controls.Add(this.txtColoniaOrigen);
      this.Controls.Add(this.lblColoniaOrigen);
      this.Controls.Add(this.txtLocalidadOrigen);
      this.Controls.Add(this.lblLocalidadOrigen);
      this.Controls.Add(this.txtMunicipioOrigen);
      this.Controls.Add(this.lblMunicipioOrigen);
      this.Controls.Add(this.txtEstadoOrigen);
      this.Controls.Add(this.lblEstadoOrigen);
      this.Controls.Add(this.txtPaisOrigen);
      this.Controls.Add(this.lblPaisOrigen);
      this.Controls.Add(this.txtCodigoPostalOrigen);
      this.Controls.Add(this.lblCodigoPostalOrigen);
      this.Controls.Add(this.txtReferenciaOrigen);
      this.Controls.Add(this.lblReferenciaOrigen);
      this.Controls.Add(this.txtDistancia);
      this.Controls.Add(this.lblDistancia);
      this.Controls.Add(this.txtRFCDestino);
      this.Controls.Add(this.lblRFCDestino);
      this.Controls.Add(this.txtNombreDestino);
      this.Controls.Add(this.lblNombreDestino);
      this.Controls.Add(this.txtCalleDestino);
      this.Controls.Add(this.lblCalleDestino);
      this.Controls.Add(this.txtNumExtDestino);
      this.Controls.Add(this.lblNumExtDestino);
      this.Controls.Add(this.txtNumIntDestino);
      this.Controls.Add(this.lblNumIntDestino);
      this.Controls.Add(this.txtColoniaDestino);
      this.Controls.Add(this.lblColoniaDestino);
      this.Controls.Add(this.txtLocalidadDestino);
      this.Controls.Add(this.lblLocalidadDestino);
      this.Controls.Add(this.txtMunicipioDestino);
      this.Controls.Add(this.lblMunicipioDestino);
      this.Controls.Add(this.txtEstadoDestino);
      this.Controls.Add(this.lblEstadoDestino);
      this.Controls.Add(this.txtPaisDestino);
      this.Controls.Add(this.lblPaisDestino);
      this.Controls.Add(this.txtCodigoPostalDestino);
      this.Controls.Add(this.lblCodigoPostalDestino);
      this.Controls.Add(this.txtReferenciaDestino);
      this.Controls.Add(this.lblReferenciaDestino);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonCtrl);
      this.Name = "Ubicaciones";
      this.Ribbon = this.ribbonCtrl;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Ubicaciones";
      this.Load += new System.EventHandler(this.Ubicaciones_Load);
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
    private System.Windows.Forms.Label lblRFCOrigen;
    private JALRATO.txtBox txtRFCOrigen;
    private System.Windows.Forms.Label lblNombreOrigen;
    private JALRATO.txtBox txtNombreOrigen;
    private System.Windows.Forms.Label lblCalleOrigen;
    private JALRATO.txtBox txtCalleOrigen;
    private System.Windows.Forms.Label lblNumExtOrigen;
    private JALRATO.txtBox txtNumExtOrigen;
    private System.Windows.Forms.Label lblNumIntOrigen;
    private JALRATO.txtBox txtNumIntOrigen;
    private System.Windows.Forms.Label lblColoniaOrigen;
    private JALRATO.txtBox txtColoniaOrigen;
    private System.Windows.Forms.Label lblLocalidadOrigen;
    private JALRATO.txtBox txtLocalidadOrigen;
    private System.Windows.Forms.Label lblMunicipioOrigen;
    private JALRATO.txtBox txtMunicipioOrigen;
    private System.Windows.Forms.Label lblEstadoOrigen;
    private JALRATO.txtBox txtEstadoOrigen;
    private System.Windows.Forms.Label lblPaisOrigen;
    private JALRATO.txtBox txtPaisOrigen;
    private System.Windows.Forms.Label lblCodigoPostalOrigen;
    private JALRATO.txtBox txtCodigoPostalOrigen;
    private System.Windows.Forms.Label lblReferenciaOrigen;
    private JALRATO.txtBox txtReferenciaOrigen;
    private System.Windows.Forms.Label lblDistancia;
    private JALRATO.txtBox txtDistancia;
    private System.Windows.Forms.Label lblRFCDestino;
    private JALRATO.txtBox txtRFCDestino;
    private System.Windows.Forms.Label lblNombreDestino;
    private JALRATO.txtBox txtNombreDestino;
    private System.Windows.Forms.Label lblCalleDestino;
    private JALRATO.txtBox txtCalleDestino;
    private System.Windows.Forms.Label lblNumExtDestino;
    private JALRATO.txtBox txtNumExtDestino;
    private System.Windows.Forms.Label lblNumIntDestino;
    private JALRATO.txtBox txtNumIntDestino;
    private System.Windows.Forms.Label lblColoniaDestino;
    private JALRATO.txtBox txtColoniaDestino;
    private System.Windows.Forms.Label lblLocalidadDestino;
    private JALRATO.txtBox txtLocalidadDestino;
    private System.Windows.Forms.Label lblMunicipioDestino;
    private JALRATO.txtBox txtMunicipioDestino;
    private System.Windows.Forms.Label lblEstadoDestino;
    private JALRATO.txtBox txtEstadoDestino;
    private System.Windows.Forms.Label lblPaisDestino;
    private JALRATO.txtBox txtPaisDestino;
    private System.Windows.Forms.Label lblCodigoPostalDestino;
    private JALRATO.txtBox txtCodigoPostalDestino;
    private System.Windows.Forms.Label lblReferenciaDestino;
    private JALRATO.txtBox txtReferenciaDestino;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
    private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
  }
}
