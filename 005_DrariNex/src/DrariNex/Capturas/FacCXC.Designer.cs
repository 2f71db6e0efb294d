namespace DrariNex.Capturas
{
    partial class FacCXC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacCXC));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblCancelado = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.luCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFactura = new System.Windows.Forms.Label();
            this.txtFactura = new JALRATO.txtBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.lblMoneda = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.txtTipoCambio = new JALRATO.txtBox();
            this.lblConcepto = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.txtSubtotal = new JALRATO.txtBox();
            this.lblIVA = new System.Windows.Forms.Label();
            this.txtIVA = new JALRATO.txtBox();
            this.lblRetISR = new System.Windows.Forms.Label();
            this.txtRetISR = new JALRATO.txtBox();
            this.lblRetIVA = new System.Windows.Forms.Label();
            this.txtRetIVA = new JALRATO.txtBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new JALRATO.txtBox();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblCancelado
            // 
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(420, 172);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Text = "CANCELADO";
            this.lblCancelado.Visible = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(20, 175);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente";
            // 
            // luCliente
            // 
            this.luCliente.Location = new System.Drawing.Point(150, 172);
            this.luCliente.Name = "luCliente";
            this.luCliente.TabIndex = 1;
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Size = new System.Drawing.Size(260, 20);
            this.luCliente.Validating += new System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
            // 
            // lblFactura
            // 
            this.lblFactura.AutoSize = true;
            this.lblFactura.Location = new System.Drawing.Point(20, 201);
            this.lblFactura.Name = "lblFactura";
            this.lblFactura.Text = "Factura";
            // 
            // txtFactura
            // 
            this.txtFactura.Location = new System.Drawing.Point(150, 198);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.TabIndex = 2;
            this.txtFactura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactura.Decimales = 0;
            this.txtFactura.MaxLength = 255;
            this.txtFactura.Size = new System.Drawing.Size(260, 21);
            this.txtFactura.TipoDato = "S";
            this.txtFactura.Valor = "";
            this.txtFactura.Validating += new System.ComponentModel.CancelEventHandler(this.txtFactura_Validating);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(20, 227);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Location = new System.Drawing.Point(150, 224);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.TabIndex = 3;
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Size = new System.Drawing.Size(120, 21);
            // 
            // lblMoneda
            // 
            this.lblMoneda.AutoSize = true;
            this.lblMoneda.Location = new System.Drawing.Point(20, 253);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Location = new System.Drawing.Point(150, 250);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.TabIndex = 4;
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Size = new System.Drawing.Size(120, 20);
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.AutoSize = true;
            this.lblTipoCambio.Location = new System.Drawing.Point(20, 279);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Text = "Tipo de cambio";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Location = new System.Drawing.Point(150, 276);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.TabIndex = 5;
            this.txtTipoCambio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoCambio.Decimales = 2;
            this.txtTipoCambio.MaxLength = 255;
            this.txtTipoCambio.Size = new System.Drawing.Size(120, 21);
            this.txtTipoCambio.TipoDato = "D";
            this.txtTipoCambio.Valor = "";
            // 
            // lblConcepto
            // 
            this.lblConcepto.AutoSize = true;
            this.lblConcepto.Location = new System.Drawing.Point(20, 305);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Location = new System.Drawing.Point(150, 302);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.TabIndex = 6;
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConcepto.Decimales = 0;
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Size = new System.Drawing.Size(260, 21);
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(20, 331);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Text = "Subtotal";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Location = new System.Drawing.Point(150, 328);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.TabIndex = 7;
            this.txtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubtotal.Decimales = 2;
            this.txtSubtotal.MaxLength = 255;
            this.txtSubtotal.Size = new System.Drawing.Size(120, 21);
            this.txtSubtotal.TipoDato = "D";
            this.txtSubtotal.Valor = "";
            this.txtSubtotal.Leave += new System.EventHandler(this.importe_Leave);
            // 
            // lblIVA
            // 
            this.lblIVA.AutoSize = true;
            this.lblIVA.Location = new System.Drawing.Point(20, 357);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Text = "IVA";
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new System.Drawing.Point(150, 354);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.TabIndex = 8;
            this.txtIVA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIVA.Decimales = 2;
            this.txtIVA.MaxLength = 255;
            this.txtIVA.Size = new System.Drawing.Size(120, 21);
            this.txtIVA.TipoDato = "D";
            this.txtIVA.Valor = "";
            this.txtIVA.Leave += new System.EventHandler(this.importe_Leave);
            // 
            // lblRetISR
            // 
            this.lblRetISR.AutoSize = true;
            this.lblRetISR.Location = new System.Drawing.Point(20, 383);
            this.lblRetISR.Name = "lblRetISR";
            this.lblRetISR.Text = "Retención ISR";
            // 
            // txtRetISR
            // 
            this.txtRetISR.Location = new System.Drawing.Point(150, 380);
            this.txtRetISR.Name = "txtRetISR";
            this.txtRetISR.TabIndex = 9;
            this.txtRetISR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetISR.Decimales = 2;
            this.txtRetISR.MaxLength = 255;
            this.txtRetISR.Size = new System.Drawing.Size(120, 21);
            this.txtRetISR.TipoDato = "D";
            this.txtRetISR.Valor = "";
            this.txtRetISR.Leave += new System.EventHandler(this.importe_Leave);
            // 
            // lblRetIVA
            // 
            this.lblRetIVA.AutoSize = true;
            this.lblRetIVA.Location = new System.Drawing.Point(20, 409);
            this.lblRetIVA.Name = "lblRetIVA";
            this.lblRetIVA.Text = "Retención IVA";
            // 
            // txtRetIVA
            // 
            this.txtRetIVA.Location = new System.Drawing.Point(150, 406);
            this.txtRetIVA.Name = "txtRetIVA";
            this.txtRetIVA.TabIndex = 10;
            this.txtRetIVA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRetIVA.Decimales = 2;
            this.txtRetIVA.MaxLength = 255;
            this.txtRetIVA.Size = new System.Drawing.Size(120, 21);
            this.txtRetIVA.TipoDato = "D";
            this.txtRetIVA.Valor = "";
            this.txtRetIVA.Leave += new System.EventHandler(this.importe_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 435);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(150, 432);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.TabIndex = 11;
            this.txtTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotal.Decimales = 2;
            this.txtTotal.MaxLength = 255;
            this.txtTotal.Size = new System.Drawing.Size(120, 21);
            this.txtTotal.TipoDato = "D";
            this.txtTotal.Valor = "";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.TabStop = false;
            this.txtTotal.Validating += new System.ComponentModel.CancelEventHandler(this.txtTotal_Validating);
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.ribbonCtrl.ExpandCollapseItem,
                this.rbtnAceptar,
                this.rbtnCancelar,
                this.rbtnMotivoCancelacion,
                this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 5;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(600, 158);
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
            // rbtnCancelar
            // 
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.Caption = "Motivo cancelación";
            this.rbtnMotivoCancelacion.Id = 3;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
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
                this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Saldo inicial CxC";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 468);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(600, 24);
            // 
            // FacCXC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 492);
            this.Controls.Add(this.lblCancelado);
            this.Controls.Add(this.luCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtFactura);
            this.Controls.Add(this.lblFactura);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.luMoneda);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.txtTipoCambio);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.lblIVA);
            this.Controls.Add(this.txtRetISR);
            this.Controls.Add(this.lblRetISR);
            this.Controls.Add(this.txtRetIVA);
            this.Controls.Add(this.lblRetIVA);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "FacCXC";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Saldos iniciales de cuentas por cobrar";
            this.Load += new System.EventHandler(this.FacCXC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label lblCliente;
        private DevExpress.XtraEditors.LookUpEdit luCliente;
        private System.Windows.Forms.Label lblFactura;
        private JALRATO.txtBox txtFactura;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label lblMoneda;
        private DevExpress.XtraEditors.LookUpEdit luMoneda;
        private System.Windows.Forms.Label lblTipoCambio;
        private JALRATO.txtBox txtTipoCambio;
        private System.Windows.Forms.Label lblConcepto;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblSubtotal;
        private JALRATO.txtBox txtSubtotal;
        private System.Windows.Forms.Label lblIVA;
        private JALRATO.txtBox txtIVA;
        private System.Windows.Forms.Label lblRetISR;
        private JALRATO.txtBox txtRetISR;
        private System.Windows.Forms.Label lblRetIVA;
        private JALRATO.txtBox txtRetIVA;
        private System.Windows.Forms.Label lblTotal;
        private JALRATO.txtBox txtTotal;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    }
}
