namespace DrariNex.Capturas
{
    partial class RecepcionCompras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecepcionCompras));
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
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.luAlmacenes = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlm_IdAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPartCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_AfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_UsaLotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_UsaPedimentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_UsaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_TasaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_TasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImporteUniario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImporteUnitarioMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImporteMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescuentoMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIEPSMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSubTotalMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIVAMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLote = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPedimento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.luProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFactura = new JALRATO.txtBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtConcepto = new DevExpress.XtraEditors.MemoEdit();
            this.txtDescuento1 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento2 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento3 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento4 = new DevExpress.XtraEditors.SpinEdit();
            this.txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
            this.nvArticulos = new DevExpress.XtraEditors.ControlNavigator();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.luOrdenCompra = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOC_IdOrdenCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOC_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOC_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOC_Proveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteUnitarioMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPSMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotalMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVAMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luOrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.81652F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.52969F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02004F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.915832F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.53908F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.636088F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.636088F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.636088F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.65137F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.484577F));
            this.tableLayoutPanel1.Controls.Add(this.luAlmacenes, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.gArticulos, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luProveedor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFactura, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento1, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento2, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento3, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento4, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTipoCambio, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.nvArticulos, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAlmacen, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.luOrdenCompra, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label9, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 432);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // luAlmacenes
            // 
            this.luAlmacenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luAlmacenes, 4);
            this.luAlmacenes.Location = new System.Drawing.Point(111, 153);
            this.luAlmacenes.MenuManager = this.ribbonCtrl;
            this.luAlmacenes.Name = "luAlmacenes";
            this.luAlmacenes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlmacenes.Properties.NullText = "";
            this.luAlmacenes.Properties.PopupView = this.gridView3;
            this.luAlmacenes.Size = new System.Drawing.Size(483, 20);
            this.luAlmacenes.TabIndex = 12;
            this.luAlmacenes.Visible = false;
            this.luAlmacenes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luOrdenCompra_QueryPopUp);
            this.luAlmacenes.EditValueChanged += new System.EventHandler(this.luAlmacenes_EditValueChanged);
            this.luAlmacenes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luAlmacenes_CustomDisplayText);
            this.luAlmacenes.Validating += new System.ComponentModel.CancelEventHandler(this.luAlmacenes_Validating);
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
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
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
            this.rPageInicio.Text = "Recepción de compras";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir, true);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 590);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(998, 24);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlm_IdAlmacen,
            this.colAlm_Codigo,
            this.colAlm_Descripcion});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colAlm_IdAlmacen
            // 
            this.colAlm_IdAlmacen.Caption = "IdAlmacen";
            this.colAlm_IdAlmacen.FieldName = "IdAlmacen";
            this.colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // 
            // colAlm_Codigo
            // 
            this.colAlm_Codigo.Caption = "Código";
            this.colAlm_Codigo.FieldName = "Codigo";
            this.colAlm_Codigo.Name = "colAlm_Codigo";
            this.colAlm_Codigo.Visible = true;
            this.colAlm_Codigo.VisibleIndex = 0;
            // 
            // colAlm_Descripcion
            // 
            this.colAlm_Descripcion.Caption = "Descripción";
            this.colAlm_Descripcion.FieldName = "Descripcion";
            this.colAlm_Descripcion.Name = "colAlm_Descripcion";
            this.colAlm_Descripcion.Visible = true;
            this.colAlm_Descripcion.VisibleIndex = 1;
            // 
            // gArticulos
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gArticulos, 9);
            this.gArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gArticulos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gArticulos.Location = new System.Drawing.Point(3, 203);
            this.gArticulos.MainView = this.gvArticulos;
            this.gArticulos.Name = "gArticulos";
            this.gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos,
            this.txtCantidad,
            this.txtImporteUnitarioMoneda,
            this.txtIEPSMoneda,
            this.txtIVAMoneda,
            this.txtTotalMoneda,
            this.txtSubTotalMoneda,
            this.txtImporteMoneda,
            this.txtDescuentoMoneda,
            this.txtDescripcion,
            this.txtPedimento,
            this.txtLote});
            this.gArticulos.Size = new System.Drawing.Size(975, 226);
            this.gArticulos.TabIndex = 13;
            this.gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos});
            this.gArticulos.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gArticulos_ProcessGridKey);
            // 
            // gvArticulos
            // 
            this.gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPartCompra,
            this.colIdArticulo,
            this.colDescripcion,
            this.colCantidad,
            this.colImporteUniario,
            this.colImporte,
            this.colDescuento,
            this.colIEPS,
            this.colSubTotal,
            this.colIVA,
            this.colTotal,
            this.colLote,
            this.colPedimento});
            this.gvArticulos.GridControl = this.gArticulos;
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvArticulos.OptionsView.ShowFooter = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            this.gvArticulos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvArticulos_FocusedRowChanged);
            this.gvArticulos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvArticulos_FocusedColumnChanged);
            this.gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvArticulos_CellValueChanged);
            this.gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvArticulos_ValidateRow);
            // 
            // colIdPartCompra
            // 
            this.colIdPartCompra.Caption = "IdPartCompra";
            this.colIdPartCompra.FieldName = "IdDocumento";
            this.colIdPartCompra.Name = "colIdPartCompra";
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdArticulo.Caption = "Artículo";
            this.colIdArticulo.ColumnEdit = this.luArticulos;
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            this.colIdArticulo.Visible = true;
            this.colIdArticulo.VisibleIndex = 0;
            this.colIdArticulo.Width = 105;
            // 
            // luArticulos
            // 
            this.luArticulos.AutoHeight = false;
            this.luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulos.Name = "luArticulos";
            this.luArticulos.NullText = "";
            this.luArticulos.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA_IdArticulo,
            this.colA_AfectaInventarios,
            this.colA_UsaLotes,
            this.colA_UsaPedimentos,
            this.colA_UsaIEPS,
            this.colA_TasaIEPS,
            this.colA_TasaIVA,
            this.colA_Codigo,
            this.colA_Descripcion});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colA_IdArticulo
            // 
            this.colA_IdArticulo.Caption = "IdArticulo";
            this.colA_IdArticulo.FieldName = "IdArticulo";
            this.colA_IdArticulo.Name = "colA_IdArticulo";
            // 
            // colA_AfectaInventarios
            // 
            this.colA_AfectaInventarios.Caption = "AfectaInventarios";
            this.colA_AfectaInventarios.FieldName = "AfectaInventarios";
            this.colA_AfectaInventarios.Name = "colA_AfectaInventarios";
            // 
            // colA_UsaLotes
            // 
            this.colA_UsaLotes.Caption = "UsaLotes";
            this.colA_UsaLotes.FieldName = "UsaLotes";
            this.colA_UsaLotes.Name = "colA_UsaLotes";
            // 
            // colA_UsaPedimentos
            // 
            this.colA_UsaPedimentos.Caption = "UsaPedimentos";
            this.colA_UsaPedimentos.FieldName = "UsaPedimentos";
            this.colA_UsaPedimentos.Name = "colA_UsaPedimentos";
            // 
            // colA_UsaIEPS
            // 
            this.colA_UsaIEPS.Caption = "UsaIEPS";
            this.colA_UsaIEPS.Name = "colA_UsaIEPS";
            // 
            // colA_TasaIEPS
            // 
            this.colA_TasaIEPS.Caption = "TasaIEPS";
            this.colA_TasaIEPS.FieldName = "TasaIEPS";
            this.colA_TasaIEPS.Name = "colA_TasaIEPS";
            // 
            // colA_TasaIVA
            // 
            this.colA_TasaIVA.Caption = "TasaIVA";
            this.colA_TasaIVA.FieldName = "TasaIVA";
            this.colA_TasaIVA.Name = "colA_TasaIVA";
            // 
            // colA_Codigo
            // 
            this.colA_Codigo.Caption = "Código";
            this.colA_Codigo.FieldName = "Codigo";
            this.colA_Codigo.Name = "colA_Codigo";
            this.colA_Codigo.Visible = true;
            this.colA_Codigo.VisibleIndex = 0;
            // 
            // colA_Descripcion
            // 
            this.colA_Descripcion.Caption = "Descripción";
            this.colA_Descripcion.FieldName = "Descripcion";
            this.colA_Descripcion.Name = "colA_Descripcion";
            this.colA_Descripcion.Visible = true;
            this.colA_Descripcion.VisibleIndex = 1;
            // 
            // colDescripcion
            // 
            this.colDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.ColumnEdit = this.txtDescripcion;
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.OptionsColumn.TabStop = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 169;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoHeight = false;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            // 
            // colCantidad
            // 
            this.colCantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.ColumnEdit = this.txtCantidad;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 67;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.DisplayFormat.FormatString = "n2";
            this.txtCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.EditFormat.FormatString = "n2";
            this.txtCantidad.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.Mask.EditMask = "n2";
            this.txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidad.Name = "txtCantidad";
            // 
            // colImporteUniario
            // 
            this.colImporteUniario.AppearanceHeader.Options.UseTextOptions = true;
            this.colImporteUniario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImporteUniario.Caption = "Importe unitario";
            this.colImporteUniario.ColumnEdit = this.txtImporteUnitarioMoneda;
            this.colImporteUniario.FieldName = "PrecioUnitario";
            this.colImporteUniario.Name = "colImporteUniario";
            this.colImporteUniario.Visible = true;
            this.colImporteUniario.VisibleIndex = 3;
            this.colImporteUniario.Width = 90;
            // 
            // txtImporteUnitarioMoneda
            // 
            this.txtImporteUnitarioMoneda.AutoHeight = false;
            this.txtImporteUnitarioMoneda.DisplayFormat.FormatString = "c2";
            this.txtImporteUnitarioMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteUnitarioMoneda.EditFormat.FormatString = "c2";
            this.txtImporteUnitarioMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteUnitarioMoneda.Mask.EditMask = "c2";
            this.txtImporteUnitarioMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteUnitarioMoneda.Name = "txtImporteUnitarioMoneda";
            // 
            // colImporte
            // 
            this.colImporte.AppearanceHeader.Options.UseTextOptions = true;
            this.colImporte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImporte.Caption = "Importe";
            this.colImporte.ColumnEdit = this.txtImporteMoneda;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.OptionsColumn.ReadOnly = true;
            this.colImporte.OptionsColumn.TabStop = false;
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            this.colImporte.Width = 54;
            // 
            // txtImporteMoneda
            // 
            this.txtImporteMoneda.AutoHeight = false;
            this.txtImporteMoneda.DisplayFormat.FormatString = "c2";
            this.txtImporteMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteMoneda.EditFormat.FormatString = "c2";
            this.txtImporteMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteMoneda.Mask.EditMask = "c2";
            this.txtImporteMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteMoneda.Name = "txtImporteMoneda";
            this.txtImporteMoneda.ReadOnly = true;
            // 
            // colDescuento
            // 
            this.colDescuento.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.ColumnEdit = this.txtDescuentoMoneda;
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.OptionsColumn.ReadOnly = true;
            this.colDescuento.OptionsColumn.TabStop = false;
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 5;
            this.colDescuento.Width = 63;
            // 
            // txtDescuentoMoneda
            // 
            this.txtDescuentoMoneda.AutoHeight = false;
            this.txtDescuentoMoneda.DisplayFormat.FormatString = "c2";
            this.txtDescuentoMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDescuentoMoneda.EditFormat.FormatString = "c2";
            this.txtDescuentoMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDescuentoMoneda.Mask.EditMask = "c2";
            this.txtDescuentoMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDescuentoMoneda.Name = "txtDescuentoMoneda";
            this.txtDescuentoMoneda.ReadOnly = true;
            // 
            // colIEPS
            // 
            this.colIEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.colIEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIEPS.Caption = "IEPS";
            this.colIEPS.ColumnEdit = this.txtIEPSMoneda;
            this.colIEPS.FieldName = "IEPS";
            this.colIEPS.Name = "colIEPS";
            this.colIEPS.OptionsColumn.ReadOnly = true;
            this.colIEPS.OptionsColumn.TabStop = false;
            this.colIEPS.Visible = true;
            this.colIEPS.VisibleIndex = 6;
            this.colIEPS.Width = 61;
            // 
            // txtIEPSMoneda
            // 
            this.txtIEPSMoneda.AutoHeight = false;
            this.txtIEPSMoneda.DisplayFormat.FormatString = "c2";
            this.txtIEPSMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIEPSMoneda.EditFormat.FormatString = "c2";
            this.txtIEPSMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIEPSMoneda.Mask.EditMask = "c2";
            this.txtIEPSMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIEPSMoneda.Name = "txtIEPSMoneda";
            this.txtIEPSMoneda.ReadOnly = true;
            // 
            // colSubTotal
            // 
            this.colSubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubTotal.Caption = "Subtotal";
            this.colSubTotal.ColumnEdit = this.txtSubTotalMoneda;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.ReadOnly = true;
            this.colSubTotal.OptionsColumn.TabStop = false;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 7;
            this.colSubTotal.Width = 57;
            // 
            // txtSubTotalMoneda
            // 
            this.txtSubTotalMoneda.AutoHeight = false;
            this.txtSubTotalMoneda.DisplayFormat.FormatString = "c2";
            this.txtSubTotalMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotalMoneda.EditFormat.FormatString = "c2";
            this.txtSubTotalMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotalMoneda.Mask.EditMask = "c2";
            this.txtSubTotalMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSubTotalMoneda.Name = "txtSubTotalMoneda";
            this.txtSubTotalMoneda.ReadOnly = true;
            // 
            // colIVA
            // 
            this.colIVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIVA.Caption = "IVA";
            this.colIVA.ColumnEdit = this.txtIVAMoneda;
            this.colIVA.FieldName = "IVA";
            this.colIVA.Name = "colIVA";
            this.colIVA.OptionsColumn.ReadOnly = true;
            this.colIVA.OptionsColumn.TabStop = false;
            this.colIVA.Visible = true;
            this.colIVA.VisibleIndex = 8;
            this.colIVA.Width = 58;
            // 
            // txtIVAMoneda
            // 
            this.txtIVAMoneda.AutoHeight = false;
            this.txtIVAMoneda.DisplayFormat.FormatString = "c2";
            this.txtIVAMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVAMoneda.EditFormat.FormatString = "c2";
            this.txtIVAMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVAMoneda.Mask.EditMask = "c2";
            this.txtIVAMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAMoneda.Name = "txtIVAMoneda";
            this.txtIVAMoneda.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.Caption = "Total";
            this.colTotal.ColumnEdit = this.txtTotalMoneda;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.OptionsColumn.TabStop = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 9;
            this.colTotal.Width = 61;
            // 
            // txtTotalMoneda
            // 
            this.txtTotalMoneda.AutoHeight = false;
            this.txtTotalMoneda.DisplayFormat.FormatString = "c2";
            this.txtTotalMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalMoneda.EditFormat.FormatString = "c2";
            this.txtTotalMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalMoneda.Mask.EditMask = "c2";
            this.txtTotalMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalMoneda.Name = "txtTotalMoneda";
            this.txtTotalMoneda.ReadOnly = true;
            // 
            // colLote
            // 
            this.colLote.AppearanceHeader.Options.UseTextOptions = true;
            this.colLote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLote.Caption = "Lote";
            this.colLote.ColumnEdit = this.txtLote;
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 10;
            this.colLote.Width = 73;
            // 
            // txtLote
            // 
            this.txtLote.AutoHeight = false;
            this.txtLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLote.MaxLength = 45;
            this.txtLote.Name = "txtLote";
            // 
            // colPedimento
            // 
            this.colPedimento.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPedimento.Caption = "Pedimento";
            this.colPedimento.ColumnEdit = this.txtPedimento;
            this.colPedimento.FieldName = "Pedimento";
            this.colPedimento.Name = "colPedimento";
            this.colPedimento.Visible = true;
            this.colPedimento.VisibleIndex = 11;
            this.colPedimento.Width = 92;
            // 
            // txtPedimento
            // 
            this.txtPedimento.AutoHeight = false;
            this.txtPedimento.Mask.EditMask = "00 00 0000 0000000";
            this.txtPedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            this.txtPedimento.MaxLength = 20;
            this.txtPedimento.Name = "txtPedimento";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(111, 28);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(109, 21);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 9);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 0);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(975, 25);
            this.lblCancelado.TabIndex = 13;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(48, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Proveedor";
            // 
            // luProveedor
            // 
            this.luProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luProveedor, 6);
            this.luProveedor.Location = new System.Drawing.Point(111, 53);
            this.luProveedor.Name = "luProveedor";
            this.luProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luProveedor.Properties.NullText = "";
            this.luProveedor.Properties.PopupView = this.gridView2;
            this.luProveedor.Size = new System.Drawing.Size(655, 20);
            this.luProveedor.TabIndex = 3;
            this.luProveedor.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luOrdenCompra_QueryPopUp);
            this.luProveedor.EditValueChanged += new System.EventHandler(this.luProveedor_EditValueChanged);
            this.luProveedor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luProveedor_CustomDisplayText);
            this.luProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.luProveedor_Validating);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdProveedor,
            this.colCodigo,
            this.colNombre});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProveedor
            // 
            this.colIdProveedor.Caption = "Id";
            this.colIdProveedor.FieldName = "Id";
            this.colIdProveedor.Name = "colIdProveedor";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.Location = new System.Drawing.Point(111, 78);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Size = new System.Drawing.Size(109, 20);
            this.luMoneda.TabIndex = 5;
            this.luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luOrdenCompra_QueryPopUp);
            this.luMoneda.EditValueChanged += new System.EventHandler(this.luMoneda_EditValueChanged);
            this.luMoneda.Leave += new System.EventHandler(this.luMoneda_Leave);
            this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_IdMoneda,
            this.colM_Codigo,
            this.colM_Descripcion});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colM_IdMoneda
            // 
            this.colM_IdMoneda.Caption = "IdMoneda";
            this.colM_IdMoneda.FieldName = "IdMoneda";
            this.colM_IdMoneda.Name = "colM_IdMoneda";
            // 
            // colM_Codigo
            // 
            this.colM_Codigo.Caption = "Código";
            this.colM_Codigo.FieldName = "Codigo";
            this.colM_Codigo.Name = "colM_Codigo";
            this.colM_Codigo.Visible = true;
            this.colM_Codigo.VisibleIndex = 0;
            // 
            // colM_Descripcion
            // 
            this.colM_Descripcion.Caption = "Descripción";
            this.colM_Descripcion.FieldName = "Descripcion";
            this.colM_Descripcion.Name = "colM_Descripcion";
            this.colM_Descripcion.Visible = true;
            this.colM_Descripcion.VisibleIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(242, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Tipo de cambio";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(531, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Descuentos";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(858, 28);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(95, 21);
            this.dtFecha.TabIndex = 2;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(816, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // 
            // txtFactura
            // 
            this.txtFactura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFactura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFactura.Decimales = 0;
            this.txtFactura.Location = new System.Drawing.Point(858, 53);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.Size = new System.Drawing.Size(120, 21);
            this.txtFactura.TabIndex = 4;
            this.txtFactura.TipoDato = "S";
            this.txtFactura.Valor = "txtBox1";
            this.txtFactura.Validating += new System.ComponentModel.CancelEventHandler(this.txtFactura_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(808, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Factura";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Concepto";
            // 
            // txtConcepto
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 8);
            this.txtConcepto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConcepto.Location = new System.Drawing.Point(111, 103);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConcepto.Size = new System.Drawing.Size(867, 44);
            this.txtConcepto.TabIndex = 11;
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // txtDescuento1
            // 
            this.txtDescuento1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento1.Location = new System.Drawing.Point(600, 78);
            this.txtDescuento1.Name = "txtDescuento1";
            this.txtDescuento1.Properties.AllowMouseWheel = false;
            this.txtDescuento1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento1.Properties.Mask.EditMask = "P2";
            this.txtDescuento1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento1.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento1.TabIndex = 7;
            this.txtDescuento1.EditValueChanged += new System.EventHandler(this.txtDescuento1_EditValueChanged);
            // 
            // txtDescuento2
            // 
            this.txtDescuento2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento2.Location = new System.Drawing.Point(686, 78);
            this.txtDescuento2.Name = "txtDescuento2";
            this.txtDescuento2.Properties.AllowMouseWheel = false;
            this.txtDescuento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento2.Properties.Mask.EditMask = "P2";
            this.txtDescuento2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento2.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento2.TabIndex = 8;
            this.txtDescuento2.EditValueChanged += new System.EventHandler(this.txtDescuento1_EditValueChanged);
            // 
            // txtDescuento3
            // 
            this.txtDescuento3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento3.Location = new System.Drawing.Point(772, 78);
            this.txtDescuento3.Name = "txtDescuento3";
            this.txtDescuento3.Properties.AllowMouseWheel = false;
            this.txtDescuento3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento3.Properties.Mask.EditMask = "P2";
            this.txtDescuento3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento3.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento3.TabIndex = 9;
            this.txtDescuento3.EditValueChanged += new System.EventHandler(this.txtDescuento1_EditValueChanged);
            // 
            // txtDescuento4
            // 
            this.txtDescuento4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento4.Location = new System.Drawing.Point(858, 78);
            this.txtDescuento4.Name = "txtDescuento4";
            this.txtDescuento4.Properties.AllowMouseWheel = false;
            this.txtDescuento4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento4.Properties.Mask.EditMask = "P2";
            this.txtDescuento4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento4.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento4.TabIndex = 10;
            this.txtDescuento4.EditValueChanged += new System.EventHandler(this.txtDescuento1_EditValueChanged);
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTipoCambio.Location = new System.Drawing.Point(326, 78);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.AllowMouseWheel = false;
            this.txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTipoCambio.Size = new System.Drawing.Size(73, 20);
            this.txtTipoCambio.TabIndex = 6;
            this.txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // 
            // nvArticulos
            // 
            this.nvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nvArticulos.Buttons.Append.Visible = false;
            this.nvArticulos.Buttons.CancelEdit.Visible = false;
            this.nvArticulos.Buttons.Edit.Visible = false;
            this.nvArticulos.Buttons.EndEdit.Visible = false;
            this.nvArticulos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tableLayoutPanel1.SetColumnSpan(this.nvArticulos, 9);
            this.nvArticulos.Location = new System.Drawing.Point(3, 178);
            this.nvArticulos.Name = "nvArticulos";
            this.nvArticulos.NavigatableControl = this.gArticulos;
            this.nvArticulos.Size = new System.Drawing.Size(975, 19);
            this.nvArticulos.TabIndex = 14;
            this.nvArticulos.Text = "controlNavigator1";
            this.nvArticulos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(58, 156);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(47, 13);
            this.lblAlmacen.TabIndex = 183;
            this.lblAlmacen.Text = "Almacén";
            this.lblAlmacen.Visible = false;
            // 
            // luOrdenCompra
            // 
            this.luOrdenCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luOrdenCompra, 2);
            this.luOrdenCompra.Location = new System.Drawing.Point(600, 28);
            this.luOrdenCompra.Name = "luOrdenCompra";
            this.luOrdenCompra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luOrdenCompra.Properties.NullText = "";
            this.luOrdenCompra.Properties.PopupView = this.searchLookUpEdit1View;
            this.luOrdenCompra.Size = new System.Drawing.Size(166, 20);
            this.luOrdenCompra.TabIndex = 1;
            this.luOrdenCompra.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luOrdenCompra_QueryPopUp);
            this.luOrdenCompra.EditValueChanged += new System.EventHandler(this.luOrdenCompra_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOC_IdOrdenCompra,
            this.colOC_FolioInterno,
            this.colOC_Moneda,
            this.colOC_Proveedor});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 900;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colOC_IdOrdenCompra
            // 
            this.colOC_IdOrdenCompra.Caption = "IdOrdenCompra";
            this.colOC_IdOrdenCompra.FieldName = "IdOrdenCompra";
            this.colOC_IdOrdenCompra.Name = "colOC_IdOrdenCompra";
            // 
            // colOC_FolioInterno
            // 
            this.colOC_FolioInterno.AppearanceHeader.Options.UseTextOptions = true;
            this.colOC_FolioInterno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOC_FolioInterno.Caption = "Folio Interno";
            this.colOC_FolioInterno.FieldName = "FolioInterno";
            this.colOC_FolioInterno.Name = "colOC_FolioInterno";
            this.colOC_FolioInterno.Visible = true;
            this.colOC_FolioInterno.VisibleIndex = 0;
            this.colOC_FolioInterno.Width = 139;
            // 
            // colOC_Moneda
            // 
            this.colOC_Moneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colOC_Moneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOC_Moneda.Caption = "Moneda";
            this.colOC_Moneda.FieldName = "Moneda";
            this.colOC_Moneda.Name = "colOC_Moneda";
            this.colOC_Moneda.Visible = true;
            this.colOC_Moneda.VisibleIndex = 1;
            this.colOC_Moneda.Width = 105;
            // 
            // colOC_Proveedor
            // 
            this.colOC_Proveedor.AppearanceHeader.Options.UseTextOptions = true;
            this.colOC_Proveedor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOC_Proveedor.Caption = "Proveedor";
            this.colOC_Proveedor.FieldName = "Nombre";
            this.colOC_Proveedor.Name = "colOC_Proveedor";
            this.colOC_Proveedor.Visible = true;
            this.colOC_Proveedor.VisibleIndex = 2;
            this.colOC_Proveedor.Width = 592;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(504, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Orden de compra";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // RecepcionCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 614);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "RecepcionCompras";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Recepción de compras";
            this.Load += new System.EventHandler(this.Compras_Load);
            this.Resize += new System.EventHandler(this.Compras_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteUnitarioMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPSMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotalMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVAMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luOrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SearchLookUpEdit luOrdenCompra;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit luProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.GridControl gArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_TasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteUniario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImporteUnitarioMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSubTotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colIEPS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtIEPSMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colIVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtIVAMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImporteMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDescuentoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colOC_IdOrdenCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colOC_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn colOC_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colOC_Proveedor;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPartCompra;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.MemoEdit txtConcepto;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private DevExpress.XtraGrid.Columns.GridColumn colA_AfectaInventarios;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private DevExpress.XtraEditors.ControlNavigator nvArticulos;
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
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn colPedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLote;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UsaLotes;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UsaPedimentos;
    }
}
