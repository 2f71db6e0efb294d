namespace DrariNex.Capturas
{
    partial class DatosAduanas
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
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkImportacion = new System.Windows.Forms.CheckBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.lblPedimento = new System.Windows.Forms.Label();
            this.txtPedimento = new JALRATO.txtBox();
            this.lblDatosPedimento = new System.Windows.Forms.Label();
            this.txtDatosPedimento = new JALRATO.txtBox();
            this.lblMercancia = new System.Windows.Forms.Label();
            this.txtMercancia = new JALRATO.txtBox();
            this.lblLlegadas = new System.Windows.Forms.Label();
            this.txtLlegadas = new JALRATO.txtBox();
            this.lblOrigen = new System.Windows.Forms.Label();
            this.txtOrigen = new JALRATO.txtBox();
            this.lblGuia = new System.Windows.Forms.Label();
            this.txtGuia = new JALRATO.txtBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.txtReferencia = new JALRATO.txtBox();
            this.lblConocimiento = new System.Windows.Forms.Label();
            this.txtConocimiento = new JALRATO.txtBox();
            this.lblFactura = new System.Windows.Forms.Label();
            this.txtFactura = new JALRATO.txtBox();
            this.lblFraccion = new System.Windows.Forms.Label();
            this.txtFraccion = new JALRATO.txtBox();
            this.lblOtros = new System.Windows.Forms.Label();
            this.txtOtros = new JALRATO.txtBox();
            this.lblBultos = new System.Windows.Forms.Label();
            this.txtBultos = new JALRATO.txtBox();
            this.lblPeso = new System.Windows.Forms.Label();
            this.txtPeso = new JALRATO.txtBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new JALRATO.txtBox();
            this.lblGastos = new System.Windows.Forms.Label();
            this.txtGastos = new JALRATO.txtBox();
            this.lblImporteOtros = new System.Windows.Forms.Label();
            this.txtImporteOtros = new JALRATO.txtBox();
            this.lblHonorarios = new System.Windows.Forms.Label();
            this.txtHonorarios = new JALRATO.txtBox();
            this.lblServicios = new System.Windows.Forms.Label();
            this.txtServicios = new JALRATO.txtBox();
            this.lblIVA = new System.Windows.Forms.Label();
            this.txtIVA = new JALRATO.txtBox();
            this.lblAnticipos = new System.Windows.Forms.Label();
            this.txtAnticipos = new JALRATO.txtBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.txtSubtotal = new JALRATO.txtBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new JALRATO.txtBox();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.txtSaldo = new JALRATO.txtBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chkImportacion
            // 
            this.chkImportacion.AutoSize = true;
            this.chkImportacion.Location = new System.Drawing.Point(150, 17);
            this.chkImportacion.Text = "Importación";
            this.chkImportacion.UseVisualStyleBackColor = true;
            this.chkImportacion.Name = "chkImportacion";
            this.chkImportacion.TabIndex = 1;
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(20, 44);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(150, 41);
            this.dtFecha.Size = new System.Drawing.Size(120, 21);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.TabIndex = 2;
            // 
            // lblPedimento
            // 
            this.lblPedimento.AutoSize = true;
            this.lblPedimento.Location = new System.Drawing.Point(20, 70);
            this.lblPedimento.Name = "lblPedimento";
            this.lblPedimento.Text = "Pedimento";
            // 
            // txtPedimento
            // 
            this.txtPedimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedimento.Decimales = 0;
            this.txtPedimento.Location = new System.Drawing.Point(150, 67);
            this.txtPedimento.MaxLength = 255;
            this.txtPedimento.Size = new System.Drawing.Size(200, 21);
            this.txtPedimento.TipoDato = "S";
            this.txtPedimento.Valor = "";
            this.txtPedimento.Name = "txtPedimento";
            this.txtPedimento.TabIndex = 3;
            // 
            // lblDatosPedimento
            // 
            this.lblDatosPedimento.AutoSize = true;
            this.lblDatosPedimento.Location = new System.Drawing.Point(20, 96);
            this.lblDatosPedimento.Name = "lblDatosPedimento";
            this.lblDatosPedimento.Text = "Datos del pedimento";
            // 
            // txtDatosPedimento
            // 
            this.txtDatosPedimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDatosPedimento.Decimales = 0;
            this.txtDatosPedimento.Location = new System.Drawing.Point(150, 93);
            this.txtDatosPedimento.MaxLength = 255;
            this.txtDatosPedimento.Size = new System.Drawing.Size(200, 21);
            this.txtDatosPedimento.TipoDato = "S";
            this.txtDatosPedimento.Valor = "";
            this.txtDatosPedimento.Name = "txtDatosPedimento";
            this.txtDatosPedimento.TabIndex = 4;
            // 
            // lblMercancia
            // 
            this.lblMercancia.AutoSize = true;
            this.lblMercancia.Location = new System.Drawing.Point(20, 122);
            this.lblMercancia.Name = "lblMercancia";
            this.lblMercancia.Text = "Mercancía";
            // 
            // txtMercancia
            // 
            this.txtMercancia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMercancia.Decimales = 0;
            this.txtMercancia.Location = new System.Drawing.Point(150, 119);
            this.txtMercancia.MaxLength = 255;
            this.txtMercancia.Size = new System.Drawing.Size(200, 21);
            this.txtMercancia.TipoDato = "S";
            this.txtMercancia.Valor = "";
            this.txtMercancia.Name = "txtMercancia";
            this.txtMercancia.TabIndex = 5;
            // 
            // lblLlegadas
            // 
            this.lblLlegadas.AutoSize = true;
            this.lblLlegadas.Location = new System.Drawing.Point(20, 148);
            this.lblLlegadas.Name = "lblLlegadas";
            this.lblLlegadas.Text = "Llegadas";
            // 
            // txtLlegadas
            // 
            this.txtLlegadas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLlegadas.Decimales = 0;
            this.txtLlegadas.Location = new System.Drawing.Point(150, 145);
            this.txtLlegadas.MaxLength = 255;
            this.txtLlegadas.Size = new System.Drawing.Size(200, 21);
            this.txtLlegadas.TipoDato = "S";
            this.txtLlegadas.Valor = "";
            this.txtLlegadas.Name = "txtLlegadas";
            this.txtLlegadas.TabIndex = 6;
            // 
            // lblOrigen
            // 
            this.lblOrigen.AutoSize = true;
            this.lblOrigen.Location = new System.Drawing.Point(20, 174);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Text = "Origen";
            // 
            // txtOrigen
            // 
            this.txtOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrigen.Decimales = 0;
            this.txtOrigen.Location = new System.Drawing.Point(150, 171);
            this.txtOrigen.MaxLength = 255;
            this.txtOrigen.Size = new System.Drawing.Size(200, 21);
            this.txtOrigen.TipoDato = "S";
            this.txtOrigen.Valor = "";
            this.txtOrigen.Name = "txtOrigen";
            this.txtOrigen.TabIndex = 7;
            // 
            // lblGuia
            // 
            this.lblGuia.AutoSize = true;
            this.lblGuia.Location = new System.Drawing.Point(20, 200);
            this.lblGuia.Name = "lblGuia";
            this.lblGuia.Text = "Guía";
            // 
            // txtGuia
            // 
            this.txtGuia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGuia.Decimales = 0;
            this.txtGuia.Location = new System.Drawing.Point(150, 197);
            this.txtGuia.MaxLength = 255;
            this.txtGuia.Size = new System.Drawing.Size(200, 21);
            this.txtGuia.TipoDato = "S";
            this.txtGuia.Valor = "";
            this.txtGuia.Name = "txtGuia";
            this.txtGuia.TabIndex = 8;
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(20, 226);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Text = "Referencia";
            // 
            // txtReferencia
            // 
            this.txtReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Decimales = 0;
            this.txtReferencia.Location = new System.Drawing.Point(150, 223);
            this.txtReferencia.MaxLength = 255;
            this.txtReferencia.Size = new System.Drawing.Size(200, 21);
            this.txtReferencia.TipoDato = "S";
            this.txtReferencia.Valor = "";
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.TabIndex = 9;
            // 
            // lblConocimiento
            // 
            this.lblConocimiento.AutoSize = true;
            this.lblConocimiento.Location = new System.Drawing.Point(20, 252);
            this.lblConocimiento.Name = "lblConocimiento";
            this.lblConocimiento.Text = "Conocimiento";
            // 
            // txtConocimiento
            // 
            this.txtConocimiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConocimiento.Decimales = 0;
            this.txtConocimiento.Location = new System.Drawing.Point(150, 249);
            this.txtConocimiento.MaxLength = 255;
            this.txtConocimiento.Size = new System.Drawing.Size(200, 21);
            this.txtConocimiento.TipoDato = "S";
            this.txtConocimiento.Valor = "";
            this.txtConocimiento.Name = "txtConocimiento";
            this.txtConocimiento.TabIndex = 10;
            // 
            // lblFactura
            // 
            this.lblFactura.AutoSize = true;
            this.lblFactura.Location = new System.Drawing.Point(20, 278);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Text = "Factura";
            // 
            // txtFactura
            // 
            this.txtFactura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactura.Decimales = 0;
            this.txtFactura.Location = new System.Drawing.Point(150, 275);
            this.txtFactura.MaxLength = 255;
            this.txtFactura.Size = new System.Drawing.Size(200, 21);
            this.txtFactura.TipoDato = "S";
            this.txtFactura.Valor = "";
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.TabIndex = 11;
            // 
            // lblFraccion
            // 
            this.lblFraccion.AutoSize = true;
            this.lblFraccion.Location = new System.Drawing.Point(20, 304);
            this.lblFraccion.Name = "lblFraccion";
            this.lblFraccion.Text = "Fracción";
            // 
            // txtFraccion
            // 
            this.txtFraccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFraccion.Decimales = 0;
            this.txtFraccion.Location = new System.Drawing.Point(150, 301);
            this.txtFraccion.MaxLength = 255;
            this.txtFraccion.Size = new System.Drawing.Size(200, 21);
            this.txtFraccion.TipoDato = "S";
            this.txtFraccion.Valor = "";
            this.txtFraccion.Name = "txtFraccion";
            this.txtFraccion.TabIndex = 12;
            // 
            // lblOtros
            // 
            this.lblOtros.AutoSize = true;
            this.lblOtros.Location = new System.Drawing.Point(20, 330);
            this.lblOtros.Name = "lblOtros";
            this.lblOtros.Text = "Otros";
            // 
            // txtOtros
            // 
            this.txtOtros.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtros.Decimales = 0;
            this.txtOtros.Location = new System.Drawing.Point(150, 327);
            this.txtOtros.MaxLength = 255;
            this.txtOtros.Size = new System.Drawing.Size(200, 21);
            this.txtOtros.TipoDato = "S";
            this.txtOtros.Valor = "";
            this.txtOtros.Name = "txtOtros";
            this.txtOtros.TabIndex = 13;
            // 
            // lblBultos
            // 
            this.lblBultos.AutoSize = true;
            this.lblBultos.Location = new System.Drawing.Point(400, 18);
            this.lblBultos.Name = "lblBultos";
            this.lblBultos.Text = "Bultos";
            // 
            // txtBultos
            // 
            this.txtBultos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBultos.Decimales = 0;
            this.txtBultos.Location = new System.Drawing.Point(530, 15);
            this.txtBultos.MaxLength = 255;
            this.txtBultos.Size = new System.Drawing.Size(120, 21);
            this.txtBultos.TipoDato = "I";
            this.txtBultos.Valor = "";
            this.txtBultos.Name = "txtBultos";
            this.txtBultos.TabIndex = 14;
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.Location = new System.Drawing.Point(400, 44);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Text = "Peso";
            // 
            // txtPeso
            // 
            this.txtPeso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPeso.Decimales = 2;
            this.txtPeso.Location = new System.Drawing.Point(530, 41);
            this.txtPeso.MaxLength = 255;
            this.txtPeso.Size = new System.Drawing.Size(120, 21);
            this.txtPeso.TipoDato = "D";
            this.txtPeso.Valor = "";
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.TabIndex = 15;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(400, 70);
            this.lblValor.Name = "lblValor";
            this.lblValor.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValor.Decimales = 2;
            this.txtValor.Location = new System.Drawing.Point(530, 67);
            this.txtValor.MaxLength = 255;
            this.txtValor.Size = new System.Drawing.Size(120, 21);
            this.txtValor.TipoDato = "D";
            this.txtValor.Valor = "";
            this.txtValor.Name = "txtValor";
            this.txtValor.TabIndex = 16;
            // 
            // lblGastos
            // 
            this.lblGastos.AutoSize = true;
            this.lblGastos.Location = new System.Drawing.Point(400, 96);
            this.lblGastos.Name = "lblGastos";
            this.lblGastos.Text = "Gastos";
            // 
            // txtGastos
            // 
            this.txtGastos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGastos.Decimales = 2;
            this.txtGastos.Location = new System.Drawing.Point(530, 93);
            this.txtGastos.MaxLength = 255;
            this.txtGastos.Size = new System.Drawing.Size(120, 21);
            this.txtGastos.TipoDato = "D";
            this.txtGastos.Valor = "";
            this.txtGastos.Name = "txtGastos";
            this.txtGastos.TabIndex = 17;
            // 
            // lblImporteOtros
            // 
            this.lblImporteOtros.AutoSize = true;
            this.lblImporteOtros.Location = new System.Drawing.Point(400, 122);
            this.lblImporteOtros.Name = "lblImporteOtros";
            this.lblImporteOtros.Text = "Importe otros";
            // 
            // txtImporteOtros
            // 
            this.txtImporteOtros.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImporteOtros.Decimales = 2;
            this.txtImporteOtros.Location = new System.Drawing.Point(530, 119);
            this.txtImporteOtros.MaxLength = 255;
            this.txtImporteOtros.Size = new System.Drawing.Size(120, 21);
            this.txtImporteOtros.TipoDato = "D";
            this.txtImporteOtros.Valor = "";
            this.txtImporteOtros.Name = "txtImporteOtros";
            this.txtImporteOtros.TabIndex = 18;
            // 
            // lblHonorarios
            // 
            this.lblHonorarios.AutoSize = true;
            this.lblHonorarios.Location = new System.Drawing.Point(400, 148);
            this.lblHonorarios.Name = "lblHonorarios";
            this.lblHonorarios.Text = "Honorarios";
            // 
            // txtHonorarios
            // 
            this.txtHonorarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHonorarios.Decimales = 2;
            this.txtHonorarios.Location = new System.Drawing.Point(530, 145);
            this.txtHonorarios.MaxLength = 255;
            this.txtHonorarios.Size = new System.Drawing.Size(120, 21);
            this.txtHonorarios.TipoDato = "D";
            this.txtHonorarios.Valor = "";
            this.txtHonorarios.Leave += new System.EventHandler(this.importe_Leave);
            this.txtHonorarios.Name = "txtHonorarios";
            this.txtHonorarios.TabIndex = 19;
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(400, 174);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Text = "Servicios";
            // 
            // txtServicios
            // 
            this.txtServicios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtServicios.Decimales = 2;
            this.txtServicios.Location = new System.Drawing.Point(530, 171);
            this.txtServicios.MaxLength = 255;
            this.txtServicios.Size = new System.Drawing.Size(120, 21);
            this.txtServicios.TipoDato = "D";
            this.txtServicios.Valor = "";
            this.txtServicios.Leave += new System.EventHandler(this.importe_Leave);
            this.txtServicios.Name = "txtServicios";
            this.txtServicios.TabIndex = 20;
            // 
            // lblIVA
            // 
            this.lblIVA.AutoSize = true;
            this.lblIVA.Location = new System.Drawing.Point(400, 200);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Text = "IVA";
            // 
            // txtIVA
            // 
            this.txtIVA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIVA.Decimales = 2;
            this.txtIVA.Location = new System.Drawing.Point(530, 197);
            this.txtIVA.MaxLength = 255;
            this.txtIVA.Size = new System.Drawing.Size(120, 21);
            this.txtIVA.TipoDato = "D";
            this.txtIVA.Valor = "";
            this.txtIVA.Leave += new System.EventHandler(this.importe_Leave);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.TabIndex = 21;
            // 
            // lblAnticipos
            // 
            this.lblAnticipos.AutoSize = true;
            this.lblAnticipos.Location = new System.Drawing.Point(400, 226);
            this.lblAnticipos.Name = "lblAnticipos";
            this.lblAnticipos.Text = "Anticipos";
            // 
            // txtAnticipos
            // 
            this.txtAnticipos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnticipos.Decimales = 2;
            this.txtAnticipos.Location = new System.Drawing.Point(530, 223);
            this.txtAnticipos.MaxLength = 255;
            this.txtAnticipos.Size = new System.Drawing.Size(120, 21);
            this.txtAnticipos.TipoDato = "D";
            this.txtAnticipos.Valor = "";
            this.txtAnticipos.Leave += new System.EventHandler(this.importe_Leave);
            this.txtAnticipos.Name = "txtAnticipos";
            this.txtAnticipos.TabIndex = 22;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(400, 252);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Text = "Subtotal";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubtotal.Decimales = 2;
            this.txtSubtotal.Location = new System.Drawing.Point(530, 249);
            this.txtSubtotal.MaxLength = 255;
            this.txtSubtotal.Size = new System.Drawing.Size(120, 21);
            this.txtSubtotal.TipoDato = "D";
            this.txtSubtotal.Valor = "";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.TabIndex = 23;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(400, 278);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotal.Decimales = 2;
            this.txtTotal.Location = new System.Drawing.Point(530, 275);
            this.txtTotal.MaxLength = 255;
            this.txtTotal.Size = new System.Drawing.Size(120, 21);
            this.txtTotal.TipoDato = "D";
            this.txtTotal.Valor = "";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.TabStop = false;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.TabIndex = 24;
            // 
            // lblSaldo
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Location = new System.Drawing.Point(400, 304);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Text = "Saldo";
            // 
            // txtSaldo
            // 
            this.txtSaldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaldo.Decimales = 2;
            this.txtSaldo.Location = new System.Drawing.Point(530, 301);
            this.txtSaldo.MaxLength = 255;
            this.txtSaldo.Size = new System.Drawing.Size(120, 21);
            this.txtSaldo.TipoDato = "D";
            this.txtSaldo.Valor = "";
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.TabStop = false;
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.TabIndex = 25;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(580, 363);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 26;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(665, 363);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 27;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // DatosAduanas
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 398);
            this.Controls.Add(this.chkImportacion);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.txtPedimento);
            this.Controls.Add(this.lblPedimento);
            this.Controls.Add(this.txtDatosPedimento);
            this.Controls.Add(this.lblDatosPedimento);
            this.Controls.Add(this.txtMercancia);
            this.Controls.Add(this.lblMercancia);
            this.Controls.Add(this.txtLlegadas);
            this.Controls.Add(this.lblLlegadas);
            this.Controls.Add(this.txtOrigen);
            this.Controls.Add(this.lblOrigen);
            this.Controls.Add(this.txtGuia);
            this.Controls.Add(this.lblGuia);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txtConocimiento);
            this.Controls.Add(this.lblConocimiento);
            this.Controls.Add(this.txtFactura);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this.txtFraccion);
            this.Controls.Add(this.lblFraccion);
            this.Controls.Add(this.txtOtros);
            this.Controls.Add(this.lblOtros);
            this.Controls.Add(this.txtBultos);
            this.Controls.Add(this.lblBultos);
            this.Controls.Add(this.txtPeso);
            this.Controls.Add(this.lblPeso);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtGastos);
            this.Controls.Add(this.lblGastos);
            this.Controls.Add(this.txtImporteOtros);
            this.Controls.Add(this.lblImporteOtros);
            this.Controls.Add(this.txtHonorarios);
            this.Controls.Add(this.lblHonorarios);
            this.Controls.Add(this.txtServicios);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.lblIVA);
            this.Controls.Add(this.txtAnticipos);
            this.Controls.Add(this.lblAnticipos);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.lblSaldo);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatosAduanas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos de aduana";
            this.Load += new System.EventHandler(this.DatosAduanas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chkImportacion;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label lblPedimento;
        private JALRATO.txtBox txtPedimento;
        private System.Windows.Forms.Label lblDatosPedimento;
        private JALRATO.txtBox txtDatosPedimento;
        private System.Windows.Forms.Label lblMercancia;
        private JALRATO.txtBox txtMercancia;
        private System.Windows.Forms.Label lblLlegadas;
        private JALRATO.txtBox txtLlegadas;
        private System.Windows.Forms.Label lblOrigen;
        private JALRATO.txtBox txtOrigen;
        private System.Windows.Forms.Label lblGuia;
        private JALRATO.txtBox txtGuia;
        private System.Windows.Forms.Label lblReferencia;
        private JALRATO.txtBox txtReferencia;
        private System.Windows.Forms.Label lblConocimiento;
        private JALRATO.txtBox txtConocimiento;
        private System.Windows.Forms.Label lblFactura;
        private JALRATO.txtBox txtFactura;
        private System.Windows.Forms.Label lblFraccion;
        private JALRATO.txtBox txtFraccion;
        private System.Windows.Forms.Label lblOtros;
        private JALRATO.txtBox txtOtros;
        private System.Windows.Forms.Label lblBultos;
        private JALRATO.txtBox txtBultos;
        private System.Windows.Forms.Label lblPeso;
        private JALRATO.txtBox txtPeso;
        private System.Windows.Forms.Label lblValor;
        private JALRATO.txtBox txtValor;
        private System.Windows.Forms.Label lblGastos;
        private JALRATO.txtBox txtGastos;
        private System.Windows.Forms.Label lblImporteOtros;
        private JALRATO.txtBox txtImporteOtros;
        private System.Windows.Forms.Label lblHonorarios;
        private JALRATO.txtBox txtHonorarios;
        private System.Windows.Forms.Label lblServicios;
        private JALRATO.txtBox txtServicios;
        private System.Windows.Forms.Label lblIVA;
        private JALRATO.txtBox txtIVA;
        private System.Windows.Forms.Label lblAnticipos;
        private JALRATO.txtBox txtAnticipos;
        private System.Windows.Forms.Label lblSubtotal;
        private JALRATO.txtBox txtSubtotal;
        private System.Windows.Forms.Label lblTotal;
        private JALRATO.txtBox txtTotal;
        private System.Windows.Forms.Label lblSaldo;
        private JALRATO.txtBox txtSaldo;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
