namespace DrariNex.Capturas
{
    partial class AplicaAnticiposCXP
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

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AplicaAnticiposCXP));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdPartBancoEgreso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdMovFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FolioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IdFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luFacturas = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colF_IdFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_Factura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_TotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF_SaldoMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportesPago = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Pago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PagoFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbTiposCambio = new System.Windows.Forms.GroupBox();
            this.gTiposCambio = new DevExpress.XtraGrid.GridControl();
            this.gvTiposCambio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTC_DeMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_AMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTC_TipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.gbTipoReferencia = new System.Windows.Forms.GroupBox();
            this.rgTipoReferencia = new DevExpress.XtraEditors.RadioGroup();
            this.label3 = new System.Windows.Forms.Label();
            this.luProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.luCuenta = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.luAnticipos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdFacCxP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IdBancos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Folio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Proveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.nvFacturas = new DevExpress.XtraEditors.ControlNavigator();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSaldoAnticipo = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMonedaAnticipo = new JALRATO.txtBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConcepto = new JALRATO.txtBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.gFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportesPago)).BeginInit();
            this.gbTiposCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.gbTipoReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAnticipos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.01154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.73437F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.54664F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.544469F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.64208F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.796095F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.06291F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.531453F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.95445F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.9803921F));
            this.tableLayoutPanel1.Controls.Add(this.gFacturas, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.gbTiposCambio, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label11, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTipoReferencia, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.luProveedor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCuenta, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.luAnticipos, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.nvFacturas, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSaldoAnticipo, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.label12, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMonedaAnticipo, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 3, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.148718F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.148718F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.53637F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.831533F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.263499F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.148718F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.62851F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(922, 422);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gFacturas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gFacturas, 7);
            this.gFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gFacturas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gFacturas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gFacturas.Location = new System.Drawing.Point(230, 207);
            this.gFacturas.MainView = this.gvFacturas;
            this.gFacturas.Name = "gFacturas";
            this.gFacturas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportesPago,
            this.luFacturas});
            this.gFacturas.Size = new System.Drawing.Size(677, 212);
            this.gFacturas.TabIndex = 27;
            this.gFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPartBancoEgreso,
            this.col_IdMovFacCxP,
            this.col_FolioFactura,
            this.col_IdFacCxP,
            this.col_Fecha,
            this.col_Moneda,
            this.col_Total,
            this.col_Saldo,
            this.col_Pago,
            this.col_PagoFactura});
            this.gvFacturas.GridControl = this.gFacturas;
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvFacturas.OptionsView.ShowFooter = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            this.gvFacturas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvFacturas_CellValueChanged);
            this.gvFacturas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvFacturas_InvalidRowException);
            this.gvFacturas.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.gvFacturas_RowDeleted);
            this.gvFacturas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvFacturas_ValidateRow);
            // 
            // col_IdPartBancoEgreso
            // 
            this.col_IdPartBancoEgreso.Caption = "IdPartBancoEgreso";
            this.col_IdPartBancoEgreso.FieldName = "IdPartBancoEgreso";
            this.col_IdPartBancoEgreso.Name = "col_IdPartBancoEgreso";
            // 
            // col_IdMovFacCxP
            // 
            this.col_IdMovFacCxP.Caption = "IdMovFacCxP";
            this.col_IdMovFacCxP.FieldName = "IdMovFacCxP";
            this.col_IdMovFacCxP.Name = "col_IdMovFacCxP";
            // 
            // col_FolioFactura
            // 
            this.col_FolioFactura.Caption = "FolioFactura";
            this.col_FolioFactura.FieldName = "FolioFactura";
            this.col_FolioFactura.Name = "col_FolioFactura";
            // 
            // col_IdFacCxP
            // 
            this.col_IdFacCxP.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IdFacCxP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IdFacCxP.Caption = "Factura";
            this.col_IdFacCxP.ColumnEdit = this.luFacturas;
            this.col_IdFacCxP.FieldName = "IdFacCxP";
            this.col_IdFacCxP.Name = "col_IdFacCxP";
            this.col_IdFacCxP.Visible = true;
            this.col_IdFacCxP.VisibleIndex = 0;
            // 
            // luFacturas
            // 
            this.luFacturas.AutoHeight = false;
            this.luFacturas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFacturas.Name = "luFacturas";
            this.luFacturas.NullText = "";
            this.luFacturas.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colF_IdFacCxP,
            this.colF_Factura,
            this.colF_Fecha,
            this.colF_Moneda,
            this.colF_TotalMoneda,
            this.colF_SaldoMoneda});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colF_IdFacCxP
            // 
            this.colF_IdFacCxP.Caption = "IdFacCxP";
            this.colF_IdFacCxP.FieldName = "IdFacCxP";
            this.colF_IdFacCxP.Name = "colF_IdFacCxP";
            // 
            // colF_Factura
            // 
            this.colF_Factura.Caption = "Factura";
            this.colF_Factura.FieldName = "Factura";
            this.colF_Factura.Name = "colF_Factura";
            this.colF_Factura.Visible = true;
            this.colF_Factura.VisibleIndex = 0;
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
            this.colF_TotalMoneda.FieldName = "TotalMoneda";
            this.colF_TotalMoneda.Name = "colF_TotalMoneda";
            this.colF_TotalMoneda.Visible = true;
            this.colF_TotalMoneda.VisibleIndex = 3;
            // 
            // colF_SaldoMoneda
            // 
            this.colF_SaldoMoneda.Caption = "Saldo factura";
            this.colF_SaldoMoneda.FieldName = "SaldoMoneda";
            this.colF_SaldoMoneda.Name = "colF_SaldoMoneda";
            this.colF_SaldoMoneda.Visible = true;
            this.colF_SaldoMoneda.VisibleIndex = 4;
            // 
            // col_Fecha
            // 
            this.col_Fecha.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Fecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Fecha.Caption = "Fecha";
            this.col_Fecha.FieldName = "FechaFactura";
            this.col_Fecha.Name = "col_Fecha";
            this.col_Fecha.OptionsColumn.ReadOnly = true;
            this.col_Fecha.OptionsColumn.TabStop = false;
            this.col_Fecha.Visible = true;
            this.col_Fecha.VisibleIndex = 1;
            // 
            // col_Moneda
            // 
            this.col_Moneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Moneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Moneda.Caption = "Moneda";
            this.col_Moneda.FieldName = "MonedaFactura";
            this.col_Moneda.Name = "col_Moneda";
            this.col_Moneda.OptionsColumn.ReadOnly = true;
            this.col_Moneda.OptionsColumn.TabStop = false;
            this.col_Moneda.Visible = true;
            this.col_Moneda.VisibleIndex = 2;
            // 
            // col_Total
            // 
            this.col_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Total.Caption = "Total factura";
            this.col_Total.ColumnEdit = this.txtImportesPago;
            this.col_Total.FieldName = "TotalFactura";
            this.col_Total.Name = "col_Total";
            this.col_Total.OptionsColumn.ReadOnly = true;
            this.col_Total.OptionsColumn.TabStop = false;
            this.col_Total.Visible = true;
            this.col_Total.VisibleIndex = 3;
            // 
            // txtImportesPago
            // 
            this.txtImportesPago.AutoHeight = false;
            this.txtImportesPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportesPago.DisplayFormat.FormatString = "c2";
            this.txtImportesPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportesPago.EditFormat.FormatString = "c2";
            this.txtImportesPago.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportesPago.Mask.EditMask = "c2";
            this.txtImportesPago.Name = "txtImportesPago";
            // 
            // col_Saldo
            // 
            this.col_Saldo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Saldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Saldo.Caption = "Saldo factura";
            this.col_Saldo.ColumnEdit = this.txtImportesPago;
            this.col_Saldo.FieldName = "SaldoFactura";
            this.col_Saldo.Name = "col_Saldo";
            this.col_Saldo.OptionsColumn.ReadOnly = true;
            this.col_Saldo.OptionsColumn.TabStop = false;
            this.col_Saldo.Visible = true;
            this.col_Saldo.VisibleIndex = 4;
            // 
            // col_Pago
            // 
            this.col_Pago.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Pago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Pago.Caption = "Pago";
            this.col_Pago.ColumnEdit = this.txtImportesPago;
            this.col_Pago.FieldName = "PagoMoneda";
            this.col_Pago.Name = "col_Pago";
            this.col_Pago.Visible = true;
            this.col_Pago.VisibleIndex = 5;
            // 
            // col_PagoFactura
            // 
            this.col_PagoFactura.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PagoFactura.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PagoFactura.Caption = "Pago factura";
            this.col_PagoFactura.ColumnEdit = this.txtImportesPago;
            this.col_PagoFactura.FieldName = "PagoFactura";
            this.col_PagoFactura.Name = "col_PagoFactura";
            this.col_PagoFactura.OptionsColumn.ReadOnly = true;
            this.col_PagoFactura.OptionsColumn.TabStop = false;
            this.col_PagoFactura.Visible = true;
            this.col_PagoFactura.VisibleIndex = 6;
            // 
            // gbTiposCambio
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Controls.Add(this.gTiposCambio);
            this.gbTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTiposCambio.Location = new System.Drawing.Point(3, 177);
            this.gbTiposCambio.Name = "gbTiposCambio";
            this.tableLayoutPanel1.SetRowSpan(this.gbTiposCambio, 2);
            this.gbTiposCambio.Size = new System.Drawing.Size(221, 242);
            this.gbTiposCambio.TabIndex = 12;
            this.gbTiposCambio.TabStop = false;
            this.gbTiposCambio.Text = "Tipos de Cambio";
            // 
            // gTiposCambio
            // 
            this.gTiposCambio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTiposCambio.Location = new System.Drawing.Point(3, 17);
            this.gTiposCambio.MainView = this.gvTiposCambio;
            this.gTiposCambio.Name = "gTiposCambio";
            this.gTiposCambio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gTiposCambio.Size = new System.Drawing.Size(215, 222);
            this.gTiposCambio.TabIndex = 40;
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
            this.colTC_TipoCambio.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colTC_TipoCambio.FieldName = "TipoCambio";
            this.colTC_TipoCambio.Name = "colTC_TipoCambio";
            this.colTC_TipoCambio.Visible = true;
            this.colTC_TipoCambio.VisibleIndex = 2;
            this.colTC_TipoCambio.Width = 54;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AllowMouseWheel = false;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "c4";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(438, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Anticipo";
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 10);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 2);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(916, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // gbTipoReferencia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbTipoReferencia, 2);
            this.gbTipoReferencia.Controls.Add(this.rgTipoReferencia);
            this.gbTipoReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTipoReferencia.Location = new System.Drawing.Point(401, 63);
            this.gbTipoReferencia.Name = "gbTipoReferencia";
            this.gbTipoReferencia.Size = new System.Drawing.Size(217, 50);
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
            this.rgTipoReferencia.Properties.ReadOnly = true;
            this.rgTipoReferencia.Size = new System.Drawing.Size(211, 30);
            this.rgTipoReferencia.TabIndex = 0;
            this.rgTipoReferencia.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(41, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Proveedor";
            // 
            // luProveedor
            // 
            this.luProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luProveedor, 4);
            this.luProveedor.EditValue = "";
            this.luProveedor.Location = new System.Drawing.Point(104, 120);
            this.luProveedor.Name = "luProveedor";
            this.luProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luProveedor.Properties.NullText = "";
            this.luProveedor.Properties.PopupView = this.gridView1;
            this.luProveedor.Properties.ReadOnly = true;
            this.luProveedor.Size = new System.Drawing.Size(514, 20);
            this.luProveedor.TabIndex = 7;
            this.luProveedor.TabStop = false;
            this.luProveedor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luProveedor_CustomDisplayText);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 81);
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
            this.luCuenta.Location = new System.Drawing.Point(104, 78);
            this.luCuenta.Name = "luCuenta";
            this.luCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCuenta.Properties.NullText = "";
            this.luCuenta.Properties.PopupView = this.searchLookUpEdit1View;
            this.luCuenta.Properties.ReadOnly = true;
            this.luCuenta.Size = new System.Drawing.Size(291, 20);
            this.luCuenta.TabIndex = 4;
            this.luCuenta.TabStop = false;
            this.luCuenta.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCuenta_CustomDisplayText);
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
            this.label2.Location = new System.Drawing.Point(69, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(104, 34);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(120, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // luAnticipos
            // 
            this.luAnticipos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luAnticipos.EditValue = "";
            this.luAnticipos.Location = new System.Drawing.Point(489, 35);
            this.luAnticipos.Name = "luAnticipos";
            this.luAnticipos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAnticipos.Properties.NullText = "";
            this.luAnticipos.Properties.PopupView = this.gridView3;
            this.luAnticipos.Size = new System.Drawing.Size(129, 20);
            this.luAnticipos.TabIndex = 2;
            this.luAnticipos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luAnticipos_QueryPopUp);
            this.luAnticipos.EditValueChanged += new System.EventHandler(this.luAnticipos_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA_IdFacCxP,
            this.colA_IdProveedor,
            this.colA_IdBancos,
            this.colA_Folio,
            this.colA_Proveedor,
            this.colA_Fecha,
            this.colA_Moneda,
            this.colA_Saldo});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colA_IdFacCxP
            // 
            this.colA_IdFacCxP.Caption = "IdFacCxP";
            this.colA_IdFacCxP.FieldName = "IdFacCxP";
            this.colA_IdFacCxP.Name = "colA_IdFacCxP";
            // 
            // colA_IdProveedor
            // 
            this.colA_IdProveedor.Caption = "IdProveedor";
            this.colA_IdProveedor.FieldName = "IdProveedor";
            this.colA_IdProveedor.Name = "colA_IdProveedor";
            // 
            // colA_IdBancos
            // 
            this.colA_IdBancos.Caption = "IdBancos";
            this.colA_IdBancos.Name = "colA_IdBancos";
            // 
            // colA_Folio
            // 
            this.colA_Folio.Caption = "Folio";
            this.colA_Folio.FieldName = "Factura";
            this.colA_Folio.Name = "colA_Folio";
            this.colA_Folio.Visible = true;
            this.colA_Folio.VisibleIndex = 0;
            // 
            // colA_Proveedor
            // 
            this.colA_Proveedor.Caption = "Proveedor";
            this.colA_Proveedor.FieldName = "Nombre";
            this.colA_Proveedor.Name = "colA_Proveedor";
            this.colA_Proveedor.Visible = true;
            this.colA_Proveedor.VisibleIndex = 1;
            // 
            // colA_Fecha
            // 
            this.colA_Fecha.Caption = "Fecha";
            this.colA_Fecha.FieldName = "Fecha";
            this.colA_Fecha.Name = "colA_Fecha";
            this.colA_Fecha.Visible = true;
            this.colA_Fecha.VisibleIndex = 2;
            // 
            // colA_Moneda
            // 
            this.colA_Moneda.Caption = "Moneda";
            this.colA_Moneda.FieldName = "Moneda";
            this.colA_Moneda.Name = "colA_Moneda";
            this.colA_Moneda.Visible = true;
            this.colA_Moneda.VisibleIndex = 3;
            // 
            // colA_Saldo
            // 
            this.colA_Saldo.Caption = "Saldo";
            this.colA_Saldo.FieldName = "SaldoMoneda";
            this.colA_Saldo.Name = "colA_Saldo";
            this.colA_Saldo.Visible = true;
            this.colA_Saldo.VisibleIndex = 4;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Moneda anticipo";
            // 
            // nvFacturas
            // 
            this.nvFacturas.Buttons.Append.Visible = false;
            this.nvFacturas.Buttons.CancelEdit.Visible = false;
            this.nvFacturas.Buttons.Edit.Visible = false;
            this.nvFacturas.Buttons.EndEdit.Visible = false;
            this.nvFacturas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tableLayoutPanel1.SetColumnSpan(this.nvFacturas, 7);
            this.nvFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvFacturas.Location = new System.Drawing.Point(230, 177);
            this.nvFacturas.Name = "nvFacturas";
            this.nvFacturas.NavigatableControl = this.gFacturas;
            this.nvFacturas.Size = new System.Drawing.Size(677, 24);
            this.nvFacturas.TabIndex = 11;
            this.nvFacturas.Text = "controlNavigator1";
            this.nvFacturas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(812, 34);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(95, 21);
            this.dtFecha.TabIndex = 3;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(770, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fecha";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtReferencia, 2);
            this.txtReferencia.Location = new System.Drawing.Point(761, 78);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReferencia.Properties.ReadOnly = true;
            this.txtReferencia.Size = new System.Drawing.Size(146, 20);
            this.txtReferencia.TabIndex = 6;
            this.txtReferencia.TabStop = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(696, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Referencia";
            // 
            // txtSaldoAnticipo
            // 
            this.txtSaldoAnticipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldoAnticipo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaldoAnticipo.Location = new System.Drawing.Point(812, 120);
            this.txtSaldoAnticipo.Name = "txtSaldoAnticipo";
            this.txtSaldoAnticipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSaldoAnticipo.Properties.DisplayFormat.FormatString = "c";
            this.txtSaldoAnticipo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSaldoAnticipo.Properties.EditFormat.FormatString = "c";
            this.txtSaldoAnticipo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSaldoAnticipo.Properties.Mask.EditMask = "c";
            this.txtSaldoAnticipo.Properties.ReadOnly = true;
            this.txtSaldoAnticipo.Size = new System.Drawing.Size(95, 20);
            this.txtSaldoAnticipo.TabIndex = 8;
            this.txtSaldoAnticipo.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(665, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Saldo del anticipo";
            // 
            // txtMonedaAnticipo
            // 
            this.txtMonedaAnticipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonedaAnticipo.Decimales = 0;
            this.txtMonedaAnticipo.Location = new System.Drawing.Point(104, 148);
            this.txtMonedaAnticipo.MaxLength = 45;
            this.txtMonedaAnticipo.Name = "txtMonedaAnticipo";
            this.txtMonedaAnticipo.ReadOnly = true;
            this.txtMonedaAnticipo.Size = new System.Drawing.Size(120, 21);
            this.txtMonedaAnticipo.TabIndex = 9;
            this.txtMonedaAnticipo.TabStop = false;
            this.txtMonedaAnticipo.TipoDato = "S";
            this.txtMonedaAnticipo.Valor = "";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(342, 152);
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
            this.txtConcepto.Location = new System.Drawing.Point(401, 148);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(506, 21);
            this.txtConcepto.TabIndex = 10;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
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
            this.ribbonCtrl.Size = new System.Drawing.Size(922, 158);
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
            this.rPageInicio.Text = "Aplicación de anticipos a proveedores";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 580);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(922, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // AplicaAnticiposCXP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 604);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "AplicaAnticiposCXP";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Aplicación de anticipos a proveedores";
            this.Load += new System.EventHandler(this.PagoProveedores_Load);
            this.Resize += new System.EventHandler(this.PagoProveedores_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportesPago)).EndInit();
            this.gbTiposCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTiposCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.gbTipoReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAnticipos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbTipoReferencia;
        private DevExpress.XtraEditors.RadioGroup rgTipoReferencia;
        private DevExpress.XtraEditors.SearchLookUpEdit luCuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SearchLookUpEdit luAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdBancos;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Proveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Saldo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Folio;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit txtSaldoAnticipo;
        private DevExpress.XtraEditors.ControlNavigator nvFacturas;
        private JALRATO.txtBox txtMonedaAnticipo;
        private System.Windows.Forms.GroupBox gbTiposCambio;
        private DevExpress.XtraGrid.GridControl gTiposCambio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTiposCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_DeMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_AMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_TipoCambio;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.GridControl gFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPartBancoEgreso;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdMovFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdFacCxP;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colF_IdFacCxP;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Factura;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colF_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_TotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colF_SaldoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportesPago;
        private DevExpress.XtraGrid.Columns.GridColumn col_Saldo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Pago;
        private DevExpress.XtraGrid.Columns.GridColumn col_PagoFactura;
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
