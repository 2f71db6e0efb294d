using System;
using DevExpress.XtraEditors.DXErrorProvider;
using OpenDatabase = Dbase.DefineBase;

namespace DrariNex.Capturas
{
    partial class AnticipoClientes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnticipoClientes));
            this.chkCanceladoSAT = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbTipoReferencia = new System.Windows.Forms.GroupBox();
            this.rgTipoReferencia = new DevExpress.XtraEditors.RadioGroup();
            this.label14 = new System.Windows.Forms.Label();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
            this.label1 = new System.Windows.Forms.Label();
            this.luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.label12 = new System.Windows.Forms.Label();
            this.luFormaPago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luUsoCFDI = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gConcepto = new DevExpress.XtraGrid.GridControl();
            this.gvConcepto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCon_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCon_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCon_CodigoSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCON_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCON_UnidadSAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCon_Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCon_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.nvConcepto = new DevExpress.XtraEditors.ControlNavigator();
            this.gbTiposCambio = new System.Windows.Forms.GroupBox();
            this.gTiposCambio = new DevExpress.XtraGrid.GridControl();
            this.gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTiposCambio = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbTasaIVA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIVA = new DevExpress.XtraEditors.CalcEdit();
            this.txtImporte = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMetodoPago = new JALRATO.txtBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMonedaCuenta = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.luCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gbTipoReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gConcepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConcepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            this.gbTiposCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTasaIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCanceladoSAT
            // 
            this.chkCanceladoSAT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCanceladoSAT.AutoSize = true;
            this.chkCanceladoSAT.BackColor = System.Drawing.Color.Transparent;
            this.chkCanceladoSAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.chkCanceladoSAT, 2);
            this.chkCanceladoSAT.Location = new System.Drawing.Point(419, 38);
            this.chkCanceladoSAT.Name = "chkCanceladoSAT";
            this.chkCanceladoSAT.Size = new System.Drawing.Size(244, 17);
            this.chkCanceladoSAT.TabIndex = 2;
            this.chkCanceladoSAT.Text = "Documento cancelado desde el portal del SAT";
            this.chkCanceladoSAT.UseVisualStyleBackColor = false;
            this.chkCanceladoSAT.Visible = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.22686F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.00294F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.34078F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.50838F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.98324F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.39458F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.41236F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.016271F));
            this.tableLayoutPanel1.Controls.Add(this.gbTipoReferencia, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCuenta, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.luFormaPago, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.luUsoCFDI, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.gConcepto, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.nvConcepto, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.gbTiposCambio, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label15, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbTasaIVA, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.label11, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.label6, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtIVA, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtImporte, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.label9, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label13, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtMetodoPago, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.label4, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMonedaCuenta, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.luCliente, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkCanceladoSAT, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.651F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.94871F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.75932F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(895, 456);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbTipoReferencia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTipoReferencia, 2);
            this.gbTipoReferencia.Controls.Add(this.rgTipoReferencia);
            this.gbTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTipoReferencia.Location = new System.Drawing.Point(419, 65);
            this.gbTipoReferencia.Name = "gbTipoReferencia";
            this.gbTipoReferencia.Size = new System.Drawing.Size(249, 42);
            this.gbTipoReferencia.TabIndex = 5;
            this.gbTipoReferencia.TabStop = false;
            this.gbTipoReferencia.Text = "Tipo de referencia";
            // 
            // rgTipoReferencia
            // 
            this.rgTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgTipoReferencia.EditValue = 0;
            this.rgTipoReferencia.Location = new System.Drawing.Point(3, 17);
            this.rgTipoReferencia.Name = "rgTipoReferencia";
            this.rgTipoReferencia.Properties.Columns = 2;
            this.rgTipoReferencia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Transferencia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cheque")});
            this.rgTipoReferencia.Size = new System.Drawing.Size(243, 22);
            this.rgTipoReferencia.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 212);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Uso de CFDI";
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 8);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 3);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(889, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 150);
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
            this.txtConcepto.Location = new System.Drawing.Point(103, 146);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(778, 21);
            this.txtConcepto.TabIndex = 9;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 79);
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
            this.luCuenta.Location = new System.Drawing.Point(103, 76);
            this.luCuenta.Name = "luCuenta";
            this.luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuenta.Properties.NullText = "";
            this.luCuenta.Properties.PopupView = this.searchLookUpEdit1View;
            this.luCuenta.Size = new System.Drawing.Size(310, 20);
            this.luCuenta.TabIndex = 4;
            this.luCuenta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCuenta_CustomDisplayText);
            this.luCuenta.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCuenta_QueryPopUp);
            this.luCuenta.EditValueChanged += new System.EventHandler(this.luCuenta_EditValueChanged);
            this.luCuenta.Validating += new System.ComponentModel.CancelEventHandler(this.luCuenta_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(702, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Referencia";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencia.Location = new System.Drawing.Point(767, 76);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Size = new System.Drawing.Size(114, 20);
            this.txtReferencia.TabIndex = 6;
            this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler(this.txtReferencia_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(68, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(103, 36);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(119, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Forma de pago";
            // 
            // luFormaPago
            // 
            this.luFormaPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luFormaPago, 2);
            this.luFormaPago.EditValue = "";
            this.luFormaPago.Location = new System.Drawing.Point(103, 177);
            this.luFormaPago.Name = "luFormaPago";
            this.luFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFormaPago.Properties.NullText = "";
            this.luFormaPago.Properties.PopupView = this.gridView3;
            this.luFormaPago.Size = new System.Drawing.Size(310, 20);
            this.luFormaPago.TabIndex = 10;
            this.luFormaPago.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            this.luFormaPago.Validating += new System.ComponentModel.CancelEventHandler(this.luFormaPago_Validating);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFP_Codigo,
            this.colFP_Descripcion});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colFP_Codigo
            // 
            this.colFP_Codigo.Caption = "Código";
            this.colFP_Codigo.FieldName = "Codigo";
            this.colFP_Codigo.Name = "colFP_Codigo";
            this.colFP_Codigo.Visible = true;
            this.colFP_Codigo.VisibleIndex = 0;
            // 
            // colFP_Descripcion
            // 
            this.colFP_Descripcion.Caption = "Descripción";
            this.colFP_Descripcion.FieldName = "Descripcion";
            this.colFP_Descripcion.Name = "colFP_Descripcion";
            this.colFP_Descripcion.Visible = true;
            this.colFP_Descripcion.VisibleIndex = 1;
            // 
            // luUsoCFDI
            // 
            this.luUsoCFDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luUsoCFDI, 2);
            this.luUsoCFDI.EditValue = "";
            this.luUsoCFDI.Location = new System.Drawing.Point(103, 208);
            this.luUsoCFDI.Name = "luUsoCFDI";
            this.luUsoCFDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUsoCFDI.Properties.NullText = "";
            this.luUsoCFDI.Properties.PopupView = this.gridView5;
            this.luUsoCFDI.Size = new System.Drawing.Size(310, 20);
            this.luUsoCFDI.TabIndex = 12;
            this.luUsoCFDI.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luUsoCFDI_CustomDisplayText);
            this.luUsoCFDI.Validating += new System.ComponentModel.CancelEventHandler(this.luUsoCFDI_Validating);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gConcepto
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gConcepto, 5);
            this.gConcepto.Location = new System.Drawing.Point(228, 299);
            this.gConcepto.MainView = this.gvConcepto;
            this.gConcepto.Name = "gConcepto";
            this.gConcepto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportes,
            this.txtCantidad});
            this.gConcepto.Size = new System.Drawing.Size(653, 130);
            this.gConcepto.TabIndex = 19;
            this.gConcepto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConcepto});
            // 
            // gvConcepto
            // 
            this.gvConcepto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCon_Codigo,
            this.colCon_Descripcion,
            this.colCon_CodigoSAT,
            this.colCON_UnidadMedida,
            this.colCON_UnidadSAT,
            this.colCon_Cantidad,
            this.colCon_Total});
            this.gvConcepto.GridControl = this.gConcepto;
            this.gvConcepto.Name = "gvConcepto";
            this.gvConcepto.OptionsBehavior.ReadOnly = true;
            this.gvConcepto.OptionsView.ShowGroupPanel = false;
            // 
            // colCon_Codigo
            // 
            this.colCon_Codigo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCon_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCon_Codigo.Caption = "Código";
            this.colCon_Codigo.FieldName = "Codigo";
            this.colCon_Codigo.Name = "colCon_Codigo";
            this.colCon_Codigo.Visible = true;
            this.colCon_Codigo.VisibleIndex = 0;
            // 
            // colCon_Descripcion
            // 
            this.colCon_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colCon_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCon_Descripcion.Caption = "Descripción";
            this.colCon_Descripcion.FieldName = "Descripcion";
            this.colCon_Descripcion.Name = "colCon_Descripcion";
            this.colCon_Descripcion.Visible = true;
            this.colCon_Descripcion.VisibleIndex = 1;
            // 
            // colCon_CodigoSAT
            // 
            this.colCon_CodigoSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colCon_CodigoSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCon_CodigoSAT.Caption = "Código SAT";
            this.colCon_CodigoSAT.FieldName = "CodigoSAT";
            this.colCon_CodigoSAT.Name = "colCon_CodigoSAT";
            this.colCon_CodigoSAT.Visible = true;
            this.colCon_CodigoSAT.VisibleIndex = 2;
            // 
            // colCON_UnidadMedida
            // 
            this.colCON_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colCON_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCON_UnidadMedida.Caption = "Unidad medida";
            this.colCON_UnidadMedida.FieldName = "UnidadMedida";
            this.colCON_UnidadMedida.Name = "colCON_UnidadMedida";
            this.colCON_UnidadMedida.Visible = true;
            this.colCON_UnidadMedida.VisibleIndex = 3;
            // 
            // colCON_UnidadSAT
            // 
            this.colCON_UnidadSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colCON_UnidadSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCON_UnidadSAT.Caption = "Unidad SAT";
            this.colCON_UnidadSAT.FieldName = "UnidadSAT";
            this.colCON_UnidadSAT.Name = "colCON_UnidadSAT";
            this.colCON_UnidadSAT.Visible = true;
            this.colCON_UnidadSAT.VisibleIndex = 4;
            // 
            // colCon_Cantidad
            // 
            this.colCon_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colCon_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCon_Cantidad.Caption = "Cantidad";
            this.colCon_Cantidad.ColumnEdit = this.txtCantidad;
            this.colCon_Cantidad.FieldName = "Cantidad";
            this.colCon_Cantidad.Name = "colCon_Cantidad";
            this.colCon_Cantidad.Visible = true;
            this.colCon_Cantidad.VisibleIndex = 5;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCantidad.DisplayFormat.FormatString = "n2";
            this.txtCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.EditFormat.FormatString = "n2";
            this.txtCantidad.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.Mask.EditMask = "n2";
            this.txtCantidad.Name = "txtCantidad";
            // 
            // colCon_Total
            // 
            this.colCon_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.colCon_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCon_Total.Caption = "Total";
            this.colCon_Total.ColumnEdit = this.txtImportes;
            this.colCon_Total.FieldName = "Total";
            this.colCon_Total.Name = "colCon_Total";
            this.colCon_Total.Visible = true;
            this.colCon_Total.VisibleIndex = 6;
            // 
            // txtImportes
            // 
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.DisplayFormat.FormatString = "c";
            this.txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.EditFormat.FormatString = "c";
            this.txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.Mask.EditMask = "c";
            this.txtImportes.Name = "txtImportes";
            // 
            // nvConcepto
            // 
            this.nvConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nvConcepto.Buttons.Append.Visible = false;
            this.nvConcepto.Buttons.CancelEdit.Visible = false;
            this.nvConcepto.Buttons.Edit.Visible = false;
            this.nvConcepto.Buttons.EndEdit.Visible = false;
            this.nvConcepto.Buttons.Remove.Visible = false;
            this.nvConcepto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.nvConcepto, 5);
            this.nvConcepto.Location = new System.Drawing.Point(228, 270);
            this.nvConcepto.Name = "nvConcepto";
            this.nvConcepto.NavigatableControl = this.gConcepto;
            this.nvConcepto.Size = new System.Drawing.Size(653, 21);
            this.nvConcepto.TabIndex = 34;
            this.nvConcepto.Text = "controlNavigator1";
            this.nvConcepto.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gbTiposCambio
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Controls.Add(this.gTiposCambio);
            this.gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTiposCambio.Location = new System.Drawing.Point(3, 268);
            this.gbTiposCambio.Name = "gbTiposCambio";
            this.tableLayoutPanel1.SetRowSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Size = new System.Drawing.Size(219, 185);
            this.gbTiposCambio.TabIndex = 18;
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
            this.gTiposCambio.Size = new System.Drawing.Size(213, 165);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTiposCambio.Mask.EditMask = "c4";
            this.txtTiposCambio.Mask.UseMaskAsDisplayFormat = true;
            this.txtTiposCambio.Name = "txtTiposCambio";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.EditValue = "";
            this.luMoneda.Location = new System.Drawing.Point(103, 239);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView2;
            this.luMoneda.Size = new System.Drawing.Size(119, 20);
            this.luMoneda.TabIndex = 13;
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
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(466, 243);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "Tasa IVA";
            // 
            // cmbTasaIVA
            // 
            this.cmbTasaIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTasaIVA.EditValue = "16";
            this.cmbTasaIVA.Location = new System.Drawing.Point(522, 239);
            this.cmbTasaIVA.Name = "cmbTasaIVA";
            this.cmbTasaIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTasaIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbTasaIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTasaIVA.Properties.Items.AddRange(new object[] {
            "0",
            "8",
            "16"});
            this.cmbTasaIVA.Size = new System.Drawing.Size(146, 20);
            this.cmbTasaIVA.TabIndex = 15;
            this.cmbTasaIVA.SelectedIndexChanged += new System.EventHandler(this.cmbTasaIVA_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(730, 243);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Location = new System.Drawing.Point(767, 239);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTotal.Properties.DisplayFormat.FormatString = "c2";
            this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.EditFormat.FormatString = "c2";
            this.txtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.Mask.EditMask = "c2";
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(114, 20);
            this.txtTotal.TabIndex = 17;
            this.txtTotal.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(737, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "IVA";
            // 
            // txtIVA
            // 
            this.txtIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIVA.Location = new System.Drawing.Point(767, 208);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIVA.Properties.DisplayFormat.FormatString = "c2";
            this.txtIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVA.Properties.EditFormat.FormatString = "c2";
            this.txtIVA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtIVA.Properties.Mask.EditMask = "c2";
            this.txtIVA.Properties.ReadOnly = true;
            this.txtIVA.Size = new System.Drawing.Size(114, 20);
            this.txtIVA.TabIndex = 16;
            this.txtIVA.TabStop = false;
            // 
            // txtImporte
            // 
            this.txtImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtImporte.Location = new System.Drawing.Point(522, 208);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImporte.Properties.DisplayFormat.FormatString = "c2";
            this.txtImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.EditFormat.FormatString = "c2";
            this.txtImporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.Mask.EditMask = "c2";
            this.txtImporte.Size = new System.Drawing.Size(146, 20);
            this.txtImporte.TabIndex = 14;
            this.txtImporte.EditValueChanged += new System.EventHandler(this.txtImporte_EditValueChanged);
            this.txtImporte.Validating += new System.ComponentModel.CancelEventHandler(this.txtImporte_Validating);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(471, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Importe";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(431, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Método de pago";
            // 
            // txtMetodoPago
            // 
            this.txtMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtMetodoPago, 2);
            this.txtMetodoPago.Decimales = 0;
            this.txtMetodoPago.Location = new System.Drawing.Point(522, 177);
            this.txtMetodoPago.MaxLength = 45;
            this.txtMetodoPago.Name = "txtMetodoPago";
            this.txtMetodoPago.ReadOnly = true;
            this.txtMetodoPago.Size = new System.Drawing.Size(239, 21);
            this.txtMetodoPago.TabIndex = 11;
            this.txtMetodoPago.TabStop = false;
            this.txtMetodoPago.Text = "PUE - Pago en una exhibición";
            this.txtMetodoPago.TipoDato = "S";
            this.txtMetodoPago.Valor = "PUE - Pago en una exhibición";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(725, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(767, 36);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(114, 21);
            this.dtFecha.TabIndex = 3;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "Moneda cuenta";
            // 
            // txtMonedaCuenta
            // 
            this.txtMonedaCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonedaCuenta.Location = new System.Drawing.Point(103, 115);
            this.txtMonedaCuenta.Name = "txtMonedaCuenta";
            this.txtMonedaCuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMonedaCuenta.Properties.ReadOnly = true;
            this.txtMonedaCuenta.Size = new System.Drawing.Size(119, 20);
            this.txtMonedaCuenta.TabIndex = 7;
            this.txtMonedaCuenta.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Cliente";
            // 
            // luCliente
            // 
            this.luCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCliente, 4);
            this.luCliente.EditValue = "";
            this.luCliente.Location = new System.Drawing.Point(419, 115);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView1;
            this.luCliente.Size = new System.Drawing.Size(462, 20);
            this.luCliente.TabIndex = 8;
            this.luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            this.luCliente.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luCliente.EditValueChanged += new System.EventHandler(this.luCliente_EditValueChanged);
            this.luCliente.Validating += new System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.ribbonCtrl.Size = new System.Drawing.Size(895, 158);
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
            this.rPageInicio.Text = "Anticipos de clientes";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 614);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(895, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // AnticipoClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 638);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "AnticipoClientes";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Anticipos de clientes";
            this.Load += new System.EventHandler(this.AnticipoClientes_Load);
            this.Resize += new System.EventHandler(this.AnticipoClientes_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbTipoReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gConcepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConcepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            this.gbTiposCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTasaIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonedaCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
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
        private DevExpress.XtraEditors.SpinEdit txtImporte;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit txtTotal;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gConcepto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConcepto;
        private System.Windows.Forms.Label label13;
        private JALRATO.txtBox txtMetodoPago;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colFP_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFP_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCon_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCon_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCon_CodigoSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colCON_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colCON_UnidadSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colCon_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCon_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCantidad;
        private DevExpress.XtraEditors.CalcEdit txtIVA;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTasaIVA;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private DevExpress.XtraEditors.ControlNavigator nvConcepto;
        private System.Windows.Forms.GroupBox gbTiposCambio;
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTiposCambio;
        private DevExpress.XtraEditors.TextEdit txtMonedaCuenta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbTipoReferencia;
        private DevExpress.XtraEditors.RadioGroup rgTipoReferencia;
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
    }
}
