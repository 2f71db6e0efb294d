namespace DrariNex.Capturas
{
    public partial class RemisionAFactura : global::DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(RemisionAFactura));
            this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new global::System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.gbDescuentos = new global::System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            this.txtDescuento1 = new global::DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento2 = new global::DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento3 = new global::DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento4 = new global::DevExpress.XtraEditors.SpinEdit();
            this.nvPartidas = new global::DevExpress.XtraEditors.ControlNavigator();
            this.gPartidas = new global::DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdDocumento = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IdArticulo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArt_IdArticulo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_AfectaInventarios = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Codigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Descripcion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_CodigoSat = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.luArt_txtCodigoSAT = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colArt_UnidadSat = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.luArt_txtUnidadSAT = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colArt_UnidadMedida = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_UsaIEPS = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaIEPS = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_ExentoIVA = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaIVA = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_UsaRetencion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaRetISR = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaRetIVA = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_ObjetoImp = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_CostoPromedio = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescripcion = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colA_UnidadMedida = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUnidadMedida = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_Lote = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Pedimento = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Cantidad = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_PrecioUnitario = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_Importe = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descuento = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IEPS = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_SubTotal = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IVA = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_RetISR = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_RetIVA = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Total = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Observaciones = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTasasImpuestos = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtPedimento = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtUnidadSAT = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtCodigoSAT = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.luLotes = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView6 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.luPedimentos = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView7 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new global::System.Windows.Forms.Label();
            this.txtFolio = new global::JALRATO.txtBox();
            this.lblCancelado = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.luCliente = new global::DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdCliente = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new global::System.Windows.Forms.Label();
            this.dtFecha = new global::System.Windows.Forms.DateTimePicker();
            this.label3 = new global::System.Windows.Forms.Label();
            this.luMoneda = new global::DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_IdMoneda = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Codigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Descripcion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new global::System.Windows.Forms.Label();
            this.txtTipoCambio = new global::DevExpress.XtraEditors.TextEdit();
            this.label5 = new global::System.Windows.Forms.Label();
            this.txtObservaciones = new global::DevExpress.XtraEditors.MemoExEdit();
            this.label7 = new global::System.Windows.Forms.Label();
            this.txtDiasCredito = new global::DevExpress.XtraEditors.SpinEdit();
            this.label6 = new global::System.Windows.Forms.Label();
            this.dtVencimento = new global::System.Windows.Forms.DateTimePicker();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.cmbMetodoPago = new global::System.Windows.Forms.ComboBox();
            this.luFormaPago = new global::DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_FPCodigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FPDescripcion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCondicionPago = new global::DevExpress.XtraEditors.TextEdit();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.luUsoCFDI = new global::DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.label10 = new global::System.Windows.Forms.Label();
            this.chkContado = new global::System.Windows.Forms.CheckBox();
            this.txtRemision = new global::JALRATO.txtBox();
            this.chkUsaRetencion = new global::System.Windows.Forms.CheckBox();
            this.luAlmacenes = new global::DevExpress.XtraEditors.SearchLookUpEdit();
            this.ribbonCtrl = new global::DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new global::DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new global::DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new global::DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new global::DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new global::DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new global::DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridView4 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlm_IdAlmacen = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Codigo = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Descripcion = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAlmacen = new global::System.Windows.Forms.Label();
            this.ribbonPage2 = new global::DevExpress.XtraBars.Ribbon.RibbonPage();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbDescuentos.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArt_txtCodigoSAT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArt_txtUnidadSAT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTasasImpuestos)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPedimento)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUnidadSAT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCodigoSAT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luLotes)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luPedimentos)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDiasCredito.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCondicionPago.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // errorProv
            this.errorProv.ContainerControl = this;
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 8.60677F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 7.684615F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 11.02413F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 10.51375F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 9.595076F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 13.26978F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 7.96187F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 7.96187F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 11.84073F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 10.61583F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 0.9255742F));
            this.tableLayoutPanel1.Controls.Add(this.gbDescuentos, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.nvPartidas, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCliente, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTipoCambio, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtObservaciones, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDiasCredito, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.dtVencimento, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label11, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label12, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbMetodoPago, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.luFormaPago, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCondicionPago, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.label13, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.luUsoCFDI, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.label10, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkContado, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRemision, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkUsaRetencion, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.luAlmacenes, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAlmacen, 0, 6);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(998, 441);
            this.tableLayoutPanel1.TabIndex = 0;
            // gbDescuentos
            this.tableLayoutPanel1.SetColumnSpan(this.gbDescuentos, 4);
            this.gbDescuentos.Controls.Add(this.tableLayoutPanel2);
            this.gbDescuentos.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gbDescuentos.Location = new global::System.Drawing.Point(605, 153);
            this.gbDescuentos.Name = "gbDescuentos";
            this.gbDescuentos.Size = new global::System.Drawing.Size(375, 46);
            this.gbDescuentos.TabIndex = 16;
            this.gbDescuentos.TabStop = false;
            this.gbDescuentos.Text = "Descuentos";
            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.txtDescuento1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtDescuento2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtDescuento3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtDescuento4, 3, 0);
            this.tableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new global::System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new global::System.Drawing.Size(369, 26);
            this.tableLayoutPanel2.TabIndex = 0;
            // txtDescuento1
            this.txtDescuento1.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento1.Location = new global::System.Drawing.Point(3, 3);
            this.txtDescuento1.Name = "txtDescuento1";
            this.txtDescuento1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, global::DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento1.Properties.Mask.EditMask = "P2";
            this.txtDescuento1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento1.Size = new global::System.Drawing.Size(70, 20);
            this.txtDescuento1.TabIndex = 0;
            this.txtDescuento1.EditValueChanged += new global::System.EventHandler(this.txtDescuento1_EditValueChanged);
            // txtDescuento2
            this.txtDescuento2.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento2.Location = new global::System.Drawing.Point(95, 3);
            this.txtDescuento2.Name = "txtDescuento2";
            this.txtDescuento2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, global::DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento2.Properties.Mask.EditMask = "P2";
            this.txtDescuento2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento2.Size = new global::System.Drawing.Size(70, 20);
            this.txtDescuento2.TabIndex = 1;
            this.txtDescuento2.EditValueChanged += new global::System.EventHandler(this.txtDescuento1_EditValueChanged);
            // txtDescuento3
            this.txtDescuento3.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento3.Location = new global::System.Drawing.Point(187, 3);
            this.txtDescuento3.Name = "txtDescuento3";
            this.txtDescuento3.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, global::DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento3.Properties.Mask.EditMask = "P2";
            this.txtDescuento3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento3.Size = new global::System.Drawing.Size(70, 20);
            this.txtDescuento3.TabIndex = 2;
            this.txtDescuento3.EditValueChanged += new global::System.EventHandler(this.txtDescuento1_EditValueChanged);
            // txtDescuento4
            this.txtDescuento4.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento4.Location = new global::System.Drawing.Point(279, 3);
            this.txtDescuento4.Name = "txtDescuento4";
            this.txtDescuento4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, global::DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento4.Properties.Mask.EditMask = "P2";
            this.txtDescuento4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento4.Size = new global::System.Drawing.Size(70, 20);
            this.txtDescuento4.TabIndex = 3;
            this.txtDescuento4.EditValueChanged += new global::System.EventHandler(this.txtDescuento1_EditValueChanged);
            // nvPartidas
            this.nvPartidas.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.nvPartidas.Buttons.Append.Visible = false;
            this.nvPartidas.Buttons.CancelEdit.Visible = false;
            this.nvPartidas.Buttons.Edit.Visible = false;
            this.nvPartidas.Buttons.EndEdit.Visible = false;
            this.nvPartidas.Buttons.Remove.Visible = false;
            this.nvPartidas.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.nvPartidas, 11);
            this.nvPartidas.Location = new global::System.Drawing.Point(3, 235);
            this.nvPartidas.Name = "nvPartidas";
            this.nvPartidas.NavigatableControl = this.gPartidas;
            this.nvPartidas.Size = new global::System.Drawing.Size(992, 19);
            this.nvPartidas.TabIndex = 180;
            this.nvPartidas.Text = "controlNavigator1";
            this.nvPartidas.TextLocation = global::DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // gPartidas
            this.tableLayoutPanel1.SetColumnSpan(this.gPartidas, 11);
            this.gPartidas.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gPartidas.Location = new global::System.Drawing.Point(3, 260);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos,
            this.txtImportes,
            this.txtCantidad,
            this.txtTasasImpuestos,
            this.txtPedimento,
            this.txtUnidadMedida,
            this.txtDescripcion,
            this.txtUnidadSAT,
            this.txtCodigoSAT,
            this.luLotes,
            this.luPedimentos});
            this.gPartidas.Size = new global::System.Drawing.Size(992, 178);
            this.gPartidas.TabIndex = 17;
            this.gPartidas.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            this.gPartidas.ProcessGridKey += new global::System.Windows.Forms.KeyEventHandler(this.gPartidas_ProcessGridKey);
            // gvPartidas
            this.gvPartidas.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA_IdDocumento,
            this.colA_IdArticulo,
            this.colA_Descripcion,
            this.colA_UnidadMedida,
            this.colA_Lote,
            this.colA_Pedimento,
            this.colA_Cantidad,
            this.colA_PrecioUnitario,
            this.colA_Importe,
            this.colA_Descuento,
            this.colA_IEPS,
            this.colA_SubTotal,
            this.colA_IVA,
            this.colA_RetISR,
            this.colA_RetIVA,
            this.colA_Total,
            this.colA_Observaciones});
            this.gvPartidas.GridControl = this.gPartidas;
            this.gvPartidas.Name = "gvPartidas";
            this.gvPartidas.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPartidas.OptionsView.ShowFooter = true;
            this.gvPartidas.OptionsView.ShowGroupPanel = false;
            this.gvPartidas.CustomRowCellEditForEditing += new global::DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvPartidas_CustomRowCellEditForEditing);
            this.gvPartidas.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPartidas_FocusedRowChanged);
            this.gvPartidas.FocusedColumnChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvPartidas_FocusedColumnChanged);
            this.gvPartidas.CellValueChanged += new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvArticulos_CellValueChanged);
            this.gvPartidas.InvalidRowException += new global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvPartidas.ValidateRow += new global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvArticulos_ValidateRow);
            // colA_IdDocumento
            this.colA_IdDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IdDocumento.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_IdDocumento.Caption = "IdDocumento";
            this.colA_IdDocumento.FieldName = "IdDocumento";
            this.colA_IdDocumento.Name = "colA_IdDocumento";
            // colA_IdArticulo
            this.colA_IdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IdArticulo.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_IdArticulo.Caption = "Artículo";
            this.colA_IdArticulo.ColumnEdit = this.luArticulos;
            this.colA_IdArticulo.FieldName = "IdArticulo";
            this.colA_IdArticulo.Name = "colA_IdArticulo";
            this.colA_IdArticulo.Visible = true;
            this.colA_IdArticulo.VisibleIndex = 0;
            this.colA_IdArticulo.Width = 73;
            // luArticulos
            this.luArticulos.AutoHeight = false;
            this.luArticulos.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulos.Name = "luArticulos";
            this.luArticulos.NullText = "";
            this.luArticulos.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.luArticulos.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArt_txtCodigoSAT,
            this.luArt_txtUnidadSAT});
            // repositoryItemSearchLookUpEdit1View
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArt_IdArticulo,
            this.colArt_AfectaInventarios,
            this.colArt_Codigo,
            this.colArt_Descripcion,
            this.colArt_CodigoSat,
            this.colArt_UnidadSat,
            this.colArt_UnidadMedida,
            this.colArt_UsaIEPS,
            this.colArt_TasaIEPS,
            this.colArt_ExentoIVA,
            this.colArt_TasaIVA,
            this.colArt_UsaRetencion,
            this.colArt_TasaRetISR,
            this.colArt_TasaRetIVA,
            this.colArt_ObjetoImp,
            this.colArt_CostoPromedio});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // colArt_IdArticulo
            this.colArt_IdArticulo.Caption = "IdArticulo";
            this.colArt_IdArticulo.FieldName = "IdArticulo";
            this.colArt_IdArticulo.Name = "colArt_IdArticulo";
            // colArt_AfectaInventarios
            this.colArt_AfectaInventarios.Caption = "AfectaInventarios";
            this.colArt_AfectaInventarios.FieldName = "AfectaInventarios";
            this.colArt_AfectaInventarios.Name = "colArt_AfectaInventarios";
            // colArt_Codigo
            this.colArt_Codigo.Caption = "Código";
            this.colArt_Codigo.FieldName = "Codigo";
            this.colArt_Codigo.Name = "colArt_Codigo";
            this.colArt_Codigo.Visible = true;
            this.colArt_Codigo.VisibleIndex = 0;
            // colArt_Descripcion
            this.colArt_Descripcion.Caption = "Descripción";
            this.colArt_Descripcion.FieldName = "Descripcion";
            this.colArt_Descripcion.Name = "colArt_Descripcion";
            this.colArt_Descripcion.Visible = true;
            this.colArt_Descripcion.VisibleIndex = 1;
            // colArt_CodigoSat
            this.colArt_CodigoSat.Caption = "Código SAT";
            this.colArt_CodigoSat.ColumnEdit = this.luArt_txtCodigoSAT;
            this.colArt_CodigoSat.FieldName = "CodigoSat";
            this.colArt_CodigoSat.Name = "colArt_CodigoSat";
            this.colArt_CodigoSat.Visible = true;
            this.colArt_CodigoSat.VisibleIndex = 2;
            // luArt_txtCodigoSAT
            this.luArt_txtCodigoSAT.AutoHeight = false;
            this.luArt_txtCodigoSAT.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.luArt_txtCodigoSAT.Name = "luArt_txtCodigoSAT";
            // colArt_UnidadSat
            this.colArt_UnidadSat.Caption = "U. SAT";
            this.colArt_UnidadSat.ColumnEdit = this.luArt_txtUnidadSAT;
            this.colArt_UnidadSat.FieldName = "UnidadMedidaSat";
            this.colArt_UnidadSat.Name = "colArt_UnidadSat";
            this.colArt_UnidadSat.Visible = true;
            this.colArt_UnidadSat.VisibleIndex = 3;
            // luArt_txtUnidadSAT
            this.luArt_txtUnidadSAT.AutoHeight = false;
            this.luArt_txtUnidadSAT.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.luArt_txtUnidadSAT.Name = "luArt_txtUnidadSAT";
            // colArt_UnidadMedida
            this.colArt_UnidadMedida.Caption = "Unidad medida";
            this.colArt_UnidadMedida.FieldName = "UnidadMedida";
            this.colArt_UnidadMedida.Name = "colArt_UnidadMedida";
            // colArt_UsaIEPS
            this.colArt_UsaIEPS.Caption = "UsaIEPS";
            this.colArt_UsaIEPS.Name = "colArt_UsaIEPS";
            // colArt_TasaIEPS
            this.colArt_TasaIEPS.Caption = "TasaIEPS";
            this.colArt_TasaIEPS.FieldName = "TasaIEPS";
            this.colArt_TasaIEPS.Name = "colArt_TasaIEPS";
            // colArt_ExentoIVA
            this.colArt_ExentoIVA.Caption = "ExentoIVA";
            this.colArt_ExentoIVA.FieldName = "ExentoIVA";
            this.colArt_ExentoIVA.Name = "colArt_ExentoIVA";
            // colArt_TasaIVA
            this.colArt_TasaIVA.Caption = "TasaIVA";
            this.colArt_TasaIVA.FieldName = "TasaIVA";
            this.colArt_TasaIVA.Name = "colArt_TasaIVA";
            // colArt_UsaRetencion
            this.colArt_UsaRetencion.Caption = "UsaRetencion";
            this.colArt_UsaRetencion.FieldName = "UsaRetencion";
            this.colArt_UsaRetencion.Name = "colArt_UsaRetencion";
            // colArt_TasaRetISR
            this.colArt_TasaRetISR.Caption = "TasaRetISR";
            this.colArt_TasaRetISR.FieldName = "RetencionISR";
            this.colArt_TasaRetISR.Name = "colArt_TasaRetISR";
            // colArt_TasaRetIVA
            this.colArt_TasaRetIVA.Caption = "TasaRetIVA";
            this.colArt_TasaRetIVA.FieldName = "RetencionIVA";
            this.colArt_TasaRetIVA.Name = "colArt_TasaRetIVA";
            // colArt_ObjetoImp
            this.colArt_ObjetoImp.Caption = "ObjetoImp";
            this.colArt_ObjetoImp.FieldName = "ObjetoImp";
            this.colArt_ObjetoImp.Name = "colArt_ObjetoImp";
            // colArt_CostoPromedio
            this.colArt_CostoPromedio.Caption = "CostoPromedio";
            this.colArt_CostoPromedio.FieldName = "CostoPromedio";
            this.colArt_CostoPromedio.Name = "colArt_CostoPromedio";
            // colA_Descripcion
            this.colA_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Descripcion.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Descripcion.Caption = "Descripción";
            this.colA_Descripcion.ColumnEdit = this.txtDescripcion;
            this.colA_Descripcion.FieldName = "Descripcion";
            this.colA_Descripcion.Name = "colA_Descripcion";
            this.colA_Descripcion.Visible = true;
            this.colA_Descripcion.VisibleIndex = 1;
            this.colA_Descripcion.Width = 183;
            // txtDescripcion
            this.txtDescripcion.AutoHeight = false;
            this.txtDescripcion.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDescripcion.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.MaxLength = 999;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ShowIcon = false;
            // colA_UnidadMedida
            this.colA_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_UnidadMedida.Caption = "UM";
            this.colA_UnidadMedida.ColumnEdit = this.txtUnidadMedida;
            this.colA_UnidadMedida.FieldName = "UnidadMedida";
            this.colA_UnidadMedida.Name = "colA_UnidadMedida";
            this.colA_UnidadMedida.OptionsColumn.ReadOnly = true;
            this.colA_UnidadMedida.OptionsColumn.TabStop = false;
            this.colA_UnidadMedida.Visible = true;
            this.colA_UnidadMedida.VisibleIndex = 2;
            this.colA_UnidadMedida.Width = 51;
            // txtUnidadMedida
            this.txtUnidadMedida.AutoHeight = false;
            this.txtUnidadMedida.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidadMedida.Name = "txtUnidadMedida";
            // colA_Lote
            this.colA_Lote.Caption = "Lote";
            this.colA_Lote.FieldName = "Lote";
            this.colA_Lote.Name = "colA_Lote";
            this.colA_Lote.OptionsColumn.ReadOnly = true;
            this.colA_Lote.OptionsColumn.TabStop = false;
            this.colA_Lote.Visible = true;
            this.colA_Lote.VisibleIndex = 3;
            // colA_Pedimento
            this.colA_Pedimento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Pedimento.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Pedimento.Caption = "Pedimento";
            this.colA_Pedimento.FieldName = "Pedimento";
            this.colA_Pedimento.Name = "colA_Pedimento";
            this.colA_Pedimento.OptionsColumn.ReadOnly = true;
            this.colA_Pedimento.OptionsColumn.TabStop = false;
            this.colA_Pedimento.Visible = true;
            this.colA_Pedimento.VisibleIndex = 4;
            this.colA_Pedimento.Width = 64;
            // colA_Cantidad
            this.colA_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Cantidad.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Cantidad.Caption = "Cantidad";
            this.colA_Cantidad.ColumnEdit = this.txtCantidad;
            this.colA_Cantidad.FieldName = "Cantidad";
            this.colA_Cantidad.Name = "colA_Cantidad";
            this.colA_Cantidad.OptionsColumn.ReadOnly = true;
            this.colA_Cantidad.OptionsColumn.TabStop = false;
            this.colA_Cantidad.Visible = true;
            this.colA_Cantidad.VisibleIndex = 5;
            this.colA_Cantidad.Width = 55;
            // txtCantidad
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.Mask.EditMask = "n";
            this.txtCantidad.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidad.Name = "txtCantidad";
            // colA_PrecioUnitario
            this.colA_PrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_PrecioUnitario.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_PrecioUnitario.Caption = "PU";
            this.colA_PrecioUnitario.ColumnEdit = this.txtImportes;
            this.colA_PrecioUnitario.FieldName = "PrecioUnitario";
            this.colA_PrecioUnitario.Name = "colA_PrecioUnitario";
            this.colA_PrecioUnitario.OptionsColumn.ReadOnly = true;
            this.colA_PrecioUnitario.OptionsColumn.TabStop = false;
            this.colA_PrecioUnitario.Visible = true;
            this.colA_PrecioUnitario.VisibleIndex = 6;
            // txtImportes
            this.txtImportes.AutoHeight = false;
            this.txtImportes.DisplayFormat.FormatString = "c";
            this.txtImportes.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.EditFormat.FormatString = "c";
            this.txtImportes.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.Mask.EditMask = "c";
            this.txtImportes.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImportes.Name = "txtImportes";
            // colA_Importe
            this.colA_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Importe.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Importe.Caption = "Importe";
            this.colA_Importe.ColumnEdit = this.txtImportes;
            this.colA_Importe.FieldName = "Importe";
            this.colA_Importe.Name = "colA_Importe";
            this.colA_Importe.OptionsColumn.ReadOnly = true;
            this.colA_Importe.OptionsColumn.TabStop = false;
            this.colA_Importe.Visible = true;
            this.colA_Importe.VisibleIndex = 7;
            this.colA_Importe.Width = 65;
            // colA_Descuento
            this.colA_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Descuento.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Descuento.Caption = "Descuento";
            this.colA_Descuento.ColumnEdit = this.txtImportes;
            this.colA_Descuento.FieldName = "Descuento";
            this.colA_Descuento.Name = "colA_Descuento";
            this.colA_Descuento.OptionsColumn.ReadOnly = true;
            this.colA_Descuento.OptionsColumn.TabStop = false;
            this.colA_Descuento.Visible = true;
            this.colA_Descuento.VisibleIndex = 8;
            this.colA_Descuento.Width = 31;
            // colA_IEPS
            this.colA_IEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IEPS.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_IEPS.Caption = "IEPS";
            this.colA_IEPS.ColumnEdit = this.txtImportes;
            this.colA_IEPS.FieldName = "IEPS";
            this.colA_IEPS.Name = "colA_IEPS";
            this.colA_IEPS.OptionsColumn.ReadOnly = true;
            this.colA_IEPS.OptionsColumn.TabStop = false;
            this.colA_IEPS.Visible = true;
            this.colA_IEPS.VisibleIndex = 9;
            this.colA_IEPS.Width = 27;
            // colA_SubTotal
            this.colA_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_SubTotal.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_SubTotal.Caption = "Subtotal";
            this.colA_SubTotal.ColumnEdit = this.txtImportes;
            this.colA_SubTotal.FieldName = "SubTotal";
            this.colA_SubTotal.Name = "colA_SubTotal";
            this.colA_SubTotal.OptionsColumn.ReadOnly = true;
            this.colA_SubTotal.OptionsColumn.TabStop = false;
            this.colA_SubTotal.Visible = true;
            this.colA_SubTotal.VisibleIndex = 10;
            this.colA_SubTotal.Width = 48;
            // colA_IVA
            this.colA_IVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IVA.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_IVA.Caption = "IVA";
            this.colA_IVA.ColumnEdit = this.txtImportes;
            this.colA_IVA.FieldName = "IVA";
            this.colA_IVA.Name = "colA_IVA";
            this.colA_IVA.OptionsColumn.ReadOnly = true;
            this.colA_IVA.OptionsColumn.TabStop = false;
            this.colA_IVA.Visible = true;
            this.colA_IVA.VisibleIndex = 11;
            this.colA_IVA.Width = 67;
            // colA_RetISR
            this.colA_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_RetISR.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_RetISR.Caption = "Ret ISR";
            this.colA_RetISR.ColumnEdit = this.txtImportes;
            this.colA_RetISR.FieldName = "RetISR";
            this.colA_RetISR.Name = "colA_RetISR";
            this.colA_RetISR.OptionsColumn.ReadOnly = true;
            this.colA_RetISR.OptionsColumn.TabStop = false;
            this.colA_RetISR.Visible = true;
            this.colA_RetISR.VisibleIndex = 12;
            this.colA_RetISR.Width = 28;
            // colA_RetIVA
            this.colA_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_RetIVA.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_RetIVA.Caption = "Ret IVA";
            this.colA_RetIVA.ColumnEdit = this.txtImportes;
            this.colA_RetIVA.FieldName = "RetIVA";
            this.colA_RetIVA.Name = "colA_RetIVA";
            this.colA_RetIVA.OptionsColumn.ReadOnly = true;
            this.colA_RetIVA.OptionsColumn.TabStop = false;
            this.colA_RetIVA.Visible = true;
            this.colA_RetIVA.VisibleIndex = 13;
            this.colA_RetIVA.Width = 28;
            // colA_Total
            this.colA_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Total.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.colA_Total.Caption = "Total";
            this.colA_Total.ColumnEdit = this.txtImportes;
            this.colA_Total.FieldName = "Total";
            this.colA_Total.Name = "colA_Total";
            this.colA_Total.OptionsColumn.ReadOnly = true;
            this.colA_Total.OptionsColumn.TabStop = false;
            this.colA_Total.Visible = true;
            this.colA_Total.VisibleIndex = 14;
            this.colA_Total.Width = 82;
            // colA_Observaciones
            this.colA_Observaciones.Caption = "Observaciones";
            this.colA_Observaciones.ColumnEdit = this.txtDescripcion;
            this.colA_Observaciones.FieldName = "Observaciones";
            this.colA_Observaciones.Name = "colA_Observaciones";
            this.colA_Observaciones.Visible = true;
            this.colA_Observaciones.VisibleIndex = 15;
            this.colA_Observaciones.Width = 83;
            // txtTasasImpuestos
            this.txtTasasImpuestos.AutoHeight = false;
            this.txtTasasImpuestos.DisplayFormat.FormatString = "n4";
            this.txtTasasImpuestos.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtTasasImpuestos.EditFormat.FormatString = "n4";
            this.txtTasasImpuestos.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtTasasImpuestos.Mask.EditMask = "n4";
            this.txtTasasImpuestos.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTasasImpuestos.Name = "txtTasasImpuestos";
            // txtPedimento
            this.txtPedimento.AutoHeight = false;
            this.txtPedimento.Mask.EditMask = "00 00 0000 0000000";
            this.txtPedimento.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            this.txtPedimento.Name = "txtPedimento";
            // txtUnidadSAT
            this.txtUnidadSAT.AutoHeight = false;
            this.txtUnidadSAT.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidadSAT.Name = "txtUnidadSAT";
            // txtCodigoSAT
            this.txtCodigoSAT.AutoHeight = false;
            this.txtCodigoSAT.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoSAT.Name = "txtCodigoSAT";
            // luLotes
            this.luLotes.AutoHeight = false;
            this.luLotes.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luLotes.Name = "luLotes";
            this.luLotes.PopupView = this.gridView6;
            // gridView6
            this.gridView6.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // luPedimentos
            this.luPedimentos.AutoHeight = false;
            this.luPedimentos.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPedimentos.Name = "luPedimentos";
            this.luPedimentos.PopupView = this.gridView7;
            // gridView7
            this.gridView7.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // label1
            this.label1.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(53, 38);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folio";
            // txtFolio
            this.txtFolio.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new global::System.Drawing.Point(88, 34);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new global::System.Drawing.Size(70, 21);
            this.txtFolio.TabIndex = 1;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new global::System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // lblCancelado
            this.lblCancelado.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 11);
            this.lblCancelado.Font = new global::System.Drawing.Font("Segoe UI Semibold", 14.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = global::System.Drawing.Color.Red;
            this.lblCancelado.Location = new global::System.Drawing.Point(3, 2);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new global::System.Drawing.Size(992, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // label4
            this.label4.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(42, 68);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Cliente";
            // luCliente
            this.luCliente.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.luCliente, 9);
            this.luCliente.Location = new global::System.Drawing.Point(88, 65);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView2;
            this.luCliente.Size = new global::System.Drawing.Size(892, 20);
            this.luCliente.TabIndex = 6;
            this.luCliente.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luCliente.EditValueChanged += new global::System.EventHandler(this.luCliente_EditValueChanged);
            this.luCliente.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            this.luCliente.Validating += new global::System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
            // gridView2
            this.gridView2.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdCliente,
            this.colCodigo,
            this.colNombre});
            this.gridView2.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // colIdCliente
            this.colIdCliente.Caption = "Id";
            this.colIdCliente.FieldName = "Id";
            this.colIdCliente.Name = "colIdCliente";
            // colCodigo
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // colNombre
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // label2
            this.label2.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(232, 38);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // dtFecha
            this.dtFecha.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.dtFecha.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new global::System.Drawing.Point(274, 34);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new global::System.Drawing.Size(98, 21);
            this.dtFecha.TabIndex = 2;
            this.dtFecha.Validating += new global::System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // label3
            this.label3.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(37, 98);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Moneda";
            // luMoneda
            this.luMoneda.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.luMoneda.Location = new global::System.Drawing.Point(88, 95);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Properties.ReadOnly = true;
            this.luMoneda.Size = new global::System.Drawing.Size(70, 20);
            this.luMoneda.TabIndex = 7;
            this.luMoneda.TabStop = false;
            this.luMoneda.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luMoneda.EditValueChanged += new global::System.EventHandler(this.luMoneda_EditValueChanged);
            this.luMoneda.Validating += new global::System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // gridView1
            this.gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_IdMoneda,
            this.colM_Codigo,
            this.colM_Descripcion});
            this.gridView1.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // colM_IdMoneda
            this.colM_IdMoneda.Caption = "IdMoneda";
            this.colM_IdMoneda.FieldName = "IdMoneda";
            this.colM_IdMoneda.Name = "colM_IdMoneda";
            // colM_Codigo
            this.colM_Codigo.Caption = "Código";
            this.colM_Codigo.FieldName = "Codigo";
            this.colM_Codigo.Name = "colM_Codigo";
            this.colM_Codigo.Visible = true;
            this.colM_Codigo.VisibleIndex = 0;
            // colM_Descripcion
            this.colM_Descripcion.Caption = "Descripción";
            this.colM_Descripcion.FieldName = "Descripcion";
            this.colM_Descripcion.Name = "colM_Descripcion";
            this.colM_Descripcion.Visible = true;
            this.colM_Descripcion.VisibleIndex = 1;
            // label8
            this.label8.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(190, 98);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(78, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Tipo de cambio";
            // txtTipoCambio
            this.txtTipoCambio.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.txtTipoCambio.Location = new global::System.Drawing.Point(274, 95);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.DisplayFormat.FormatString = "c4";
            this.txtTipoCambio.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtTipoCambio.Properties.EditFormat.FormatString = "c4";
            this.txtTipoCambio.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTipoCambio.Properties.ReadOnly = true;
            this.txtTipoCambio.Size = new global::System.Drawing.Size(98, 20);
            this.txtTipoCambio.TabIndex = 8;
            this.txtTipoCambio.TabStop = false;
            this.txtTipoCambio.Validating += new global::System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // label5
            this.label5.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(4, 128);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(78, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Observaciones";
            // txtObservaciones
            this.txtObservaciones.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.txtObservaciones, 3);
            this.txtObservaciones.Location = new global::System.Drawing.Point(88, 125);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtObservaciones.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservaciones.Properties.ShowIcon = false;
            this.txtObservaciones.Size = new global::System.Drawing.Size(284, 20);
            this.txtObservaciones.TabIndex = 11;
            // label7
            this.label7.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(19, 169);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(63, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Días crédito";
            // txtDiasCredito
            this.txtDiasCredito.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            this.txtDiasCredito.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasCredito.Location = new global::System.Drawing.Point(88, 166);
            this.txtDiasCredito.Name = "txtDiasCredito";
            this.txtDiasCredito.Properties.AllowMouseWheel = false;
            this.txtDiasCredito.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, global::DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDiasCredito.Properties.IsFloatValue = false;
            this.txtDiasCredito.Properties.Mask.EditMask = "n0";
            this.txtDiasCredito.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtDiasCredito.Size = new global::System.Drawing.Size(69, 20);
            this.txtDiasCredito.TabIndex = 14;
            this.txtDiasCredito.TextChanged += new global::System.EventHandler(this.txtDiasCredito_TextChanged);
            // label6
            this.label6.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(204, 169);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(64, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Vencimiento";
            // dtVencimento
            this.dtVencimento.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.dtVencimento.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new global::System.Drawing.Point(274, 165);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new global::System.Drawing.Size(98, 21);
            this.dtVencimento.TabIndex = 15;
            // label11
            this.label11.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(382, 98);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(85, 13);
            this.label11.TabIndex = 182;
            this.label11.Text = "Método de Pago";
            // label12
            this.label12.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(388, 128);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(79, 13);
            this.label12.TabIndex = 183;
            this.label12.Text = "Forma de Pago";
            // cmbMetodoPago
            this.cmbMetodoPago.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.cmbMetodoPago, 2);
            this.cmbMetodoPago.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetodoPago.Enabled = false;
            this.cmbMetodoPago.FormattingEnabled = true;
            this.cmbMetodoPago.Items.AddRange(new object[] {
            "PUE - Pago en una sola exhibición",
            "PPD - Pago en parcialidades o diferido"});
            this.cmbMetodoPago.Location = new global::System.Drawing.Point(473, 94);
            this.cmbMetodoPago.Name = "cmbMetodoPago";
            this.cmbMetodoPago.Size = new global::System.Drawing.Size(205, 21);
            this.cmbMetodoPago.TabIndex = 9;
            this.cmbMetodoPago.TabStop = false;
            this.cmbMetodoPago.Validating += new global::System.ComponentModel.CancelEventHandler(this.cmbMetodoPago_Validating);
            // luFormaPago
            this.luFormaPago.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.luFormaPago, 2);
            this.luFormaPago.EditValue = "";
            this.luFormaPago.Location = new global::System.Drawing.Point(473, 125);
            this.luFormaPago.Name = "luFormaPago";
            this.luFormaPago.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFormaPago.Properties.NullText = "";
            this.luFormaPago.Properties.PopupView = this.gridView3;
            this.luFormaPago.Size = new global::System.Drawing.Size(205, 20);
            this.luFormaPago.TabIndex = 12;
            this.luFormaPago.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luFormaPago.EditValueChanged += new global::System.EventHandler(this.luFormaPago_EditValueChanged);
            this.luFormaPago.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            this.luFormaPago.Validating += new global::System.ComponentModel.CancelEventHandler(this.luFormaPago_Validating);
            // gridView3
            this.gridView3.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_FPCodigo,
            this.col_FPDescripcion});
            this.gridView3.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // col_FPCodigo
            this.col_FPCodigo.Caption = "Código";
            this.col_FPCodigo.FieldName = "Codigo";
            this.col_FPCodigo.Name = "col_FPCodigo";
            this.col_FPCodigo.Visible = true;
            this.col_FPCodigo.VisibleIndex = 0;
            // col_FPDescripcion
            this.col_FPDescripcion.Caption = "Descripción";
            this.col_FPDescripcion.FieldName = "Descripcion";
            this.col_FPDescripcion.Name = "col_FPDescripcion";
            this.col_FPDescripcion.Visible = true;
            this.col_FPDescripcion.VisibleIndex = 1;
            // txtCondicionPago
            this.txtCondicionPago.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCondicionPago, 2);
            this.txtCondicionPago.Location = new global::System.Drawing.Point(763, 95);
            this.txtCondicionPago.Name = "txtCondicionPago";
            this.txtCondicionPago.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtCondicionPago.Size = new global::System.Drawing.Size(217, 20);
            this.txtCondicionPago.TabIndex = 10;
            // label14
            this.label14.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(690, 128);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(67, 13);
            this.label14.TabIndex = 185;
            this.label14.Text = "Uso de CFDI";
            // label13
            this.label13.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(693, 98);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(64, 13);
            this.label13.TabIndex = 184;
            this.label13.Text = "Condiciones";
            // luUsoCFDI
            this.luUsoCFDI.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.luUsoCFDI, 2);
            this.luUsoCFDI.EditValue = "";
            this.luUsoCFDI.Location = new global::System.Drawing.Point(763, 125);
            this.luUsoCFDI.Name = "luUsoCFDI";
            this.luUsoCFDI.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUsoCFDI.Properties.NullText = "";
            this.luUsoCFDI.Properties.PopupView = this.gridView5;
            this.luUsoCFDI.Size = new global::System.Drawing.Size(217, 20);
            this.luUsoCFDI.TabIndex = 13;
            this.luUsoCFDI.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luUsoCFDI.EditValueChanged += new global::System.EventHandler(this.luUsoCFDI_EditValueChanged);
            this.luUsoCFDI.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luUsoCFDI_CustomDisplayText);
            this.luUsoCFDI.Validating += new global::System.ComponentModel.CancelEventHandler(this.luUsoCFDI_Validating);
            // gridView5
            this.gridView5.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView5.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // gridColumn1
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // gridColumn2
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "Descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // label10
            this.label10.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(418, 38);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(49, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Remisión";
            // chkContado
            this.chkContado.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.chkContado.AutoSize = true;
            this.chkContado.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkContado.Location = new global::System.Drawing.Point(891, 36);
            this.chkContado.Name = "chkContado";
            this.chkContado.Size = new global::System.Drawing.Size(89, 17);
            this.chkContado.TabIndex = 5;
            this.chkContado.Text = "Contado PUE";
            this.chkContado.UseVisualStyleBackColor = true;
            this.chkContado.CheckedChanged += new global::System.EventHandler(this.chkContado_CheckedChanged);
            // txtRemision
            this.txtRemision.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.txtRemision.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemision.Decimales = 0;
            this.txtRemision.Location = new global::System.Drawing.Point(473, 34);
            this.txtRemision.MaxLength = 45;
            this.txtRemision.Name = "txtRemision";
            this.txtRemision.Size = new global::System.Drawing.Size(126, 21);
            this.txtRemision.TabIndex = 3;
            this.txtRemision.TipoDato = "S";
            this.txtRemision.Valor = "";
            this.txtRemision.Leave += new global::System.EventHandler(this.txtRemision_Leave);
            this.txtRemision.Validating += new global::System.ComponentModel.CancelEventHandler(this.txtRemision_Validating);
            // chkUsaRetencion
            this.chkUsaRetencion.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.chkUsaRetencion.AutoSize = true;
            this.chkUsaRetencion.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.chkUsaRetencion, 2);
            this.chkUsaRetencion.Location = new global::System.Drawing.Point(758, 36);
            this.chkUsaRetencion.Name = "chkUsaRetencion";
            this.chkUsaRetencion.Size = new global::System.Drawing.Size(117, 17);
            this.chkUsaRetencion.TabIndex = 4;
            this.chkUsaRetencion.Text = "Aplicar retenciones";
            this.chkUsaRetencion.UseVisualStyleBackColor = true;
            this.chkUsaRetencion.CheckedChanged += new global::System.EventHandler(this.chkUsaRetencion_CheckedChanged);
            // luAlmacenes
            this.luAlmacenes.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.luAlmacenes, 4);
            this.luAlmacenes.Location = new global::System.Drawing.Point(88, 207);
            this.luAlmacenes.MenuManager = this.ribbonCtrl;
            this.luAlmacenes.Name = "luAlmacenes";
            this.luAlmacenes.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlmacenes.Properties.NullText = "";
            this.luAlmacenes.Properties.PopupView = this.gridView4;
            this.luAlmacenes.Size = new global::System.Drawing.Size(379, 20);
            this.luAlmacenes.TabIndex = 186;
            this.luAlmacenes.Visible = false;
            this.luAlmacenes.QueryPopUp += new global::System.ComponentModel.CancelEventHandler(this.luCliente_QueryPopUp);
            this.luAlmacenes.EditValueChanged += new global::System.EventHandler(this.luAlmacenes_EditValueChanged);
            this.luAlmacenes.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luAlmacenes_CustomDisplayText);
            this.luAlmacenes.Validating += new global::System.ComponentModel.CancelEventHandler(this.luAlmacenes_Validating);
            // ribbonCtrl
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnMotivoCancelacion,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new global::System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 6;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = global::DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new global::System.Drawing.Size(998, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // rbtnImprimir
            this.rbtnImprimir.AllowHtmlText = global::DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // rbtnAceptar
            this.rbtnAceptar.AllowHtmlText = global::DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
            this.rbtnAceptar.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // rbtnCancelar
            this.rbtnCancelar.AllowHtmlText = global::DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 3;
            this.rbtnCancelar.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // rbtnMotivoCancelacion
            this.rbtnMotivoCancelacion.AllowHtmlText = global::DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            this.rbtnMotivoCancelacion.Id = 4;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // rbtnSalir
            this.rbtnSalir.AllowHtmlText = global::DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 5;
            this.rbtnSalir.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // rPageInicio
            this.rPageInicio.Groups.AddRange(new global::DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Facturas";
            // rpgAcciones
            this.rpgAcciones.CaptionButtonVisible = global::DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = global::DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.Flow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // ribbonStatusBar1
            this.ribbonStatusBar1.Location = new global::System.Drawing.Point(0, 599);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new global::System.Drawing.Size(998, 24);
            // gridView4
            this.gridView4.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlm_IdAlmacen,
            this.colAlm_Codigo,
            this.colAlm_Descripcion});
            this.gridView4.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // colAlm_IdAlmacen
            this.colAlm_IdAlmacen.Caption = "IdAlmacen";
            this.colAlm_IdAlmacen.FieldName = "IdAlmacen";
            this.colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // colAlm_Codigo
            this.colAlm_Codigo.Caption = "Código";
            this.colAlm_Codigo.FieldName = "Codigo";
            this.colAlm_Codigo.Name = "colAlm_Codigo";
            this.colAlm_Codigo.Visible = true;
            this.colAlm_Codigo.VisibleIndex = 0;
            // colAlm_Descripcion
            this.colAlm_Descripcion.Caption = "Descripción";
            this.colAlm_Descripcion.FieldName = "Descripcion";
            this.colAlm_Descripcion.Name = "colAlm_Descripcion";
            this.colAlm_Descripcion.Visible = true;
            this.colAlm_Descripcion.VisibleIndex = 1;
            // lblAlmacen
            this.lblAlmacen.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new global::System.Drawing.Point(35, 210);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new global::System.Drawing.Size(47, 13);
            this.lblAlmacen.TabIndex = 187;
            this.lblAlmacen.Text = "Almacén";
            this.lblAlmacen.Visible = false;
            // ribbonPage2
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // RemisionAFactura
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(998, 623);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "RemisionAFactura";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Facturas";
            this.Load += new global::System.EventHandler(this.RemisionAFactura_Load);
            this.Resize += new global::System.EventHandler(this.RemisionAFactura_Resize);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbDescuentos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArt_txtCodigoSAT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luArt_txtUnidadSAT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTasasImpuestos)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPedimento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtUnidadSAT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCodigoSAT)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luLotes)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luPedimentos)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDiasCredito.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCondicionPago.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
