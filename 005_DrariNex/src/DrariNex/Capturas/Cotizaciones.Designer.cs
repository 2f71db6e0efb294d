namespace DrariNex.Capturas
{
    partial class Cotizaciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cotizaciones));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDiasCredito = new DevExpress.XtraEditors.SpinEdit();
            this.nvPartidas = new DevExpress.XtraEditors.ControlNavigator();
            this.gPartidas = new DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArt_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_AfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_UsaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_UsaRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaRetISR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_TasaRetIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colA_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUnidadMedida = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_PrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_SubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_RetISR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_RetIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPedimento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colA_Observaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTasasImpuestos = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.luCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDescuento1 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento2 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento3 = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescuento4 = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTipoCambio = new DevExpress.XtraEditors.TextEdit();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkUsaRetencion = new System.Windows.Forms.CheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasasImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.151225F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.89711F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.46466F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.25924F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.84291F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.421454F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.626874F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.853897F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.46466F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.017982F));
            this.tableLayoutPanel1.Controls.Add(this.txtDiasCredito, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.nvPartidas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.luCliente, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label9, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento1, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento2, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento3, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDescuento4, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTipoCambio, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtVencimento, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkUsaRetencion, 7, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.275651F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.275651F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.275651F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.519372F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.767155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.65236F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.01287F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(884, 446);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtDiasCredito
            // 
            this.txtDiasCredito.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDiasCredito.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasCredito.Location = new System.Drawing.Point(537, 100);
            this.txtDiasCredito.Name = "txtDiasCredito";
            this.txtDiasCredito.Properties.AllowMouseWheel = false;
            this.txtDiasCredito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDiasCredito.Properties.IsFloatValue = false;
            this.txtDiasCredito.Properties.Mask.EditMask = "N00";
            this.txtDiasCredito.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtDiasCredito.Size = new System.Drawing.Size(65, 20);
            this.txtDiasCredito.TabIndex = 1;
            this.txtDiasCredito.TextChanged += new System.EventHandler(this.txtDiasCredito_TextChanged);
            // 
            // nvPartidas
            // 
            this.nvPartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nvPartidas.Buttons.Append.Visible = false;
            this.nvPartidas.Buttons.CancelEdit.Visible = false;
            this.nvPartidas.Buttons.Edit.Visible = false;
            this.nvPartidas.Buttons.EndEdit.Visible = false;
            this.nvPartidas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.nvPartidas, 9);
            this.nvPartidas.Location = new System.Drawing.Point(3, 158);
            this.nvPartidas.Name = "nvPartidas";
            this.nvPartidas.NavigatableControl = this.gPartidas;
            this.nvPartidas.Size = new System.Drawing.Size(866, 19);
            this.nvPartidas.TabIndex = 180;
            this.nvPartidas.Text = "controlNavigator1";
            this.nvPartidas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPartidas
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gPartidas, 10);
            this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gPartidas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gPartidas.Location = new System.Drawing.Point(3, 185);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos,
            this.txtImportes,
            this.txtCantidad,
            this.txtTasasImpuestos,
            this.txtPedimento,
            this.txtUnidadMedida,
            this.txtDescripcion});
            this.gPartidas.Size = new System.Drawing.Size(878, 258);
            this.gPartidas.TabIndex = 9;
            this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            // 
            // gvPartidas
            // 
            this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA_IdDocumento,
            this.colA_IdArticulo,
            this.colA_Descripcion,
            this.colA_UnidadMedida,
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
            this.colA_Pedimento,
            this.colA_Observaciones});
            this.gvPartidas.GridControl = this.gPartidas;
            this.gvPartidas.Name = "gvPartidas";
            this.gvPartidas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPartidas.OptionsView.ShowFooter = true;
            this.gvPartidas.OptionsView.ShowGroupPanel = false;
            this.gvPartidas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPartidas_CellValueChanged);
            this.gvPartidas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPartidas_InvalidRowException);
            this.gvPartidas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPartidas_ValidateRow);
            // 
            // colA_IdDocumento
            // 
            this.colA_IdDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IdDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_IdDocumento.Caption = "IdDocumento";
            this.colA_IdDocumento.FieldName = "IdDocumento";
            this.colA_IdDocumento.Name = "colA_IdDocumento";
            // 
            // colA_IdArticulo
            // 
            this.colA_IdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_IdArticulo.Caption = "Artículo";
            this.colA_IdArticulo.ColumnEdit = this.luArticulos;
            this.colA_IdArticulo.FieldName = "IdArticulo";
            this.colA_IdArticulo.Name = "colA_IdArticulo";
            this.colA_IdArticulo.Visible = true;
            this.colA_IdArticulo.VisibleIndex = 0;
            this.colA_IdArticulo.Width = 83;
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
            this.colArt_IdArticulo,
            this.colArt_AfectaInventarios,
            this.colArt_Codigo,
            this.colArt_Descripcion,
            this.colArt_Existencia,
            this.colArt_UnidadMedida,
            this.colArt_UsaIEPS,
            this.colArt_TasaIEPS,
            this.colArt_TasaIVA,
            this.colArt_UsaRetencion,
            this.colArt_TasaRetISR,
            this.colArt_TasaRetIVA});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colArt_IdArticulo
            // 
            this.colArt_IdArticulo.Caption = "IdArticulo";
            this.colArt_IdArticulo.FieldName = "IdArticulo";
            this.colArt_IdArticulo.Name = "colArt_IdArticulo";
            // 
            // colArt_AfectaInventarios
            // 
            this.colArt_AfectaInventarios.Caption = "AfectaInventarios";
            this.colArt_AfectaInventarios.FieldName = "AfectaInventarios";
            this.colArt_AfectaInventarios.Name = "colArt_AfectaInventarios";
            // 
            // colArt_Codigo
            // 
            this.colArt_Codigo.Caption = "Código";
            this.colArt_Codigo.FieldName = "Codigo";
            this.colArt_Codigo.Name = "colArt_Codigo";
            this.colArt_Codigo.Visible = true;
            this.colArt_Codigo.VisibleIndex = 0;
            // 
            // colArt_Descripcion
            // 
            this.colArt_Descripcion.Caption = "Descripción";
            this.colArt_Descripcion.FieldName = "Descripcion";
            this.colArt_Descripcion.Name = "colArt_Descripcion";
            this.colArt_Descripcion.Visible = true;
            this.colArt_Descripcion.VisibleIndex = 1;
            // 
            // colArt_Existencia
            // 
            this.colArt_Existencia.Caption = "Existencia";
            this.colArt_Existencia.FieldName = "Existencia";
            this.colArt_Existencia.Name = "colArt_Existencia";
            this.colArt_Existencia.Visible = true;
            this.colArt_Existencia.VisibleIndex = 2;
            // 
            // colArt_UnidadMedida
            // 
            this.colArt_UnidadMedida.Caption = "Unidad medida";
            this.colArt_UnidadMedida.FieldName = "UnidadMedida";
            this.colArt_UnidadMedida.Name = "colArt_UnidadMedida";
            // 
            // colArt_UsaIEPS
            // 
            this.colArt_UsaIEPS.Caption = "UsaIEPS";
            this.colArt_UsaIEPS.FieldName = "UsaIEPS";
            this.colArt_UsaIEPS.Name = "colArt_UsaIEPS";
            // 
            // colArt_TasaIEPS
            // 
            this.colArt_TasaIEPS.Caption = "TasaIEPS";
            this.colArt_TasaIEPS.FieldName = "TasaIEPS";
            this.colArt_TasaIEPS.Name = "colArt_TasaIEPS";
            // 
            // colArt_TasaIVA
            // 
            this.colArt_TasaIVA.Caption = "TasaIVA";
            this.colArt_TasaIVA.FieldName = "TasaIVA";
            this.colArt_TasaIVA.Name = "colArt_TasaIVA";
            // 
            // colArt_UsaRetencion
            // 
            this.colArt_UsaRetencion.Caption = "UsaRetencion";
            this.colArt_UsaRetencion.FieldName = "UsaRetencion";
            this.colArt_UsaRetencion.Name = "colArt_UsaRetencion";
            // 
            // colArt_TasaRetISR
            // 
            this.colArt_TasaRetISR.Caption = "TasaRetISR";
            this.colArt_TasaRetISR.FieldName = "RetencionISR";
            this.colArt_TasaRetISR.Name = "colArt_TasaRetISR";
            // 
            // colArt_TasaRetIVA
            // 
            this.colArt_TasaRetIVA.Caption = "TasaRetIVA";
            this.colArt_TasaRetIVA.FieldName = "RetencionIVA";
            this.colArt_TasaRetIVA.Name = "colArt_TasaRetIVA";
            // 
            // colA_Descripcion
            // 
            this.colA_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Descripcion.Caption = "Descripción";
            this.colA_Descripcion.ColumnEdit = this.txtDescripcion;
            this.colA_Descripcion.FieldName = "Descripcion";
            this.colA_Descripcion.Name = "colA_Descripcion";
            this.colA_Descripcion.Visible = true;
            this.colA_Descripcion.VisibleIndex = 1;
            this.colA_Descripcion.Width = 207;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoHeight = false;
            this.txtDescripcion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.MaxLength = 999;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ShowIcon = false;
            // 
            // colA_UnidadMedida
            // 
            this.colA_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_UnidadMedida.Caption = "UM";
            this.colA_UnidadMedida.ColumnEdit = this.txtUnidadMedida;
            this.colA_UnidadMedida.FieldName = "UnidadMedida";
            this.colA_UnidadMedida.Name = "colA_UnidadMedida";
            this.colA_UnidadMedida.OptionsColumn.ReadOnly = true;
            this.colA_UnidadMedida.OptionsColumn.TabStop = false;
            this.colA_UnidadMedida.Visible = true;
            this.colA_UnidadMedida.VisibleIndex = 2;
            this.colA_UnidadMedida.Width = 59;
            // 
            // txtUnidadMedida
            // 
            this.txtUnidadMedida.AutoHeight = false;
            this.txtUnidadMedida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidadMedida.Name = "txtUnidadMedida";
            // 
            // colA_Cantidad
            // 
            this.colA_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Cantidad.Caption = "Cantidad";
            this.colA_Cantidad.ColumnEdit = this.txtCantidad;
            this.colA_Cantidad.FieldName = "Cantidad";
            this.colA_Cantidad.Name = "colA_Cantidad";
            this.colA_Cantidad.Visible = true;
            this.colA_Cantidad.VisibleIndex = 3;
            this.colA_Cantidad.Width = 63;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.Mask.EditMask = "n";
            this.txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidad.Name = "txtCantidad";
            // 
            // colA_PrecioUnitario
            // 
            this.colA_PrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_PrecioUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_PrecioUnitario.Caption = "PU";
            this.colA_PrecioUnitario.ColumnEdit = this.txtImportes;
            this.colA_PrecioUnitario.FieldName = "PrecioUnitario";
            this.colA_PrecioUnitario.Name = "colA_PrecioUnitario";
            this.colA_PrecioUnitario.Visible = true;
            this.colA_PrecioUnitario.VisibleIndex = 4;
            this.colA_PrecioUnitario.Width = 66;
            // 
            // txtImportes
            // 
            this.txtImportes.AutoHeight = false;
            this.txtImportes.DisplayFormat.FormatString = "c";
            this.txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.EditFormat.FormatString = "c";
            this.txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImportes.Mask.EditMask = "c";
            this.txtImportes.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImportes.Name = "txtImportes";
            // 
            // colA_Importe
            // 
            this.colA_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Importe.Caption = "Importe";
            this.colA_Importe.ColumnEdit = this.txtImportes;
            this.colA_Importe.FieldName = "Importe";
            this.colA_Importe.Name = "colA_Importe";
            this.colA_Importe.OptionsColumn.ReadOnly = true;
            this.colA_Importe.OptionsColumn.TabStop = false;
            this.colA_Importe.Visible = true;
            this.colA_Importe.VisibleIndex = 5;
            this.colA_Importe.Width = 43;
            // 
            // colA_Descuento
            // 
            this.colA_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Descuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Descuento.Caption = "Descuento";
            this.colA_Descuento.ColumnEdit = this.txtImportes;
            this.colA_Descuento.FieldName = "Descuento";
            this.colA_Descuento.Name = "colA_Descuento";
            this.colA_Descuento.OptionsColumn.ReadOnly = true;
            this.colA_Descuento.OptionsColumn.TabStop = false;
            this.colA_Descuento.Visible = true;
            this.colA_Descuento.VisibleIndex = 6;
            this.colA_Descuento.Width = 53;
            // 
            // colA_IEPS
            // 
            this.colA_IEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_IEPS.Caption = "IEPS";
            this.colA_IEPS.ColumnEdit = this.txtImportes;
            this.colA_IEPS.FieldName = "IEPS";
            this.colA_IEPS.Name = "colA_IEPS";
            this.colA_IEPS.OptionsColumn.ReadOnly = true;
            this.colA_IEPS.OptionsColumn.TabStop = false;
            this.colA_IEPS.Visible = true;
            this.colA_IEPS.VisibleIndex = 7;
            this.colA_IEPS.Width = 47;
            // 
            // colA_SubTotal
            // 
            this.colA_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_SubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_SubTotal.Caption = "Subtotal";
            this.colA_SubTotal.ColumnEdit = this.txtImportes;
            this.colA_SubTotal.FieldName = "SubTotal";
            this.colA_SubTotal.Name = "colA_SubTotal";
            this.colA_SubTotal.OptionsColumn.ReadOnly = true;
            this.colA_SubTotal.OptionsColumn.TabStop = false;
            this.colA_SubTotal.Visible = true;
            this.colA_SubTotal.VisibleIndex = 8;
            this.colA_SubTotal.Width = 58;
            // 
            // colA_IVA
            // 
            this.colA_IVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_IVA.Caption = "IVA";
            this.colA_IVA.ColumnEdit = this.txtImportes;
            this.colA_IVA.FieldName = "IVA";
            this.colA_IVA.Name = "colA_IVA";
            this.colA_IVA.OptionsColumn.ReadOnly = true;
            this.colA_IVA.OptionsColumn.TabStop = false;
            this.colA_IVA.Visible = true;
            this.colA_IVA.VisibleIndex = 9;
            this.colA_IVA.Width = 38;
            // 
            // colA_RetISR
            // 
            this.colA_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_RetISR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_RetISR.Caption = "Ret ISR";
            this.colA_RetISR.ColumnEdit = this.txtImportes;
            this.colA_RetISR.FieldName = "RetISR";
            this.colA_RetISR.Name = "colA_RetISR";
            this.colA_RetISR.OptionsColumn.ReadOnly = true;
            this.colA_RetISR.OptionsColumn.TabStop = false;
            this.colA_RetISR.Visible = true;
            this.colA_RetISR.VisibleIndex = 10;
            this.colA_RetISR.Width = 50;
            // 
            // colA_RetIVA
            // 
            this.colA_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_RetIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_RetIVA.Caption = "Ret IVA";
            this.colA_RetIVA.ColumnEdit = this.txtImportes;
            this.colA_RetIVA.FieldName = "RetIVA";
            this.colA_RetIVA.Name = "colA_RetIVA";
            this.colA_RetIVA.OptionsColumn.ReadOnly = true;
            this.colA_RetIVA.OptionsColumn.TabStop = false;
            this.colA_RetIVA.Visible = true;
            this.colA_RetIVA.VisibleIndex = 11;
            this.colA_RetIVA.Width = 50;
            // 
            // colA_Total
            // 
            this.colA_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Total.Caption = "Total";
            this.colA_Total.ColumnEdit = this.txtImportes;
            this.colA_Total.FieldName = "Total";
            this.colA_Total.Name = "colA_Total";
            this.colA_Total.OptionsColumn.ReadOnly = true;
            this.colA_Total.OptionsColumn.TabStop = false;
            this.colA_Total.Visible = true;
            this.colA_Total.VisibleIndex = 12;
            this.colA_Total.Width = 78;
            // 
            // colA_Pedimento
            // 
            this.colA_Pedimento.AppearanceHeader.Options.UseTextOptions = true;
            this.colA_Pedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colA_Pedimento.Caption = "Pedimento";
            this.colA_Pedimento.ColumnEdit = this.txtPedimento;
            this.colA_Pedimento.FieldName = "Pedimento";
            this.colA_Pedimento.Name = "colA_Pedimento";
            this.colA_Pedimento.Visible = true;
            this.colA_Pedimento.VisibleIndex = 13;
            this.colA_Pedimento.Width = 97;
            // 
            // txtPedimento
            // 
            this.txtPedimento.AutoHeight = false;
            this.txtPedimento.Mask.EditMask = "[0-9]{2} [0-9]{2} [0-9]{4} [0-9]{7}";
            this.txtPedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            this.txtPedimento.Name = "txtPedimento";
            // 
            // colA_Observaciones
            // 
            this.colA_Observaciones.Caption = "Observaciones";
            this.colA_Observaciones.ColumnEdit = this.txtDescripcion;
            this.colA_Observaciones.FieldName = "Observaciones";
            this.colA_Observaciones.Name = "colA_Observaciones";
            this.colA_Observaciones.Visible = true;
            this.colA_Observaciones.VisibleIndex = 14;
            // 
            // txtTasasImpuestos
            // 
            this.txtTasasImpuestos.AutoHeight = false;
            this.txtTasasImpuestos.DisplayFormat.FormatString = "n4";
            this.txtTasasImpuestos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasasImpuestos.EditFormat.FormatString = "n4";
            this.txtTasasImpuestos.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasasImpuestos.Mask.EditMask = "n4";
            this.txtTasasImpuestos.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTasasImpuestos.Name = "txtTasasImpuestos";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(66, 37);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(90, 21);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.TabStop = false;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 10);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 3);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(878, 25);
            this.lblCancelado.TabIndex = 14;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Cliente";
            // 
            // luCliente
            // 
            this.luCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCliente, 8);
            this.luCliente.Location = new System.Drawing.Point(66, 70);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView2;
            this.luCliente.Size = new System.Drawing.Size(803, 20);
            this.luCliente.TabIndex = 0;
            this.luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            this.luCliente.Validating += new System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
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
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(263, 37);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(102, 21);
            this.dtFecha.TabIndex = 10;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(468, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Descuentos";
            // 
            // txtDescuento1
            // 
            this.txtDescuento1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento1.Location = new System.Drawing.Point(537, 128);
            this.txtDescuento1.Name = "txtDescuento1";
            this.txtDescuento1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento1.Properties.Mask.EditMask = "P2";
            this.txtDescuento1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento1.Size = new System.Drawing.Size(65, 20);
            this.txtDescuento1.TabIndex = 5;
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
            this.txtDescuento2.Location = new System.Drawing.Point(620, 128);
            this.txtDescuento2.Name = "txtDescuento2";
            this.txtDescuento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento2.Properties.Mask.EditMask = "P2";
            this.txtDescuento2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento2.Size = new System.Drawing.Size(59, 20);
            this.txtDescuento2.TabIndex = 6;
            // 
            // txtDescuento3
            // 
            this.txtDescuento3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento3.Location = new System.Drawing.Point(696, 128);
            this.txtDescuento3.Name = "txtDescuento3";
            this.txtDescuento3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento3.Properties.Mask.EditMask = "P2";
            this.txtDescuento3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento3.Size = new System.Drawing.Size(61, 20);
            this.txtDescuento3.TabIndex = 7;
            // 
            // txtDescuento4
            // 
            this.txtDescuento4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDescuento4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescuento4.Location = new System.Drawing.Point(774, 128);
            this.txtDescuento4.Name = "txtDescuento4";
            this.txtDescuento4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDescuento4.Properties.Mask.EditMask = "P2";
            this.txtDescuento4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescuento4.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento4.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.Location = new System.Drawing.Point(66, 128);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Size = new System.Drawing.Size(90, 20);
            this.luMoneda.TabIndex = 3;
            this.luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            this.luMoneda.EditValueChanged += new System.EventHandler(this.luMoneda_EditValueChanged);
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
            this.label8.Location = new System.Drawing.Point(179, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Tipo de cambio";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoCambio.Location = new System.Drawing.Point(263, 128);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.DisplayFormat.FormatString = "c4";
            this.txtTipoCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTipoCambio.Properties.EditFormat.FormatString = "c4";
            this.txtTipoCambio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTipoCambio.Size = new System.Drawing.Size(102, 20);
            this.txtTipoCambio.TabIndex = 4;
            this.txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // 
            // dtVencimento
            // 
            this.dtVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(774, 99);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(95, 21);
            this.dtVencimento.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(468, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Días crédito";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(704, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Vencimiento";
            // 
            // chkUsaRetencion
            // 
            this.chkUsaRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsaRetencion.AutoSize = true;
            this.chkUsaRetencion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.chkUsaRetencion, 2);
            this.chkUsaRetencion.Location = new System.Drawing.Point(696, 39);
            this.chkUsaRetencion.Name = "chkUsaRetencion";
            this.chkUsaRetencion.Size = new System.Drawing.Size(173, 17);
            this.chkUsaRetencion.TabIndex = 11;
            this.chkUsaRetencion.Text = "Aplicar retenciones";
            this.chkUsaRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsaRetencion.UseVisualStyleBackColor = true;
            this.chkUsaRetencion.CheckedChanged += new System.EventHandler(this.chkUsaRetencion_CheckedChanged);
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
            this.ribbonCtrl.Size = new System.Drawing.Size(884, 158);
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
            this.rPageInicio.Text = "Cotizaciones";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 604);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(884, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Cotizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 628);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Cotizaciones";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Cotizaciones";
            this.Load += new System.EventHandler(this.Cotizaciones_Load);
            this.Resize += new System.EventHandler(this.Cotizaciones_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasasImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private DevExpress.XtraEditors.TextEdit txtTipoCambio;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private System.Windows.Forms.CheckBox chkUsaRetencion;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_AfectaInventarios;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UnidadMedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Cantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descuento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_SubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Pedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Observaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTasasImpuestos;
        private DevExpress.XtraEditors.ControlNavigator nvPartidas;
        private DevExpress.XtraEditors.SpinEdit txtDiasCredito;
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
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Existencia;
    }
}
