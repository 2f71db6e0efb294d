namespace DrariNex.Capturas
{
    partial class Cobranza
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SearchLookUpEdit luCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtRFCBancoCliente;
        private System.Windows.Forms.Label label11;
        private JALRATO.txtBox txtBancoCliente;
        private System.Windows.Forms.Label label12;
        private JALRATO.txtBox txtCuentaCliente;
        private DevExpress.XtraEditors.ControlNavigator nvFacturas;
        private System.Windows.Forms.GroupBox gbTiposCambio;
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTiposCambio;
        private DevExpress.XtraEditors.TextEdit txtMonedaCuenta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraGrid.GridControl gFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPartBancoIngreso;
        private DevExpress.XtraGrid.Columns.GridColumn col_EsFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn col_Folio;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdFacCxC;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdMovFacCxC;
        private DevExpress.XtraGrid.Columns.GridColumn col_UUIDDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colF_EsFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IdFacCxC;
        private DevExpress.XtraGrid.Columns.GridColumn colF_UUIDFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colF_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_TotalMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn colF_SaldoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_FechaDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn col_Documento;
        private DevExpress.XtraGrid.Columns.GridColumn col_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportesCobro;
        private DevExpress.XtraGrid.Columns.GridColumn col_Saldo;
        private DevExpress.XtraGrid.Columns.GridColumn col_CobroMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_CobroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_Parcialidad;
        private System.Windows.Forms.CheckBox chkRelacionado;
        private System.Windows.Forms.GroupBox gbRelacionado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SearchLookUpEdit luCFDIRelacionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colR_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colR_UUID;
        private System.Windows.Forms.Label label9;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cobranza));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbRelacionado = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.luCFDIRelacionado = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colR_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbTiposCambio = new System.Windows.Forms.GroupBox();
            this.gTiposCambio = new DevExpress.XtraGrid.GridControl();
            this.gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTiposCambio = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.luFormaPago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
            this.label3 = new System.Windows.Forms.Label();
            this.luCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRFCBancoCliente = new JALRATO.txtBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBancoCliente = new JALRATO.txtBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCuentaCliente = new JALRATO.txtBox();
            this.nvFacturas = new DevExpress.XtraEditors.ControlNavigator();
            this.gFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdPartBancoIngreso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EsFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Folio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdFacCxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdMovFacCxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UUIDDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FolioDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luFacturas = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colF_EsFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_IdFacCxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_UUIDFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_TotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colF_SaldoMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FechaDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportesCobro = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CobroMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CobroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Parcialidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtMonedaCuenta = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkCanceladoSAT = new System.Windows.Forms.CheckBox();
            this.chkRelacionado = new System.Windows.Forms.CheckBox();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbRelacionado.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.luCFDIRelacionado.Properties.BeginInit();
            this.gridView4.BeginInit();
            this.gbTiposCambio.SuspendLayout();
            this.gTiposCambio.BeginInit();
            this.gvTiposCambio.BeginInit();
            this.txtTiposCambio.BeginInit();
            this.luCuenta.Properties.BeginInit();
            this.searchLookUpEdit1View.BeginInit();
            this.luFormaPago.Properties.BeginInit();
            this.gridView3.BeginInit();
            this.luCliente.Properties.BeginInit();
            this.gridView1.BeginInit();
            this.gFacturas.BeginInit();
            this.gvFacturas.BeginInit();
            this.luFacturas.BeginInit();
            this.repositoryItemSearchLookUpEdit1View.BeginInit();
            this.txtImportes.BeginInit();
            this.txtImportesCobro.BeginInit();
            this.txtReferencia.Properties.BeginInit();
            this.luMoneda.Properties.BeginInit();
            this.gridView2.BeginInit();
            this.txtMonedaCuenta.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.64775F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.27751F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.44636F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.36401F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.47266F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.29966F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.47266F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.019389F));
            this.tableLayoutPanel1.Controls.Add(this.gbRelacionado, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.gbTiposCambio, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCuenta, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.luFormaPago, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.luCliente, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRFCBancoCliente, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtBancoCliente, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label12, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtCuentaCliente, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.nvFacturas, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.gFacturas, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtMonedaCuenta, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCanceladoSAT, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkRelacionado, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 517);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbRelacionado
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbRelacionado, 5);
            this.gbRelacionado.Controls.Add(this.tableLayoutPanel5);
            this.gbRelacionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRelacionado.Enabled = false;
            this.gbRelacionado.Location = new System.Drawing.Point(231, 213);
            this.gbRelacionado.Name = "gbRelacionado";
            this.gbRelacionado.Size = new System.Drawing.Size(750, 49);
            this.gbRelacionado.TabIndex = 14;
            this.gbRelacionado.TabStop = false;
            this.gbRelacionado.Text = "CFDI relacionado";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label14, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.luCFDIRelacionado, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(744, 29);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(244, 13);
            this.label9.TabIndex = 186;
            this.label9.Text = "Tipo relación: 04 - Sustitución de los CFDI previos";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 183;
            this.label14.Text = "Comprobante";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luCFDIRelacionado
            // 
            this.luCFDIRelacionado.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.luCFDIRelacionado.EditValue = "";
            this.luCFDIRelacionado.Location = new System.Drawing.Point(335, 4);
            this.luCFDIRelacionado.Name = "luCFDIRelacionado";
            this.luCFDIRelacionado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCFDIRelacionado.Properties.NullText = "";
            this.luCFDIRelacionado.Properties.PopupView = this.gridView4;
            this.luCFDIRelacionado.Size = new System.Drawing.Size(406, 20);
            this.luCFDIRelacionado.TabIndex = 0;
            this.luCFDIRelacionado.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCFDIRelacionado_CustomDisplayText);
            this.luCFDIRelacionado.Validating += new System.ComponentModel.CancelEventHandler(this.luCFDIRelacionado_Validating);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colR_FolioInterno,
            this.colR_UUID});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colR_FolioInterno
            // 
            this.colR_FolioInterno.Caption = "Folio";
            this.colR_FolioInterno.FieldName = "FolioInterno";
            this.colR_FolioInterno.Name = "colR_FolioInterno";
            this.colR_FolioInterno.Visible = true;
            this.colR_FolioInterno.VisibleIndex = 0;
            // 
            // colR_UUID
            // 
            this.colR_UUID.Caption = "UUID";
            this.colR_UUID.FieldName = "UUID";
            this.colR_UUID.Name = "colR_UUID";
            this.colR_UUID.Visible = true;
            this.colR_UUID.VisibleIndex = 1;
            // 
            // gbTiposCambio
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Controls.Add(this.gTiposCambio);
            this.gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTiposCambio.Location = new System.Drawing.Point(3, 268);
            this.gbTiposCambio.Name = "gbTiposCambio";
            this.tableLayoutPanel1.SetRowSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Size = new System.Drawing.Size(222, 246);
            this.gbTiposCambio.TabIndex = 15;
            this.gbTiposCambio.TabStop = false;
            this.gbTiposCambio.Text = "Tipos de cambio";
            // 
            // gTiposCambio
            // 
            this.gTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTiposCambio.Location = new System.Drawing.Point(3, 17);
            this.gTiposCambio.MainView = this.gvTiposCambio;
            this.gTiposCambio.Name = "gTiposCambio";
            this.gTiposCambio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTiposCambio});
            this.gTiposCambio.Size = new System.Drawing.Size(216, 226);
            this.gTiposCambio.TabIndex = 0;
            this.gTiposCambio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTiposCambio});
            // 
            // gvTiposCambio
            // 
            this.gvTiposCambio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTC_DeMoneda,
            this.colTC_AMoneda,
            this.colTC_TipoCambio});
            this.gvTiposCambio.GridControl = this.gTiposCambio;
            this.gvTiposCambio.Name = "gvTiposCambio";
            this.gvTiposCambio.OptionsView.ShowGroupPanel = false;
            this.gvTiposCambio.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTiposCambio_CellValueChanged);
            // 
            // colTC_DeMoneda
            // 
            this.colTC_DeMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_DeMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_DeMoneda.Caption = "De moneda";
            this.colTC_DeMoneda.FieldName = "DeMoneda";
            this.colTC_DeMoneda.Name = "colTC_DeMoneda";
            this.colTC_DeMoneda.OptionsColumn.ReadOnly = true;
            this.colTC_DeMoneda.OptionsColumn.TabStop = false;
            this.colTC_DeMoneda.Visible = true;
            this.colTC_DeMoneda.VisibleIndex = 0;
            this.colTC_DeMoneda.Width = 68;
            // 
            // colTC_AMoneda
            // 
            this.colTC_AMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_AMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_AMoneda.Caption = "A moneda";
            this.colTC_AMoneda.FieldName = "AMoneda";
            this.colTC_AMoneda.Name = "colTC_AMoneda";
            this.colTC_AMoneda.OptionsColumn.ReadOnly = true;
            this.colTC_AMoneda.OptionsColumn.TabStop = false;
            this.colTC_AMoneda.Visible = true;
            this.colTC_AMoneda.VisibleIndex = 1;
            this.colTC_AMoneda.Width = 61;
            // 
            // colTC_TipoCambio
            // 
            this.colTC_TipoCambio.AppearanceHeader.Options.UseTextOptions = true;
            this.colTC_TipoCambio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTC_TipoCambio.Caption = "TC";
            this.colTC_TipoCambio.ColumnEdit = this.txtTiposCambio;
            this.colTC_TipoCambio.FieldName = "TipoCambio";
            this.colTC_TipoCambio.Name = "colTC_TipoCambio";
            this.colTC_TipoCambio.Visible = true;
            this.colTC_TipoCambio.VisibleIndex = 2;
            this.colTC_TipoCambio.Width = 54;
            // 
            // txtTiposCambio
            // 
            this.txtTiposCambio.AllowMouseWheel = false;
            this.txtTiposCambio.AutoHeight = false;
            this.txtTiposCambio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTiposCambio.Mask.EditMask = "c4";
            this.txtTiposCambio.Mask.UseMaskAsDisplayFormat = true;
            this.txtTiposCambio.Name = "txtTiposCambio";
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 4);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 2);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(598, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cuenta bancaria";
            // 
            // luCuenta
            // 
            this.luCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCuenta, 2);
            this.luCuenta.EditValue = "";
            this.luCuenta.Location = new System.Drawing.Point(109, 65);
            this.luCuenta.Name = "luCuenta";
            this.luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuenta.Properties.NullText = "";
            this.luCuenta.Properties.PopupView = this.searchLookUpEdit1View;
            this.luCuenta.Size = new System.Drawing.Size(359, 20);
            this.luCuenta.TabIndex = 3;
            this.luCuenta.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCuenta_QueryPopUp);
            this.luCuenta.EditValueChanged += new System.EventHandler(this.luCuenta_EditValueChanged);
            this.luCuenta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCuenta_CustomDisplayText);
            this.luCuenta.Validating += new System.ComponentModel.CancelEventHandler(this.luCuenta_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(109, 34);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(116, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(853, 34);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(128, 21);
            this.dtFecha.TabIndex = 2;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(784, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fecha pago";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Forma de pago";
            // 
            // luFormaPago
            // 
            this.luFormaPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luFormaPago, 2);
            this.luFormaPago.EditValue = "";
            this.luFormaPago.Location = new System.Drawing.Point(109, 95);
            this.luFormaPago.Name = "luFormaPago";
            this.luFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFormaPago.Properties.NullText = "";
            this.luFormaPago.Properties.PopupView = this.gridView3;
            this.luFormaPago.Size = new System.Drawing.Size(359, 20);
            this.luFormaPago.TabIndex = 6;
            this.luFormaPago.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            this.luFormaPago.Validating += new System.ComponentModel.CancelEventHandler(this.luFormaPago_Validating);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(50, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 6);
            this.txtConcepto.Decimales = 0;
            this.txtConcepto.Location = new System.Drawing.Point(109, 124);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(872, 21);
            this.txtConcepto.TabIndex = 8;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Cliente";
            // 
            // luCliente
            // 
            this.luCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCliente, 3);
            this.luCliente.EditValue = "";
            this.luCliente.Location = new System.Drawing.Point(109, 155);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView1;
            this.luCliente.Size = new System.Drawing.Size(492, 20);
            this.luCliente.TabIndex = 9;
            this.luCliente.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luCliente.EditValueChanged += new System.EventHandler(this.luCliente_EditValueChanged);
            this.luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            this.luCliente.Validating += new System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(642, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "RFC banco cliente";
            // 
            // txtRFCBancoCliente
            // 
            this.txtRFCBancoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtRFCBancoCliente, 2);
            this.txtRFCBancoCliente.Decimales = 0;
            this.txtRFCBancoCliente.Location = new System.Drawing.Point(741, 154);
            this.txtRFCBancoCliente.MaxLength = 15;
            this.txtRFCBancoCliente.Name = "txtRFCBancoCliente";
            this.txtRFCBancoCliente.Size = new System.Drawing.Size(240, 21);
            this.txtRFCBancoCliente.TabIndex = 10;
            this.txtRFCBancoCliente.TipoDato = "S";
            this.txtRFCBancoCliente.Valor = "";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Banco cliente";
            // 
            // txtBancoCliente
            // 
            this.txtBancoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtBancoCliente, 3);
            this.txtBancoCliente.Decimales = 0;
            this.txtBancoCliente.Location = new System.Drawing.Point(109, 184);
            this.txtBancoCliente.MaxLength = 300;
            this.txtBancoCliente.Name = "txtBancoCliente";
            this.txtBancoCliente.Size = new System.Drawing.Size(492, 21);
            this.txtBancoCliente.TabIndex = 11;
            this.txtBancoCliente.TipoDato = "S";
            this.txtBancoCliente.Valor = "";
            this.txtBancoCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtBancoCliente_Validating);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(627, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "Cuenta banco cliente";
            // 
            // txtCuentaCliente
            // 
            this.txtCuentaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtCuentaCliente, 2);
            this.txtCuentaCliente.Decimales = 0;
            this.txtCuentaCliente.Location = new System.Drawing.Point(741, 184);
            this.txtCuentaCliente.MaxLength = 45;
            this.txtCuentaCliente.Name = "txtCuentaCliente";
            this.txtCuentaCliente.Size = new System.Drawing.Size(240, 21);
            this.txtCuentaCliente.TabIndex = 12;
            this.txtCuentaCliente.TipoDato = "S";
            this.txtCuentaCliente.Valor = "";
            // 
            // nvFacturas
            // 
            this.nvFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nvFacturas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nvFacturas.Buttons.Append.Visible = false;
            this.nvFacturas.Buttons.CancelEdit.Visible = false;
            this.nvFacturas.Buttons.Edit.Visible = false;
            this.nvFacturas.Buttons.EndEdit.Visible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.nvFacturas, 5);
            this.nvFacturas.Location = new System.Drawing.Point(231, 268);
            this.nvFacturas.Name = "nvFacturas";
            this.nvFacturas.NavigatableControl = this.gFacturas;
            this.nvFacturas.Size = new System.Drawing.Size(750, 19);
            this.nvFacturas.TabIndex = 17;
            this.nvFacturas.Text = "controlNavigator1";
            this.nvFacturas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gFacturas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gFacturas, 5);
            this.gFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFacturas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gFacturas.Location = new System.Drawing.Point(231, 293);
            this.gFacturas.MainView = this.gvFacturas;
            this.gFacturas.Name = "gFacturas";
            this.gFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportesCobro,
            this.luFacturas});
            this.gFacturas.Size = new System.Drawing.Size(750, 221);
            this.gFacturas.TabIndex = 16;
            this.gFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPartBancoIngreso,
            this.col_EsFactura,
            this.col_Serie,
            this.col_Folio,
            this.col_IdFacCxC,
            this.col_IdMovFacCxC,
            this.col_UUIDDocumento,
            this.col_IdDocumento,
            this.col_FolioDocumento,
            this.col_FechaDocumento,
            this.col_Documento,
            this.col_Total,
            this.col_Saldo,
            this.col_CobroMoneda,
            this.col_CobroFactura,
            this.col_Parcialidad});
            this.gvFacturas.GridControl = this.gFacturas;
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvFacturas.OptionsView.ShowDetailButtons = false;
            this.gvFacturas.OptionsView.ShowFooter = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            this.gvFacturas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvFacturas_CellValueChanged);
            this.gvFacturas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvFacturas_InvalidRowException);
            this.gvFacturas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvFacturas_ValidateRow);
            // 
            // col_IdPartBancoIngreso
            // 
            this.col_IdPartBancoIngreso.Caption = "IdPartBancoIngreso";
            this.col_IdPartBancoIngreso.FieldName = "IdPartBancoEgreso";
            this.col_IdPartBancoIngreso.Name = "col_IdPartBancoIngreso";
            // 
            // col_EsFactura
            // 
            this.col_EsFactura.Caption = "EsFactura";
            this.col_EsFactura.FieldName = "EsFactura";
            this.col_EsFactura.Name = "col_EsFactura";
            // 
            // col_Serie
            // 
            this.col_Serie.Caption = "Serie";
            this.col_Serie.FieldName = "Serie";
            this.col_Serie.Name = "col_Serie";
            // 
            // col_Folio
            // 
            this.col_Folio.Caption = "Folio";
            this.col_Folio.FieldName = "Folio";
            this.col_Folio.Name = "col_Folio";
            // 
            // col_IdFacCxC
            // 
            this.col_IdFacCxC.Caption = "IdFacCxC";
            this.col_IdFacCxC.FieldName = "IdFacCxC";
            this.col_IdFacCxC.Name = "col_IdFacCxC";
            // 
            // col_IdMovFacCxC
            // 
            this.col_IdMovFacCxC.Caption = "IdMovFacCxC";
            this.col_IdMovFacCxC.FieldName = "IdMovFacCxC";
            this.col_IdMovFacCxC.Name = "col_IdMovFacCxC";
            // 
            // col_UUIDDocumento
            // 
            this.col_UUIDDocumento.Caption = "UUIDDocumento";
            this.col_UUIDDocumento.FieldName = "UUIDDocumento";
            this.col_UUIDDocumento.Name = "col_UUIDDocumento";
            // 
            // col_IdDocumento
            // 
            this.col_IdDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IdDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IdDocumento.Caption = "Rem/Fac";
            this.col_IdDocumento.FieldName = "IdDocumento";
            this.col_IdDocumento.Name = "col_IdDocumento";
            this.col_IdDocumento.Width = 106;
            // 
            // col_FolioDocumento
            // 
            this.col_FolioDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FolioDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FolioDocumento.Caption = "Rem/Fac";
            this.col_FolioDocumento.ColumnEdit = this.luFacturas;
            this.col_FolioDocumento.FieldName = "FolioDocumento";
            this.col_FolioDocumento.Name = "col_FolioDocumento";
            this.col_FolioDocumento.Visible = true;
            this.col_FolioDocumento.VisibleIndex = 0;
            // 
            // luFacturas
            // 
            this.luFacturas.AutoHeight = false;
            this.luFacturas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFacturas.Name = "luFacturas";
            this.luFacturas.NullText = "";
            this.luFacturas.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.luFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportes});
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colF_EsFactura,
            this.colF_IdDocumento,
            this.colF_IdFacCxC,
            this.colF_UUIDFactura,
            this.colF_FolioInterno,
            this.colF_Fecha,
            this.colF_Moneda,
            this.colF_TotalMoneda,
            this.colF_SaldoMoneda});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colF_EsFactura
            // 
            this.colF_EsFactura.Caption = "EsFactura";
            this.colF_EsFactura.FieldName = "EsFactura";
            this.colF_EsFactura.Name = "colF_EsFactura";
            // 
            // colF_IdDocumento
            // 
            this.colF_IdDocumento.Caption = "IdDocumento";
            this.colF_IdDocumento.FieldName = "IdDocumento";
            this.colF_IdDocumento.Name = "colF_IdDocumento";
            // 
            // colF_IdFacCxC
            // 
            this.colF_IdFacCxC.Caption = "IdFacCxC";
            this.colF_IdFacCxC.FieldName = "IdFacCxC";
            this.colF_IdFacCxC.Name = "colF_IdFacCxC";
            // 
            // colF_UUIDFactura
            // 
            this.colF_UUIDFactura.Caption = "UUIDFactura";
            this.colF_UUIDFactura.FieldName = "UUID";
            this.colF_UUIDFactura.Name = "colF_UUIDFactura";
            // 
            // colF_FolioInterno
            // 
            this.colF_FolioInterno.Caption = "Folio interno";
            this.colF_FolioInterno.FieldName = "FolioInterno";
            this.colF_FolioInterno.Name = "colF_FolioInterno";
            this.colF_FolioInterno.Visible = true;
            this.colF_FolioInterno.VisibleIndex = 0;
            // 
            // colF_Fecha
            // 
            this.colF_Fecha.Caption = "Fecha";
            this.colF_Fecha.FieldName = "Fecha";
            this.colF_Fecha.Name = "colF_Fecha";
            this.colF_Fecha.Visible = true;
            this.colF_Fecha.VisibleIndex = 1;
            // 
            // colF_Moneda
            // 
            this.colF_Moneda.Caption = "Moneda";
            this.colF_Moneda.FieldName = "Moneda";
            this.colF_Moneda.Name = "colF_Moneda";
            this.colF_Moneda.Visible = true;
            this.colF_Moneda.VisibleIndex = 2;
            // 
            // colF_TotalMoneda
            // 
            this.colF_TotalMoneda.Caption = "Total factura";
            this.colF_TotalMoneda.ColumnEdit = this.txtImportes;
            this.colF_TotalMoneda.FieldName = "TotalMoneda";
            this.colF_TotalMoneda.Name = "colF_TotalMoneda";
            this.colF_TotalMoneda.Visible = true;
            this.colF_TotalMoneda.VisibleIndex = 3;
            // 
            // txtImportes
            // 
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.DisplayFormat.FormatString = "c2";
            this.txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.EditFormat.FormatString = "c2";
            this.txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.Mask.EditMask = "c2";
            this.txtImportes.Name = "txtImportes";
            // 
            // colF_SaldoMoneda
            // 
            this.colF_SaldoMoneda.Caption = "Saldo factura";
            this.colF_SaldoMoneda.ColumnEdit = this.txtImportes;
            this.colF_SaldoMoneda.FieldName = "SaldoMoneda";
            this.colF_SaldoMoneda.Name = "colF_SaldoMoneda";
            this.colF_SaldoMoneda.Visible = true;
            this.colF_SaldoMoneda.VisibleIndex = 4;
            // 
            // col_FechaDocumento
            // 
            this.col_FechaDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FechaDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FechaDocumento.Caption = "Fecha";
            this.col_FechaDocumento.FieldName = "FechaDocumento";
            this.col_FechaDocumento.Name = "col_FechaDocumento";
            this.col_FechaDocumento.OptionsColumn.ReadOnly = true;
            this.col_FechaDocumento.OptionsColumn.TabStop = false;
            this.col_FechaDocumento.Visible = true;
            this.col_FechaDocumento.VisibleIndex = 1;
            this.col_FechaDocumento.Width = 90;
            // 
            // col_Documento
            // 
            this.col_Documento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Documento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Documento.Caption = "Moneda";
            this.col_Documento.FieldName = "MonedaDocumento";
            this.col_Documento.Name = "col_Documento";
            this.col_Documento.OptionsColumn.ReadOnly = true;
            this.col_Documento.OptionsColumn.TabStop = false;
            this.col_Documento.Visible = true;
            this.col_Documento.VisibleIndex = 2;
            this.col_Documento.Width = 61;
            // 
            // col_Total
            // 
            this.col_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Total.Caption = "Total Rem/Fac";
            this.col_Total.ColumnEdit = this.txtImportesCobro;
            this.col_Total.FieldName = "TotalDocumento";
            this.col_Total.Name = "col_Total";
            this.col_Total.OptionsColumn.ReadOnly = true;
            this.col_Total.OptionsColumn.TabStop = false;
            this.col_Total.Visible = true;
            this.col_Total.VisibleIndex = 3;
            this.col_Total.Width = 99;
            // 
            // txtImportesCobro
            // 
            this.txtImportesCobro.AutoHeight = false;
            this.txtImportesCobro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportesCobro.EditFormat.FormatString = "c2";
            this.txtImportesCobro.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportesCobro.Mask.EditMask = "c2";
            this.txtImportesCobro.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportesCobro.Name = "txtImportesCobro";
            // 
            // col_Saldo
            // 
            this.col_Saldo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Saldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Saldo.Caption = "Saldo Rem/Fac";
            this.col_Saldo.ColumnEdit = this.txtImportesCobro;
            this.col_Saldo.FieldName = "SaldoDocumento";
            this.col_Saldo.Name = "col_Saldo";
            this.col_Saldo.OptionsColumn.ReadOnly = true;
            this.col_Saldo.OptionsColumn.TabStop = false;
            this.col_Saldo.Visible = true;
            this.col_Saldo.VisibleIndex = 4;
            this.col_Saldo.Width = 92;
            // 
            // col_CobroMoneda
            // 
            this.col_CobroMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CobroMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CobroMoneda.Caption = "Cobro";
            this.col_CobroMoneda.ColumnEdit = this.txtImportesCobro;
            this.col_CobroMoneda.FieldName = "CobroMoneda";
            this.col_CobroMoneda.Name = "col_CobroMoneda";
            this.col_CobroMoneda.Visible = true;
            this.col_CobroMoneda.VisibleIndex = 5;
            this.col_CobroMoneda.Width = 58;
            // 
            // col_CobroFactura
            // 
            this.col_CobroFactura.AppearanceHeader.Options.UseTextOptions = true;
            this.col_CobroFactura.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CobroFactura.Caption = "Cobro Rem/Fac";
            this.col_CobroFactura.ColumnEdit = this.txtImportesCobro;
            this.col_CobroFactura.FieldName = "CobroDocumento";
            this.col_CobroFactura.Name = "col_CobroFactura";
            this.col_CobroFactura.OptionsColumn.ReadOnly = true;
            this.col_CobroFactura.OptionsColumn.TabStop = false;
            this.col_CobroFactura.Visible = true;
            this.col_CobroFactura.VisibleIndex = 6;
            this.col_CobroFactura.Width = 89;
            // 
            // col_Parcialidad
            // 
            this.col_Parcialidad.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Parcialidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Parcialidad.Caption = "Parcialidad";
            this.col_Parcialidad.FieldName = "Parcialidad";
            this.col_Parcialidad.Name = "col_Parcialidad";
            this.col_Parcialidad.OptionsColumn.ReadOnly = true;
            this.col_Parcialidad.OptionsColumn.TabStop = false;
            this.col_Parcialidad.Visible = true;
            this.col_Parcialidad.VisibleIndex = 7;
            this.col_Parcialidad.Width = 81;
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtReferencia, 2);
            this.txtReferencia.Location = new System.Drawing.Point(741, 95);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Size = new System.Drawing.Size(240, 20);
            this.txtReferencia.TabIndex = 7;
            this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtReferencia_Validating);
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.EditValue = "";
            this.luMoneda.Location = new System.Drawing.Point(853, 65);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView2;
            this.luMoneda.Size = new System.Drawing.Size(128, 20);
            this.luMoneda.TabIndex = 5;
            this.luMoneda.Leave += new System.EventHandler(this.luMoneda_Leave);
            this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtMonedaCuenta
            // 
            this.txtMonedaCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonedaCuenta.Location = new System.Drawing.Point(607, 65);
            this.txtMonedaCuenta.Name = "txtMonedaCuenta";
            this.txtMonedaCuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonedaCuenta.Properties.ReadOnly = true;
            this.txtMonedaCuenta.Size = new System.Drawing.Size(128, 20);
            this.txtMonedaCuenta.TabIndex = 4;
            this.txtMonedaCuenta.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(520, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Moneda cuenta";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(676, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Referencia";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(772, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Moneda cobro";
            // 
            // chkCanceladoSAT
            // 
            this.chkCanceladoSAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanceladoSAT.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chkCanceladoSAT, 3);
            this.chkCanceladoSAT.Location = new System.Drawing.Point(754, 6);
            this.chkCanceladoSAT.Name = "chkCanceladoSAT";
            this.chkCanceladoSAT.Size = new System.Drawing.Size(227, 17);
            this.chkCanceladoSAT.TabIndex = 42;
            this.chkCanceladoSAT.Text = "Documento cancelado en el portal del SAT";
            this.chkCanceladoSAT.UseVisualStyleBackColor = true;
            this.chkCanceladoSAT.Visible = false;
            // 
            // chkRelacionado
            // 
            this.chkRelacionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.chkRelacionado.AutoSize = true;
            this.chkRelacionado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.chkRelacionado, 2);
            this.chkRelacionado.Location = new System.Drawing.Point(86, 229);
            this.chkRelacionado.Name = "chkRelacionado";
            this.chkRelacionado.Size = new System.Drawing.Size(139, 17);
            this.chkRelacionado.TabIndex = 13;
            this.chkRelacionado.Text = "Aplica CFDI relacionado";
            this.chkRelacionado.UseVisualStyleBackColor = true;
            this.chkRelacionado.CheckedChanged += new System.EventHandler(this.chkRelacionado_CheckedChanged);
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnMotivoCancelacion,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 6;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(998, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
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
            this.rbtnCancelar.Id = 3;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            this.rbtnMotivoCancelacion.Id = 4;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 5;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Ingresos por cobranza";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 675);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(998, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Cobranza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 699);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Cobranza";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Ingresos por cobranza";
            this.Load += new System.EventHandler(this.Cobranza_Load);
            this.Resize += new System.EventHandler(this.Cobranza_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbRelacionado.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.luCFDIRelacionado.Properties.EndInit();
            this.gridView4.EndInit();
            this.gbTiposCambio.ResumeLayout(false);
            this.gTiposCambio.EndInit();
            this.gvTiposCambio.EndInit();
            this.txtTiposCambio.EndInit();
            this.luCuenta.Properties.EndInit();
            this.searchLookUpEdit1View.EndInit();
            this.luFormaPago.Properties.EndInit();
            this.gridView3.EndInit();
            this.luCliente.Properties.EndInit();
            this.gridView1.EndInit();
            this.gFacturas.EndInit();
            this.gvFacturas.EndInit();
            this.luFacturas.EndInit();
            this.repositoryItemSearchLookUpEdit1View.EndInit();
            this.txtImportes.EndInit();
            this.txtImportesCobro.EndInit();
            this.txtReferencia.Properties.EndInit();
            this.luMoneda.Properties.EndInit();
            this.gridView2.EndInit();
            this.txtMonedaCuenta.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
