namespace DrariNex.Capturas {
    public partial class Remisiones : DevExpress.XtraBars.Ribbon.RibbonForm {
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Remisiones));

            components = new System.ComponentModel.Container();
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
            toolTip = new System.Windows.Forms.ToolTip(components);
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            nvPartidas = new DevExpress.XtraEditors.ControlNavigator();
            gPartidas = new DevExpress.XtraGrid.GridControl();
            gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            colA_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colArt_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_AfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_UsaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_TasaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_ExentoIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_TasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_UsaRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_TasaRetISR = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_TasaRetIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_CostoPromedio = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_UsaLotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colArt_UsaPedimentos = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            colA_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            txtUnidadMedida = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colA_Lote = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colA_PrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colA_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Descuento = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_IEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_SubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_RetISR = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_RetIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            colA_Observaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPedimento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            luLotes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colL_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            colL_Lote = new DevExpress.XtraGrid.Columns.GridColumn();
            colL_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            colL_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            luPedimentos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colP_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            colP_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            colP_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            label1 = new System.Windows.Forms.Label();
            txtFolio = new JALRATO.txtBox();
            lblCancelado = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            luCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            dtFecha = new System.Windows.Forms.DateTimePicker();
            txtDiasCredito = new JALRATO.txtBox();
            label7 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            label8 = new System.Windows.Forms.Label();
            txtTipoCambio = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            luCotizacion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_IdCotizacion = new DevExpress.XtraGrid.Columns.GridColumn();
            col_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            dtVencimento = new System.Windows.Forms.DateTimePicker();
            label6 = new System.Windows.Forms.Label();
            gbDescuentos = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            txtDescuento1 = new DevExpress.XtraEditors.SpinEdit();
            txtDescuento2 = new DevExpress.XtraEditors.SpinEdit();
            txtDescuento3 = new DevExpress.XtraEditors.SpinEdit();
            txtDescuento4 = new DevExpress.XtraEditors.SpinEdit();
            label5 = new System.Windows.Forms.Label();
            chkContado = new System.Windows.Forms.CheckBox();
            chkUsaRetencion = new System.Windows.Forms.CheckBox();
            txtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            rbtnCopiaRemision = new DevExpress.XtraBars.BarButtonItem();
            rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            luAlmacenes = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAlm_IdAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlm_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlm_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            lblAlmacen = new System.Windows.Forms.Label();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luPedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luCotizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            gbDescuentos.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luAlmacenes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 10;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.893248F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.199911F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.779716F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.28908F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.5947F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.5947F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.97519F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.734F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.91903F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.020431F));
            tableLayoutPanel1.Controls.Add(nvPartidas, 0, 6);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(txtFolio, 1, 1);
            tableLayoutPanel1.Controls.Add(gPartidas, 0, 7);
            tableLayoutPanel1.Controls.Add(lblCancelado, 0, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 2);
            tableLayoutPanel1.Controls.Add(luCliente, 1, 2);
            tableLayoutPanel1.Controls.Add(label2, 2, 1);
            tableLayoutPanel1.Controls.Add(dtFecha, 3, 1);
            tableLayoutPanel1.Controls.Add(txtDiasCredito, 5, 3);
            tableLayoutPanel1.Controls.Add(label7, 4, 3);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(luMoneda, 1, 3);
            tableLayoutPanel1.Controls.Add(label8, 2, 3);
            tableLayoutPanel1.Controls.Add(txtTipoCambio, 3, 3);
            tableLayoutPanel1.Controls.Add(label10, 4, 1);
            tableLayoutPanel1.Controls.Add(luCotizacion, 5, 1);
            tableLayoutPanel1.Controls.Add(dtVencimento, 8, 3);
            tableLayoutPanel1.Controls.Add(label6, 7, 3);
            tableLayoutPanel1.Controls.Add(gbDescuentos, 0, 4);
            tableLayoutPanel1.Controls.Add(label5, 4, 4);
            tableLayoutPanel1.Controls.Add(chkContado, 8, 1);
            tableLayoutPanel1.Controls.Add(chkUsaRetencion, 6, 1);
            tableLayoutPanel1.Controls.Add(txtObservaciones, 5, 4);
            tableLayoutPanel1.Controls.Add(luAlmacenes, 1, 5);
            tableLayoutPanel1.Controls.Add(lblAlmacen, 0, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(998, 432);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // nvPartidas
            // 
            nvPartidas.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            nvPartidas.Buttons.Append.Visible = false;
            nvPartidas.Buttons.CancelEdit.Visible = false;
            nvPartidas.Buttons.Edit.Visible = false;
            nvPartidas.Buttons.EndEdit.Visible = false;
            nvPartidas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel1.SetColumnSpan(nvPartidas, 10);
            nvPartidas.Location = new System.Drawing.Point(3, 213);
            nvPartidas.Name = "nvPartidas";
            nvPartidas.NavigatableControl = gPartidas;
            nvPartidas.Size = new System.Drawing.Size(992, 19);
            nvPartidas.TabIndex = 180;
            nvPartidas.Text = "controlNavigator1";
            nvPartidas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gPartidas
            // 
            tableLayoutPanel1.SetColumnSpan(gPartidas, 10);
            gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            gPartidas.EmbeddedNavigator.Buttons.Append.Visible = false;
            gPartidas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gPartidas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gPartidas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gPartidas.Location = new System.Drawing.Point(3, 238);
            gPartidas.MainView = gvPartidas;
            gPartidas.Name = "gPartidas";
            gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { luArticulos, txtImportes, txtCantidad, txtPedimento, txtUnidadMedida, txtDescripcion, luLotes, luPedimentos });
            gPartidas.Size = new System.Drawing.Size(992, 191);
            gPartidas.TabIndex = 13;
            gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPartidas });
            gPartidas.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gPartidas_ProcessGridKey);
            // 
            // gvPartidas
            // 
            gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colA_IdDocumento, colA_IdArticulo, colA_Descripcion, colA_UnidadMedida, colA_Lote, colA_Pedimento, colA_Cantidad, colA_PrecioUnitario, colA_Importe, colA_Descuento, colA_IEPS, colA_SubTotal, colA_IVA, colA_RetISR, colA_RetIVA, colA_Total, colA_Observaciones });
            gvPartidas.GridControl = gPartidas;
            gvPartidas.Name = "gvPartidas";
            gvPartidas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvPartidas.OptionsView.ShowFooter = true;
            gvPartidas.OptionsView.ShowGroupPanel = false;
            gvPartidas.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(gvPartidas_CustomRowCellEditForEditing);
            gvPartidas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvPartidas_FocusedRowChanged);
            gvPartidas.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gvPartidas_FocusedColumnChanged);
            gvPartidas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvArticulos_CellValueChanged);
            gvPartidas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvArticulos_InvalidRowException);
            gvPartidas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvArticulos_ValidateRow);
            // 
            // colA_IdDocumento
            // 
            colA_IdDocumento.AppearanceHeader.Options.UseTextOptions = true;
            colA_IdDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IdDocumento.Caption = "IdDocumento";
            colA_IdDocumento.FieldName = "IdDocumento";
            colA_IdDocumento.Name = "colA_IdDocumento";
            // 
            // colA_IdArticulo
            // 
            colA_IdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            colA_IdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IdArticulo.Caption = "Artículo";
            colA_IdArticulo.ColumnEdit = luArticulos;
            colA_IdArticulo.FieldName = "IdArticulo";
            colA_IdArticulo.Name = "colA_IdArticulo";
            colA_IdArticulo.Visible = true;
            colA_IdArticulo.VisibleIndex = 0;
            colA_IdArticulo.Width = 83;
            // 
            // luArticulos
            // 
            luArticulos.AutoHeight = false;
            luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luArticulos.Name = "luArticulos";
            luArticulos.NullText = "";
            luArticulos.PopupView = repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colArt_IdArticulo, colArt_AfectaInventarios, colArt_Codigo, colArt_Descripcion, colArt_UnidadMedida, colArt_UsaIEPS, colArt_TasaIEPS, colArt_ExentoIVA, colArt_TasaIVA, colArt_UsaRetencion, colArt_TasaRetISR, colArt_TasaRetIVA, colArt_CostoPromedio, colArt_UsaLotes, colArt_UsaPedimentos });
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colArt_IdArticulo
            // 
            colArt_IdArticulo.Caption = "IdArticulo";
            colArt_IdArticulo.FieldName = "IdArticulo";
            colArt_IdArticulo.Name = "colArt_IdArticulo";
            // 
            // colArt_AfectaInventarios
            // 
            colArt_AfectaInventarios.Caption = "AfectaInventarios";
            colArt_AfectaInventarios.FieldName = "AfectaInventarios";
            colArt_AfectaInventarios.Name = "colArt_AfectaInventarios";
            // 
            // colArt_Codigo
            // 
            colArt_Codigo.Caption = "Código";
            colArt_Codigo.FieldName = "Codigo";
            colArt_Codigo.Name = "colArt_Codigo";
            colArt_Codigo.Visible = true;
            colArt_Codigo.VisibleIndex = 0;
            // 
            // colArt_Descripcion
            // 
            colArt_Descripcion.Caption = "Descripción";
            colArt_Descripcion.FieldName = "Descripcion";
            colArt_Descripcion.Name = "colArt_Descripcion";
            colArt_Descripcion.Visible = true;
            colArt_Descripcion.VisibleIndex = 1;
            // 
            // colArt_UnidadMedida
            // 
            colArt_UnidadMedida.Caption = "Unidad medida";
            colArt_UnidadMedida.FieldName = "UnidadMedida";
            colArt_UnidadMedida.Name = "colArt_UnidadMedida";
            // 
            // colArt_UsaIEPS
            // 
            colArt_UsaIEPS.Caption = "UsaIEPS";
            colArt_UsaIEPS.Name = "colArt_UsaIEPS";
            // 
            // colArt_TasaIEPS
            // 
            colArt_TasaIEPS.Caption = "TasaIEPS";
            colArt_TasaIEPS.FieldName = "TasaIEPS";
            colArt_TasaIEPS.Name = "colArt_TasaIEPS";
            // 
            // colArt_ExentoIVA
            // 
            colArt_ExentoIVA.Caption = "ExentoIVA";
            colArt_ExentoIVA.FieldName = "ExentoIVA";
            colArt_ExentoIVA.Name = "colArt_ExentoIVA";
            // 
            // colArt_TasaIVA
            // 
            colArt_TasaIVA.Caption = "TasaIVA";
            colArt_TasaIVA.FieldName = "TasaIVA";
            colArt_TasaIVA.Name = "colArt_TasaIVA";
            // 
            // colArt_UsaRetencion
            // 
            colArt_UsaRetencion.Caption = "UsaRetencion";
            colArt_UsaRetencion.FieldName = "UsaRetencion";
            colArt_UsaRetencion.Name = "colArt_UsaRetencion";
            // 
            // colArt_TasaRetISR
            // 
            colArt_TasaRetISR.Caption = "TasaRetISR";
            colArt_TasaRetISR.FieldName = "RetencionISR";
            colArt_TasaRetISR.Name = "colArt_TasaRetISR";
            // 
            // colArt_TasaRetIVA
            // 
            colArt_TasaRetIVA.Caption = "TasaRetIVA";
            colArt_TasaRetIVA.FieldName = "RetencionIVA";
            colArt_TasaRetIVA.Name = "colArt_TasaRetIVA";
            // 
            // colArt_CostoPromedio
            // 
            colArt_CostoPromedio.Caption = "CostoPromedio";
            colArt_CostoPromedio.FieldName = "CostoPromedio";
            colArt_CostoPromedio.Name = "colArt_CostoPromedio";
            // 
            // colArt_UsaLotes
            // 
            colArt_UsaLotes.Caption = "UsaLotes";
            colArt_UsaLotes.FieldName = "UsaLotes";
            colArt_UsaLotes.Name = "colArt_UsaLotes";
            // 
            // colArt_UsaPedimentos
            // 
            colArt_UsaPedimentos.Caption = "UsaPedimentos";
            colArt_UsaPedimentos.FieldName = "UsaPedimentos";
            colArt_UsaPedimentos.Name = "colArt_UsaPedimentos";
            // 
            // colA_Descripcion
            // 
            colA_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            colA_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Descripcion.Caption = "Descripción";
            colA_Descripcion.ColumnEdit = txtDescripcion;
            colA_Descripcion.FieldName = "Descripcion";
            colA_Descripcion.Name = "colA_Descripcion";
            colA_Descripcion.Visible = true;
            colA_Descripcion.VisibleIndex = 1;
            colA_Descripcion.Width = 207;
            // 
            // txtDescripcion
            // 
            txtDescripcion.AutoHeight = false;
            txtDescripcion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescripcion.MaxLength = 999;
            txtDescripcion.Name = "txtDescripcion";
            txtDescripcion.ShowIcon = false;
            // 
            // colA_UnidadMedida
            // 
            colA_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            colA_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_UnidadMedida.Caption = "UM";
            colA_UnidadMedida.ColumnEdit = txtUnidadMedida;
            colA_UnidadMedida.FieldName = "UnidadMedida";
            colA_UnidadMedida.Name = "colA_UnidadMedida";
            colA_UnidadMedida.OptionsColumn.ReadOnly = true;
            colA_UnidadMedida.OptionsColumn.TabStop = false;
            colA_UnidadMedida.Visible = true;
            colA_UnidadMedida.VisibleIndex = 2;
            colA_UnidadMedida.Width = 59;
            // 
            // txtUnidadMedida
            // 
            txtUnidadMedida.AutoHeight = false;
            txtUnidadMedida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUnidadMedida.Name = "txtUnidadMedida";
            // 
            // colA_Lote
            // 
            colA_Lote.AppearanceHeader.Options.UseTextOptions = true;
            colA_Lote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Lote.Caption = "Lote";
            colA_Lote.FieldName = "Lote";
            colA_Lote.Name = "colA_Lote";
            colA_Lote.Visible = true;
            colA_Lote.VisibleIndex = 3;
            // 
            // colA_Pedimento
            // 
            colA_Pedimento.AppearanceHeader.Options.UseTextOptions = true;
            colA_Pedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Pedimento.Caption = "Pedimento";
            colA_Pedimento.FieldName = "Pedimento";
            colA_Pedimento.Name = "colA_Pedimento";
            colA_Pedimento.Visible = true;
            colA_Pedimento.VisibleIndex = 4;
            colA_Pedimento.Width = 97;
            // 
            // colA_Cantidad
            // 
            colA_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            colA_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Cantidad.Caption = "Cantidad";
            colA_Cantidad.ColumnEdit = txtCantidad;
            colA_Cantidad.FieldName = "Cantidad";
            colA_Cantidad.Name = "colA_Cantidad";
            colA_Cantidad.Visible = true;
            colA_Cantidad.VisibleIndex = 5;
            colA_Cantidad.Width = 63;
            // 
            // txtCantidad
            // 
            txtCantidad.AutoHeight = false;
            txtCantidad.Mask.EditMask = "n";
            txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtCantidad.Name = "txtCantidad";
            // 
            // colA_PrecioUnitario
            // 
            colA_PrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            colA_PrecioUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_PrecioUnitario.Caption = "PU";
            colA_PrecioUnitario.ColumnEdit = txtImportes;
            colA_PrecioUnitario.FieldName = "PrecioUnitario";
            colA_PrecioUnitario.Name = "colA_PrecioUnitario";
            colA_PrecioUnitario.Visible = true;
            colA_PrecioUnitario.VisibleIndex = 6;
            colA_PrecioUnitario.Width = 66;
            // 
            // txtImportes
            // 
            txtImportes.AutoHeight = false;
            txtImportes.DisplayFormat.FormatString = "c";
            txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.EditFormat.FormatString = "c";
            txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.Mask.EditMask = "c";
            txtImportes.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtImportes.Name = "txtImportes";
            // 
            // colA_Importe
            // 
            colA_Importe.AppearanceHeader.Options.UseTextOptions = true;
            colA_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Importe.Caption = "Importe";
            colA_Importe.ColumnEdit = txtImportes;
            colA_Importe.FieldName = "Importe";
            colA_Importe.Name = "colA_Importe";
            colA_Importe.OptionsColumn.ReadOnly = true;
            colA_Importe.OptionsColumn.TabStop = false;
            colA_Importe.Visible = true;
            colA_Importe.VisibleIndex = 7;
            colA_Importe.Width = 43;
            // 
            // colA_Descuento
            // 
            colA_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            colA_Descuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Descuento.Caption = "Descuento";
            colA_Descuento.ColumnEdit = txtImportes;
            colA_Descuento.FieldName = "Descuento";
            colA_Descuento.Name = "colA_Descuento";
            colA_Descuento.OptionsColumn.ReadOnly = true;
            colA_Descuento.OptionsColumn.TabStop = false;
            colA_Descuento.Visible = true;
            colA_Descuento.VisibleIndex = 8;
            colA_Descuento.Width = 53;
            // 
            // colA_IEPS
            // 
            colA_IEPS.AppearanceHeader.Options.UseTextOptions = true;
            colA_IEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IEPS.Caption = "IEPS";
            colA_IEPS.ColumnEdit = txtImportes;
            colA_IEPS.FieldName = "IEPS";
            colA_IEPS.Name = "colA_IEPS";
            colA_IEPS.OptionsColumn.ReadOnly = true;
            colA_IEPS.OptionsColumn.TabStop = false;
            colA_IEPS.Visible = true;
            colA_IEPS.VisibleIndex = 9;
            colA_IEPS.Width = 47;
            // 
            // colA_SubTotal
            // 
            colA_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            colA_SubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_SubTotal.Caption = "Subtotal";
            colA_SubTotal.ColumnEdit = txtImportes;
            colA_SubTotal.FieldName = "SubTotal";
            colA_SubTotal.Name = "colA_SubTotal";
            colA_SubTotal.OptionsColumn.ReadOnly = true;
            colA_SubTotal.OptionsColumn.TabStop = false;
            colA_SubTotal.Visible = true;
            colA_SubTotal.VisibleIndex = 10;
            colA_SubTotal.Width = 58;
            // 
            // colA_IVA
            // 
            colA_IVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IVA.Caption = "IVA";
            colA_IVA.ColumnEdit = txtImportes;
            colA_IVA.FieldName = "IVA";
            colA_IVA.Name = "colA_IVA";
            colA_IVA.OptionsColumn.ReadOnly = true;
            colA_IVA.OptionsColumn.TabStop = false;
            colA_IVA.Visible = true;
            colA_IVA.VisibleIndex = 11;
            colA_IVA.Width = 38;
            // 
            // colA_RetISR
            // 
            colA_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetISR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetISR.Caption = "Ret ISR";
            colA_RetISR.ColumnEdit = txtImportes;
            colA_RetISR.FieldName = "RetISR";
            colA_RetISR.Name = "colA_RetISR";
            colA_RetISR.OptionsColumn.ReadOnly = true;
            colA_RetISR.OptionsColumn.TabStop = false;
            colA_RetISR.Visible = true;
            colA_RetISR.VisibleIndex = 12;
            colA_RetISR.Width = 50;
            // 
            // colA_RetIVA
            // 
            colA_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetIVA.Caption = "Ret IVA";
            colA_RetIVA.ColumnEdit = txtImportes;
            colA_RetIVA.FieldName = "RetIVA";
            colA_RetIVA.Name = "colA_RetIVA";
            colA_RetIVA.OptionsColumn.ReadOnly = true;
            colA_RetIVA.OptionsColumn.TabStop = false;
            colA_RetIVA.Visible = true;
            colA_RetIVA.VisibleIndex = 13;
            colA_RetIVA.Width = 50;
            // 
            // colA_Total
            // 
            colA_Total.AppearanceHeader.Options.UseTextOptions = true;
            colA_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Total.Caption = "Total";
            colA_Total.ColumnEdit = txtImportes;
            colA_Total.FieldName = "Total";
            colA_Total.Name = "colA_Total";
            colA_Total.OptionsColumn.ReadOnly = true;
            colA_Total.OptionsColumn.TabStop = false;
            colA_Total.Visible = true;
            colA_Total.VisibleIndex = 14;
            colA_Total.Width = 78;
            // 
            // colA_Observaciones
            // 
            colA_Observaciones.Caption = "Observaciones";
            colA_Observaciones.ColumnEdit = txtDescripcion;
            colA_Observaciones.FieldName = "Observaciones";
            colA_Observaciones.Name = "colA_Observaciones";
            colA_Observaciones.Visible = true;
            colA_Observaciones.VisibleIndex = 15;
            // 
            // txtPedimento
            // 
            txtPedimento.AutoHeight = false;
            txtPedimento.Mask.EditMask = "00 00 0000 0000000";
            txtPedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            txtPedimento.Name = "txtPedimento";
            // 
            // luLotes
            // 
            luLotes.AutoHeight = false;
            luLotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luLotes.Name = "luLotes";
            luLotes.PopupView = gridView5;
            luLotes.EditValueChanged += new System.EventHandler(luLotes_EditValueChanged);
            // 
            // gridView5
            // 
            gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colL_IdExistencia, colL_Lote, colL_Pedimento, colL_Existencia });
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colL_IdExistencia
            // 
            colL_IdExistencia.Caption = "IdExistencia";
            colL_IdExistencia.FieldName = "IdExistencia";
            colL_IdExistencia.Name = "colL_IdExistencia";
            // 
            // colL_Lote
            // 
            colL_Lote.Caption = "Lote";
            colL_Lote.FieldName = "Lote";
            colL_Lote.Name = "colL_Lote";
            colL_Lote.Visible = true;
            colL_Lote.VisibleIndex = 0;
            // 
            // colL_Pedimento
            // 
            colL_Pedimento.Caption = "Pedimento";
            colL_Pedimento.FieldName = "Pedimento";
            colL_Pedimento.Name = "colL_Pedimento";
            colL_Pedimento.Visible = true;
            colL_Pedimento.VisibleIndex = 1;
            // 
            // colL_Existencia
            // 
            colL_Existencia.Caption = "Existencia";
            colL_Existencia.FieldName = "Existencia";
            colL_Existencia.Name = "colL_Existencia";
            colL_Existencia.Visible = true;
            colL_Existencia.VisibleIndex = 2;
            // 
            // luPedimentos
            // 
            luPedimentos.AutoHeight = false;
            luPedimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luPedimentos.Name = "luPedimentos";
            luPedimentos.PopupView = gridView6;
            luPedimentos.EditValueChanged += new System.EventHandler(luPedimentos_EditValueChanged);
            // 
            // gridView6
            // 
            gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colP_IdExistencia, colP_Pedimento, colP_Existencia });
            gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView6.Name = "gridView6";
            gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colP_IdExistencia
            // 
            colP_IdExistencia.Caption = "IdExistencia";
            colP_IdExistencia.FieldName = "IdExistencia";
            colP_IdExistencia.Name = "colP_IdExistencia";
            // 
            // colP_Pedimento
            // 
            colP_Pedimento.Caption = "Pedimento";
            colP_Pedimento.FieldName = "Pedimento";
            colP_Pedimento.Name = "colP_Pedimento";
            colP_Pedimento.Visible = true;
            colP_Pedimento.VisibleIndex = 0;
            // 
            // colP_Existencia
            // 
            colP_Existencia.Caption = "Existencia";
            colP_Existencia.FieldName = "Existencia";
            colP_Existencia.Name = "colP_Existencia";
            colP_Existencia.Visible = true;
            colP_Existencia.VisibleIndex = 1;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(56, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 0;
            label1.Text = "Folio";
            // 
            // txtFolio
            // 
            txtFolio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFolio.Decimales = 0;
            txtFolio.Location = new System.Drawing.Point(91, 34);
            txtFolio.MaxLength = 45;
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new System.Drawing.Size(85, 21);
            txtFolio.TabIndex = 0;
            txtFolio.TipoDato = "S";
            txtFolio.Valor = "";
            txtFolio.Validating += new System.ComponentModel.CancelEventHandler(txtFolio_Validating);
            // 
            // lblCancelado
            // 
            lblCancelado.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCancelado.AutoSize = true;
            lblCancelado.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(lblCancelado, 10);
            lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCancelado.ForeColor = System.Drawing.Color.Red;
            lblCancelado.Location = new System.Drawing.Point(3, 2);
            lblCancelado.Name = "lblCancelado";
            lblCancelado.Size = new System.Drawing.Size(992, 25);
            lblCancelado.TabIndex = 0;
            lblCancelado.Text = "DOCUMENTO CANCELADO";
            lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCancelado.Visible = false;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(45, 68);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 6;
            label4.Text = "Cliente";
            // 
            // luCliente
            // 
            luCliente.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(luCliente, 8);
            luCliente.Location = new System.Drawing.Point(91, 65);
            luCliente.Name = "luCliente";
            luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luCliente.Properties.NullText = "";
            luCliente.Properties.PopupView = gridView2;
            luCliente.Size = new System.Drawing.Size(888, 20);
            luCliente.TabIndex = 5;
            luCliente.QueryPopUp += new System.ComponentModel.CancelEventHandler(luCotizacion_QueryPopUp);
            luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luCliente_CustomDisplayText);
            luCliente.Validating += new System.ComponentModel.CancelEventHandler(luCliente_Validating);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIdProveedor, colCodigo, colNombre });
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProveedor
            // 
            colIdProveedor.Caption = "Id";
            colIdProveedor.FieldName = "Id";
            colIdProveedor.Name = "colIdProveedor";
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            colNombre.Caption = "Nombre";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(237, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 13);
            label2.TabIndex = 2;
            label2.Text = "Fecha";
            // 
            // dtFecha
            // 
            dtFecha.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtFecha.Location = new System.Drawing.Point(279, 34);
            dtFecha.Name = "dtFecha";
            dtFecha.Size = new System.Drawing.Size(96, 21);
            dtFecha.TabIndex = 1;
            dtFecha.Validating += new System.ComponentModel.CancelEventHandler(dtFecha_Validating);
            // 
            // txtDiasCredito
            // 
            txtDiasCredito.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDiasCredito.Decimales = 0;
            txtDiasCredito.Location = new System.Drawing.Point(486, 94);
            txtDiasCredito.Name = "txtDiasCredito";
            txtDiasCredito.Size = new System.Drawing.Size(99, 21);
            txtDiasCredito.TabIndex = 8;
            txtDiasCredito.TipoDato = "I";
            txtDiasCredito.Valor = "";
            txtDiasCredito.TextChanged += new System.EventHandler(txtDiasCredito_TextChanged);
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(417, 98);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(63, 13);
            label7.TabIndex = 15;
            label7.Text = "Días crédito";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(40, 98);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 4;
            label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            luMoneda.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            luMoneda.Location = new System.Drawing.Point(91, 95);
            luMoneda.Name = "luMoneda";
            luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luMoneda.Properties.NullText = "";
            luMoneda.Properties.PopupView = gridView1;
            luMoneda.Size = new System.Drawing.Size(85, 20);
            luMoneda.TabIndex = 6;
            luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(luCotizacion_QueryPopUp);
            luMoneda.EditValueChanged += new System.EventHandler(luMoneda_EditValueChanged);
            luMoneda.Validating += new System.ComponentModel.CancelEventHandler(luMoneda_Validating);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colM_IdMoneda, colM_Codigo, colM_Descripcion });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colM_IdMoneda
            // 
            colM_IdMoneda.Caption = "IdMoneda";
            colM_IdMoneda.FieldName = "IdMoneda";
            colM_IdMoneda.Name = "colM_IdMoneda";
            // 
            // colM_Codigo
            // 
            colM_Codigo.Caption = "Código";
            colM_Codigo.FieldName = "Codigo";
            colM_Codigo.Name = "colM_Codigo";
            colM_Codigo.Visible = true;
            colM_Codigo.VisibleIndex = 0;
            // 
            // colM_Descripcion
            // 
            colM_Descripcion.Caption = "Descripción";
            colM_Descripcion.FieldName = "Descripcion";
            colM_Descripcion.Name = "colM_Descripcion";
            colM_Descripcion.Visible = true;
            colM_Descripcion.VisibleIndex = 1;
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(195, 98);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(78, 13);
            label8.TabIndex = 10;
            label8.Text = "Tipo de cambio";
            // 
            // txtTipoCambio
            // 
            txtTipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTipoCambio.Location = new System.Drawing.Point(279, 95);
            txtTipoCambio.Name = "txtTipoCambio";
            txtTipoCambio.Properties.DisplayFormat.FormatString = "c4";
            txtTipoCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTipoCambio.Properties.EditFormat.FormatString = "c4";
            txtTipoCambio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTipoCambio.Properties.Mask.EditMask = "c4";
            txtTipoCambio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtTipoCambio.Size = new System.Drawing.Size(96, 20);
            txtTipoCambio.TabIndex = 7;
            txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(txtTipoCambio_Validating);
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(424, 38);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(56, 13);
            label10.TabIndex = 18;
            label10.Text = "Cotización";
            // 
            // luCotizacion
            // 
            luCotizacion.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            luCotizacion.Location = new System.Drawing.Point(486, 35);
            luCotizacion.Name = "luCotizacion";
            luCotizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luCotizacion.Properties.NullText = "";
            luCotizacion.Properties.PopupView = gridView4;
            luCotizacion.Size = new System.Drawing.Size(99, 20);
            luCotizacion.TabIndex = 2;
            luCotizacion.QueryPopUp += new System.ComponentModel.CancelEventHandler(luCotizacion_QueryPopUp);
            luCotizacion.EditValueChanged += new System.EventHandler(luCotizacion_EditValueChanged);
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_IdCotizacion, col_FolioInterno, col_Moneda, col_Nombre });
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdCotizacion
            // 
            col_IdCotizacion.Caption = "IdCotizacion";
            col_IdCotizacion.FieldName = "IdCotizacion";
            col_IdCotizacion.Name = "col_IdCotizacion";
            // 
            // col_FolioInterno
            // 
            col_FolioInterno.Caption = "Folio";
            col_FolioInterno.FieldName = "FolioInterno";
            col_FolioInterno.Name = "col_FolioInterno";
            col_FolioInterno.Visible = true;
            col_FolioInterno.VisibleIndex = 0;
            // 
            // col_Moneda
            // 
            col_Moneda.Caption = "Moneda";
            col_Moneda.FieldName = "Moneda";
            col_Moneda.Name = "col_Moneda";
            col_Moneda.Visible = true;
            col_Moneda.VisibleIndex = 1;
            // 
            // col_Nombre
            // 
            col_Nombre.Caption = "Nombre";
            col_Nombre.FieldName = "Nombre";
            col_Nombre.Name = "col_Nombre";
            col_Nombre.Visible = true;
            col_Nombre.VisibleIndex = 2;
            // 
            // dtVencimento
            // 
            dtVencimento.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtVencimento.Location = new System.Drawing.Point(867, 94);
            dtVencimento.Name = "dtVencimento";
            dtVencimento.Size = new System.Drawing.Size(112, 21);
            dtVencimento.TabIndex = 9;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(797, 98);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(64, 13);
            label6.TabIndex = 13;
            label6.Text = "Vencimiento";
            // 
            // gbDescuentos
            // 
            tableLayoutPanel1.SetColumnSpan(gbDescuentos, 4);
            gbDescuentos.Controls.Add(tableLayoutPanel2);
            gbDescuentos.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDescuentos.Location = new System.Drawing.Point(3, 123);
            gbDescuentos.Name = "gbDescuentos";
            gbDescuentos.Size = new System.Drawing.Size(372, 54);
            gbDescuentos.TabIndex = 10;
            gbDescuentos.TabStop = false;
            gbDescuentos.Text = "Descuentos";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(txtDescuento1, 0, 0);
            tableLayoutPanel2.Controls.Add(txtDescuento2, 1, 0);
            tableLayoutPanel2.Controls.Add(txtDescuento3, 2, 0);
            tableLayoutPanel2.Controls.Add(txtDescuento4, 3, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(366, 34);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // txtDescuento1
            // 
            txtDescuento1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtDescuento1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDescuento1.Location = new System.Drawing.Point(3, 7);
            txtDescuento1.Name = "txtDescuento1";
            txtDescuento1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtDescuento1.Properties.Mask.EditMask = "P2";
            txtDescuento1.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento1.Size = new System.Drawing.Size(70, 20);
            txtDescuento1.TabIndex = 0;
            txtDescuento1.EditValueChanged += new System.EventHandler(txtDescuento1_EditValueChanged);
            // 
            // txtDescuento2
            // 
            txtDescuento2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtDescuento2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDescuento2.Location = new System.Drawing.Point(94, 7);
            txtDescuento2.Name = "txtDescuento2";
            txtDescuento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtDescuento2.Properties.Mask.EditMask = "P2";
            txtDescuento2.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento2.Size = new System.Drawing.Size(70, 20);
            txtDescuento2.TabIndex = 1;
            txtDescuento2.EditValueChanged += new System.EventHandler(txtDescuento1_EditValueChanged);
            // 
            // txtDescuento3
            // 
            txtDescuento3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtDescuento3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDescuento3.Location = new System.Drawing.Point(185, 7);
            txtDescuento3.Name = "txtDescuento3";
            txtDescuento3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtDescuento3.Properties.Mask.EditMask = "P2";
            txtDescuento3.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento3.Size = new System.Drawing.Size(70, 20);
            txtDescuento3.TabIndex = 2;
            txtDescuento3.EditValueChanged += new System.EventHandler(txtDescuento1_EditValueChanged);
            // 
            // txtDescuento4
            // 
            txtDescuento4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtDescuento4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDescuento4.Location = new System.Drawing.Point(276, 7);
            txtDescuento4.Name = "txtDescuento4";
            txtDescuento4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtDescuento4.Properties.Mask.EditMask = "P2";
            txtDescuento4.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento4.Size = new System.Drawing.Size(70, 20);
            txtDescuento4.TabIndex = 3;
            txtDescuento4.EditValueChanged += new System.EventHandler(txtDescuento1_EditValueChanged);
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(402, 143);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 13);
            label5.TabIndex = 19;
            label5.Text = "Observaciones";
            // 
            // chkContado
            // 
            chkContado.Anchor = System.Windows.Forms.AnchorStyles.Right;
            chkContado.AutoSize = true;
            chkContado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkContado.Location = new System.Drawing.Point(890, 36);
            chkContado.Name = "chkContado";
            chkContado.Size = new System.Drawing.Size(89, 17);
            chkContado.TabIndex = 4;
            chkContado.Text = "Contado PUE";
            chkContado.UseVisualStyleBackColor = true;
            // 
            // chkUsaRetencion
            // 
            chkUsaRetencion.Anchor = System.Windows.Forms.AnchorStyles.Right;
            chkUsaRetencion.AutoSize = true;
            chkUsaRetencion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkUsaRetencion, 2);
            chkUsaRetencion.Location = new System.Drawing.Point(744, 36);
            chkUsaRetencion.Name = "chkUsaRetencion";
            chkUsaRetencion.Size = new System.Drawing.Size(117, 17);
            chkUsaRetencion.TabIndex = 3;
            chkUsaRetencion.Text = "Aplicar retenciones";
            chkUsaRetencion.UseVisualStyleBackColor = true;
            chkUsaRetencion.CheckedChanged += new System.EventHandler(chkUsaRetencion_CheckedChanged);
            // 
            // txtObservaciones
            // 
            tableLayoutPanel1.SetColumnSpan(txtObservaciones, 4);
            txtObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            txtObservaciones.Location = new System.Drawing.Point(486, 123);
            txtObservaciones.MenuManager = ribbonCtrl;
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtObservaciones.Size = new System.Drawing.Size(493, 54);
            txtObservaciones.TabIndex = 11;
            // 
            // ribbonCtrl
            // 
            ribbonCtrl.ExpandCollapseItem.Id = 0;
            ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonCtrl.ExpandCollapseItem, rbtnImprimir, rbtnAceptar, rbtnCancelar, rbtnMotivoCancelacion, rbtnCopiaRemision, rbtnSalir });
            ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            ribbonCtrl.MaxItemId = 7;
            ribbonCtrl.Name = "ribbonCtrl";
            ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rPageInicio });
            ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonCtrl.Size = new System.Drawing.Size(998, 158);
            ribbonCtrl.StatusBar = ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnImprimir.Caption = "Imprimir";
            rbtnImprimir.Id = 1;
            rbtnImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnImprimir.ImageOptions.SvgImage");
            rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnImprimir.Name = "rbtnImprimir";
            rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnAceptar.Caption = "Aceptar";
            rbtnAceptar.Id = 2;
            rbtnAceptar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnAceptar.ImageOptions.SvgImage");
            rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnAceptar.Name = "rbtnAceptar";
            rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnCancelar.Caption = "Cancelar";
            rbtnCancelar.Id = 3;
            rbtnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnCancelar.ImageOptions.SvgImage");
            rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnCancelar.Name = "rbtnCancelar";
            rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            rbtnMotivoCancelacion.Id = 4;
            rbtnMotivoCancelacion.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage");
            rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnCopiaRemision
            // 
            rbtnCopiaRemision.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnCopiaRemision.Caption = "Copiar remisión";
            rbtnCopiaRemision.Id = 5;
            rbtnCopiaRemision.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnCopiaRemision.ImageOptions.SvgImage");
            rbtnCopiaRemision.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnCopiaRemision.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnCopiaRemision.Name = "rbtnCopiaRemision";
            rbtnCopiaRemision.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            rbtnCopiaRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnCopiaRemision_ItemClick);
            // 
            // rbtnSalir
            // 
            rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnSalir.Caption = "Salir";
            rbtnSalir.Id = 6;
            rbtnSalir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnSalir.ImageOptions.SvgImage");
            rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            rbtnSalir.Name = "rbtnSalir";
            rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rpgAcciones });
            rPageInicio.Name = "rPageInicio";
            rPageInicio.Text = "Remisiones";
            // 
            // rpgAcciones
            // 
            rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            rpgAcciones.ItemLinks.Add(rbtnImprimir);
            rpgAcciones.ItemLinks.Add(rbtnAceptar, true);
            rpgAcciones.ItemLinks.Add(rbtnCancelar, true);
            rpgAcciones.ItemLinks.Add(rbtnMotivoCancelacion, true);
            rpgAcciones.ItemLinks.Add(rbtnCopiaRemision, true);
            rpgAcciones.ItemLinks.Add(rbtnSalir, true);
            rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            rpgAcciones.Name = "rpgAcciones";
            rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.Location = new System.Drawing.Point(0, 590);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = ribbonCtrl;
            ribbonStatusBar1.Size = new System.Drawing.Size(998, 24);
            // 
            // luAlmacenes
            // 
            luAlmacenes.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(luAlmacenes, 4);
            luAlmacenes.Location = new System.Drawing.Point(91, 185);
            luAlmacenes.MenuManager = ribbonCtrl;
            luAlmacenes.Name = "luAlmacenes";
            luAlmacenes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luAlmacenes.Properties.NullText = "";
            luAlmacenes.Properties.PopupView = gridView3;
            luAlmacenes.Size = new System.Drawing.Size(389, 20);
            luAlmacenes.TabIndex = 12;
            luAlmacenes.Visible = false;
            luAlmacenes.QueryPopUp += new System.ComponentModel.CancelEventHandler(luCotizacion_QueryPopUp);
            luAlmacenes.EditValueChanged += new System.EventHandler(luAlmacenes_EditValueChanged);
            luAlmacenes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luAlmacenes_CustomDisplayText);
            luAlmacenes.Validating += new System.ComponentModel.CancelEventHandler(luAlmacenes_Validating);
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAlm_IdAlmacen, colAlm_Codigo, colAlm_Descripcion });
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colAlm_IdAlmacen
            // 
            colAlm_IdAlmacen.Caption = "IdAlmacen";
            colAlm_IdAlmacen.FieldName = "IdAlmacen";
            colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // 
            // colAlm_Codigo
            // 
            colAlm_Codigo.Caption = "Código";
            colAlm_Codigo.FieldName = "Codigo";
            colAlm_Codigo.Name = "colAlm_Codigo";
            colAlm_Codigo.Visible = true;
            colAlm_Codigo.VisibleIndex = 0;
            // 
            // colAlm_Descripcion
            // 
            colAlm_Descripcion.Caption = "Descripción";
            colAlm_Descripcion.FieldName = "Descripcion";
            colAlm_Descripcion.Name = "colAlm_Descripcion";
            colAlm_Descripcion.Visible = true;
            colAlm_Descripcion.VisibleIndex = 1;
            // 
            // lblAlmacen
            // 
            lblAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblAlmacen.AutoSize = true;
            lblAlmacen.Location = new System.Drawing.Point(38, 188);
            lblAlmacen.Name = "lblAlmacen";
            lblAlmacen.Size = new System.Drawing.Size(47, 13);
            lblAlmacen.TabIndex = 185;
            lblAlmacen.Text = "Almacén";
            lblAlmacen.Visible = false;
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // Remisiones
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(998, 614);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(ribbonCtrl);
            Name = "Remisiones";
            Ribbon = ribbonCtrl;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            Text = "Remisiones";
            Load += new System.EventHandler(Remisiones_Load);
            Resize += new System.EventHandler(Remisiones_Resize);
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luCotizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            gbDescuentos.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDescuento1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescuento4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luAlmacenes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
