namespace DrariNex.Capturas
{
    partial class VisorRemisionesMQ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorRemisionesMQ));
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
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnDescargar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbCancelaciones = new System.Windows.Forms.GroupBox();
            this.gCancelaciones = new DevExpress.XtraGrid.GridControl();
            this.gvCancelaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gbInventarios = new System.Windows.Forms.GroupBox();
            this.gInconsistencias = new DevExpress.XtraGrid.GridControl();
            this.gvInconsistencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colI_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colI_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtExistencia = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gbRemisiones = new System.Windows.Forms.GroupBox();
            this.gRemisiones = new DevExpress.XtraGrid.GridControl();
            this.gvRemisiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdRemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_DescuentoMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SubTotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IEPSMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IVAMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbCancelaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCancelaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCancelaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.gbInventarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gInconsistencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInconsistencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistencia)).BeginInit();
            this.gbRemisiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRemisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnDescargar,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(798, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnDescargar
            // 
            this.rbtnDescargar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnDescargar.Caption = "Descargar remisiones";
            this.rbtnDescargar.Id = 1;
            this.rbtnDescargar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnDescargar.ImageOptions.SvgImage")));
            this.rbtnDescargar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnDescargar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnDescargar.Name = "rbtnDescargar";
            this.rbtnDescargar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDescargar_ItemClick);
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
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Remisiones";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnDescargar);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(798, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gbCancelaciones, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbInventarios, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbRemisiones, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(798, 417);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // gbCancelaciones
            // 
            this.gbCancelaciones.Controls.Add(this.gCancelaciones);
            this.gbCancelaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCancelaciones.Location = new System.Drawing.Point(3, 142);
            this.gbCancelaciones.Name = "gbCancelaciones";
            this.gbCancelaciones.Size = new System.Drawing.Size(792, 133);
            this.gbCancelaciones.TabIndex = 2;
            this.gbCancelaciones.TabStop = false;
            this.gbCancelaciones.Text = "Cancelaciones";
            // 
            // gCancelaciones
            // 
            this.gCancelaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCancelaciones.Location = new System.Drawing.Point(3, 17);
            this.gCancelaciones.MainView = this.gvCancelaciones;
            this.gCancelaciones.MenuManager = this.RibbonCtrl;
            this.gCancelaciones.Name = "gCancelaciones";
            this.gCancelaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gCancelaciones.Size = new System.Drawing.Size(786, 113);
            this.gCancelaciones.TabIndex = 0;
            this.gCancelaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCancelaciones});
            // 
            // gvCancelaciones
            // 
            this.gvCancelaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gvCancelaciones.GridControl = this.gCancelaciones;
            this.gvCancelaciones.Name = "gvCancelaciones";
            this.gvCancelaciones.OptionsBehavior.Editable = false;
            this.gvCancelaciones.OptionsView.ShowDetailButtons = false;
            this.gvCancelaciones.OptionsView.ShowFooter = true;
            this.gvCancelaciones.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "IdRemision";
            this.gridColumn1.FieldName = "IdRemision";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Folio";
            this.gridColumn2.FieldName = "FolioInterno";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Fecha";
            this.gridColumn3.FieldName = "Fecha";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Motivo cancelación";
            this.gridColumn4.FieldName = "MotivoCancelacion";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Observaciones";
            this.gridColumn5.FieldName = "Observaciones";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AllowMouseWheel = false;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gbInventarios
            // 
            this.gbInventarios.Controls.Add(this.gInconsistencias);
            this.gbInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInventarios.Location = new System.Drawing.Point(3, 281);
            this.gbInventarios.Name = "gbInventarios";
            this.gbInventarios.Size = new System.Drawing.Size(792, 133);
            this.gbInventarios.TabIndex = 1;
            this.gbInventarios.TabStop = false;
            this.gbInventarios.Text = "Inconsistencias de inventarios";
            // 
            // gInconsistencias
            // 
            this.gInconsistencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gInconsistencias.Location = new System.Drawing.Point(3, 17);
            this.gInconsistencias.MainView = this.gvInconsistencias;
            this.gInconsistencias.MenuManager = this.RibbonCtrl;
            this.gInconsistencias.Name = "gInconsistencias";
            this.gInconsistencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtExistencia});
            this.gInconsistencias.Size = new System.Drawing.Size(786, 113);
            this.gInconsistencias.TabIndex = 0;
            this.gInconsistencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInconsistencias});
            // 
            // gvInconsistencias
            // 
            this.gvInconsistencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colI_IdArticulo,
            this.colI_Codigo,
            this.colI_Descripcion,
            this.col_Existencia});
            this.gvInconsistencias.GridControl = this.gInconsistencias;
            this.gvInconsistencias.Name = "gvInconsistencias";
            this.gvInconsistencias.OptionsBehavior.Editable = false;
            this.gvInconsistencias.OptionsView.ShowGroupPanel = false;
            // 
            // colI_IdArticulo
            // 
            this.colI_IdArticulo.Caption = "IdArticulo";
            this.colI_IdArticulo.FieldName = "IdArticulo";
            this.colI_IdArticulo.Name = "colI_IdArticulo";
            // 
            // colI_Codigo
            // 
            this.colI_Codigo.Caption = "Código";
            this.colI_Codigo.FieldName = "Codigo";
            this.colI_Codigo.Name = "colI_Codigo";
            this.colI_Codigo.Visible = true;
            this.colI_Codigo.VisibleIndex = 0;
            this.colI_Codigo.Width = 134;
            // 
            // colI_Descripcion
            // 
            this.colI_Descripcion.Caption = "Descripción";
            this.colI_Descripcion.FieldName = "Descripcion";
            this.colI_Descripcion.Name = "colI_Descripcion";
            this.colI_Descripcion.Visible = true;
            this.colI_Descripcion.VisibleIndex = 1;
            this.colI_Descripcion.Width = 504;
            // 
            // col_Existencia
            // 
            this.col_Existencia.Caption = "Existencia";
            this.col_Existencia.ColumnEdit = this.txtExistencia;
            this.col_Existencia.FieldName = "Existencia";
            this.col_Existencia.Name = "col_Existencia";
            this.col_Existencia.Visible = true;
            this.col_Existencia.VisibleIndex = 2;
            this.col_Existencia.Width = 123;
            // 
            // txtExistencia
            // 
            this.txtExistencia.AllowMouseWheel = false;
            this.txtExistencia.AutoHeight = false;
            this.txtExistencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtExistencia.Mask.EditMask = "n2";
            this.txtExistencia.Mask.UseMaskAsDisplayFormat = true;
            this.txtExistencia.Name = "txtExistencia";
            // 
            // gbRemisiones
            // 
            this.gbRemisiones.Controls.Add(this.gRemisiones);
            this.gbRemisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRemisiones.Location = new System.Drawing.Point(3, 3);
            this.gbRemisiones.Name = "gbRemisiones";
            this.gbRemisiones.Size = new System.Drawing.Size(792, 133);
            this.gbRemisiones.TabIndex = 0;
            this.gbRemisiones.TabStop = false;
            this.gbRemisiones.Text = "Ventas";
            // 
            // gRemisiones
            // 
            this.gRemisiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gRemisiones.Location = new System.Drawing.Point(3, 17);
            this.gRemisiones.MainView = this.gvRemisiones;
            this.gRemisiones.MenuManager = this.RibbonCtrl;
            this.gRemisiones.Name = "gRemisiones";
            this.gRemisiones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportes});
            this.gRemisiones.Size = new System.Drawing.Size(786, 113);
            this.gRemisiones.TabIndex = 0;
            this.gRemisiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRemisiones});
            // 
            // gvRemisiones
            // 
            this.gvRemisiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdRemision,
            this.col_FolioInterno,
            this.col_Fecha,
            this.col_Importe,
            this.col_DescuentoMoneda,
            this.col_SubTotalMoneda,
            this.col_IEPSMoneda,
            this.col_IVAMoneda,
            this.col_TotalMoneda});
            this.gvRemisiones.GridControl = this.gRemisiones;
            this.gvRemisiones.Name = "gvRemisiones";
            this.gvRemisiones.OptionsBehavior.Editable = false;
            this.gvRemisiones.OptionsView.ShowDetailButtons = false;
            this.gvRemisiones.OptionsView.ShowFooter = true;
            this.gvRemisiones.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdRemision
            // 
            this.col_IdRemision.Caption = "IdRemision";
            this.col_IdRemision.FieldName = "IdRemision";
            this.col_IdRemision.Name = "col_IdRemision";
            // 
            // col_FolioInterno
            // 
            this.col_FolioInterno.AppearanceHeader.Options.UseTextOptions = true;
            this.col_FolioInterno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_FolioInterno.Caption = "Folio";
            this.col_FolioInterno.FieldName = "FolioInterno";
            this.col_FolioInterno.Name = "col_FolioInterno";
            this.col_FolioInterno.Visible = true;
            this.col_FolioInterno.VisibleIndex = 0;
            // 
            // col_Fecha
            // 
            this.col_Fecha.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Fecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Fecha.Caption = "Fecha";
            this.col_Fecha.FieldName = "Fecha";
            this.col_Fecha.Name = "col_Fecha";
            this.col_Fecha.Visible = true;
            this.col_Fecha.VisibleIndex = 1;
            // 
            // col_Importe
            // 
            this.col_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Importe.Caption = "Importe";
            this.col_Importe.ColumnEdit = this.txtImportes;
            this.col_Importe.FieldName = "ImporteMoneda";
            this.col_Importe.Name = "col_Importe";
            this.col_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteMoneda", "{0:c2}")});
            this.col_Importe.Visible = true;
            this.col_Importe.VisibleIndex = 2;
            // 
            // txtImportes
            // 
            this.txtImportes.AllowMouseWheel = false;
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.Mask.EditMask = "c2";
            this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportes.Name = "txtImportes";
            // 
            // col_DescuentoMoneda
            // 
            this.col_DescuentoMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DescuentoMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DescuentoMoneda.Caption = "Descuento";
            this.col_DescuentoMoneda.ColumnEdit = this.txtImportes;
            this.col_DescuentoMoneda.FieldName = "DescuentoMoneda";
            this.col_DescuentoMoneda.Name = "col_DescuentoMoneda";
            this.col_DescuentoMoneda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DescuentoMoneda", "{0:c2}")});
            this.col_DescuentoMoneda.Visible = true;
            this.col_DescuentoMoneda.VisibleIndex = 3;
            // 
            // col_SubTotalMoneda
            // 
            this.col_SubTotalMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SubTotalMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SubTotalMoneda.Caption = "SubTotal";
            this.col_SubTotalMoneda.ColumnEdit = this.txtImportes;
            this.col_SubTotalMoneda.FieldName = "SubTotalMoneda";
            this.col_SubTotalMoneda.Name = "col_SubTotalMoneda";
            this.col_SubTotalMoneda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotalMoneda", "{0:c2}")});
            this.col_SubTotalMoneda.Visible = true;
            this.col_SubTotalMoneda.VisibleIndex = 4;
            // 
            // col_IEPSMoneda
            // 
            this.col_IEPSMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IEPSMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IEPSMoneda.Caption = "IEPS";
            this.col_IEPSMoneda.ColumnEdit = this.txtImportes;
            this.col_IEPSMoneda.FieldName = "IEPSMoneda";
            this.col_IEPSMoneda.Name = "col_IEPSMoneda";
            this.col_IEPSMoneda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPSMoneda", "{0:c2}")});
            this.col_IEPSMoneda.Visible = true;
            this.col_IEPSMoneda.VisibleIndex = 5;
            // 
            // col_IVAMoneda
            // 
            this.col_IVAMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVAMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVAMoneda.Caption = "IVA";
            this.col_IVAMoneda.ColumnEdit = this.txtImportes;
            this.col_IVAMoneda.FieldName = "IVAMoneda";
            this.col_IVAMoneda.Name = "col_IVAMoneda";
            this.col_IVAMoneda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVAMoneda", "{0:c2}")});
            this.col_IVAMoneda.Visible = true;
            this.col_IVAMoneda.VisibleIndex = 6;
            // 
            // col_TotalMoneda
            // 
            this.col_TotalMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TotalMoneda.Caption = "Total";
            this.col_TotalMoneda.ColumnEdit = this.txtImportes;
            this.col_TotalMoneda.FieldName = "TotalMoneda";
            this.col_TotalMoneda.Name = "col_TotalMoneda";
            this.col_TotalMoneda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalMoneda", "{0:c2}")});
            this.col_TotalMoneda.Visible = true;
            this.col_TotalMoneda.VisibleIndex = 7;
            // 
            // VisorRemisionesMQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "VisorRemisionesMQ";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Visor de remisiones";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VisorRemisionesMQ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbCancelaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCancelaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCancelaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.gbInventarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gInconsistencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInconsistencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistencia)).EndInit();
            this.gbRemisiones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRemisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnDescargar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbInventarios;
        private System.Windows.Forms.GroupBox gbRemisiones;
        private DevExpress.XtraGrid.GridControl gRemisiones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRemisiones;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdRemision;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn col_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn col_DescuentoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_SubTotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_IEPSMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_IVAMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalMoneda;
        private DevExpress.XtraGrid.GridControl gInconsistencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInconsistencias;
        private DevExpress.XtraGrid.Columns.GridColumn colI_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colI_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_Existencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtExistencia;
        private System.Windows.Forms.GroupBox gbCancelaciones;
        private DevExpress.XtraGrid.GridControl gCancelaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCancelaciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
