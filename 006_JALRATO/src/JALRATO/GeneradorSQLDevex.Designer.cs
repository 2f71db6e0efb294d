namespace JALRATO
{
    partial class GeneradorSQLDevex
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneradorSQLDevex));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.rpBrowser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbDestino = new System.Windows.Forms.GroupBox();
            this.tlDestino = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gbOrigen = new System.Windows.Forms.GroupBox();
            this.tlOrigen = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gbSelecciones = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRetUno = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelUno = new DevExpress.XtraEditors.SimpleButton();
            this.gpoDatos = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gVista = new DevExpress.XtraGrid.GridControl();
            this.gvVista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnActualizar = new System.Windows.Forms.Button();
            this.btnXLS = new System.Windows.Forms.Button();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.fpTitulosColumnas = new DevExpress.Utils.FlyoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlDestino)).BeginInit();
            this.gbOrigen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlOrigen)).BeginInit();
            this.gbSelecciones.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gpoDatos.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gVista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpTitulosColumnas)).BeginInit();
            this.fpTitulosColumnas.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.RibbonCtrl.SearchEditItem,
            this.rbtnSalir,
            this.rbtnGuardar,
            this.rbtnAbrir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 8;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpBrowser});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(967, 158);
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 4;
            this.rbtnSalir.ImageOptions.Image = global::JALRATO.Properties.Resources.door_out32;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnGuardar
            // 
            this.rbtnGuardar.Caption = "Guardar diseño";
            this.rbtnGuardar.Id = 6;
            this.rbtnGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rbtnGuardar.ImageOptions.Image")));
            this.rbtnGuardar.Name = "rbtnGuardar";
            this.rbtnGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuardar_ItemClick);
            // 
            // rbtnAbrir
            // 
            this.rbtnAbrir.Caption = "Abrir diseño";
            this.rbtnAbrir.Id = 7;
            this.rbtnAbrir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rbtnAbrir.ImageOptions.Image")));
            this.rbtnAbrir.Name = "rbtnAbrir";
            this.rbtnAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbrir_ItemClick);
            // 
            // rpBrowser
            // 
            this.rpBrowser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rpBrowser.Name = "rpBrowser";
            this.rpBrowser.Text = "Generador de consultas";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.AllowTextClipping = false;
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAbrir, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnGuardar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "xlsx";
            this.saveDialog.Filter = "Libro de Excel|*.xlsx";
            // 
            // openDialog
            // 
            this.openDialog.DefaultExt = "xml";
            this.openDialog.Filter = "Archivos xml|*.xml";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gbDestino, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbOrigen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbSelecciones, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gpoDatos, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.61277F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.38723F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(967, 437);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // gbDestino
            // 
            this.gbDestino.Controls.Add(this.tlDestino);
            this.gbDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDestino.Location = new System.Drawing.Point(536, 3);
            this.gbDestino.Name = "gbDestino";
            this.gbDestino.Size = new System.Drawing.Size(428, 184);
            this.gbDestino.TabIndex = 1;
            this.gbDestino.TabStop = false;
            this.gbDestino.Text = "Campos seleccionados";
            // 
            // tlDestino
            // 
            this.tlDestino.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn7,
            this.treeListColumn6});
            this.tlDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDestino.KeyFieldName = "IdCampo";
            this.tlDestino.Location = new System.Drawing.Point(3, 17);
            this.tlDestino.MenuManager = this.RibbonCtrl;
            this.tlDestino.Name = "tlDestino";
            this.tlDestino.OptionsBehavior.Editable = false;
            this.tlDestino.OptionsCustomization.AllowColumnMoving = false;
            this.tlDestino.OptionsCustomization.AllowFilter = false;
            this.tlDestino.OptionsCustomization.AllowQuickHideColumns = false;
            this.tlDestino.OptionsCustomization.AllowSort = false;
            this.tlDestino.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.tlDestino.OptionsSelection.MultiSelect = true;
            this.tlDestino.ParentFieldName = "ParentId";
            this.tlDestino.Size = new System.Drawing.Size(422, 164);
            this.tlDestino.TabIndex = 1;
            this.tlDestino.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.tlDestino_CalcNodeDragImageIndex);
            this.tlDestino.DragDrop += new System.Windows.Forms.DragEventHandler(this.tlDestino_DragDrop);
            this.tlDestino.DragOver += new System.Windows.Forms.DragEventHandler(this.tlDestino_DragOver);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "IdCampo";
            this.treeListColumn4.FieldName = "IdCampo";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "ParentId";
            this.treeListColumn5.FieldName = "ParentId";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.Caption = "Tabla";
            this.treeListColumn7.FieldName = "Tabla";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 0;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn6.Caption = "Campo";
            this.treeListColumn6.FieldName = "Nombre";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 1;
            // 
            // gbOrigen
            // 
            this.gbOrigen.Controls.Add(this.tlOrigen);
            this.gbOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOrigen.Location = new System.Drawing.Point(3, 3);
            this.gbOrigen.Name = "gbOrigen";
            this.gbOrigen.Size = new System.Drawing.Size(427, 184);
            this.gbOrigen.TabIndex = 0;
            this.gbOrigen.TabStop = false;
            this.gbOrigen.Text = "Campos disponibles";
            // 
            // tlOrigen
            // 
            this.tlOrigen.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tlOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrigen.KeyFieldName = "IdCampo";
            this.tlOrigen.Location = new System.Drawing.Point(3, 17);
            this.tlOrigen.MenuManager = this.RibbonCtrl;
            this.tlOrigen.Name = "tlOrigen";
            this.tlOrigen.OptionsBehavior.Editable = false;
            this.tlOrigen.OptionsCustomization.AllowColumnMoving = false;
            this.tlOrigen.OptionsCustomization.AllowFilter = false;
            this.tlOrigen.OptionsCustomization.AllowQuickHideColumns = false;
            this.tlOrigen.OptionsCustomization.AllowSort = false;
            this.tlOrigen.OptionsSelection.MultiSelect = true;
            this.tlOrigen.ParentFieldName = "ParentId";
            this.tlOrigen.Size = new System.Drawing.Size(421, 164);
            this.tlOrigen.TabIndex = 0;
            this.tlOrigen.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlOrigen_CustomDrawNodeCell);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "IdCampo";
            this.treeListColumn1.FieldName = "IdCampo";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "ParentId";
            this.treeListColumn2.FieldName = "ParentId";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn3.Caption = "Campo";
            this.treeListColumn3.FieldName = "Nombre";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // gbSelecciones
            // 
            this.gbSelecciones.Controls.Add(this.tableLayoutPanel3);
            this.gbSelecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelecciones.Location = new System.Drawing.Point(456, 3);
            this.gbSelecciones.Name = "gbSelecciones";
            this.gbSelecciones.Size = new System.Drawing.Size(54, 184);
            this.gbSelecciones.TabIndex = 2;
            this.gbSelecciones.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.btnRetUno, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnSelUno, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(48, 164);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnRetUno
            // 
            this.btnRetUno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetUno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRetUno.ImageOptions.Image")));
            this.btnRetUno.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRetUno.Location = new System.Drawing.Point(3, 91);
            this.btnRetUno.Name = "btnRetUno";
            this.btnRetUno.Size = new System.Drawing.Size(42, 23);
            this.btnRetUno.TabIndex = 2;
            this.btnRetUno.ToolTip = "Retira campo";
            this.btnRetUno.Click += new System.EventHandler(this.btnRetUno_Click);
            // 
            // btnSelUno
            // 
            this.btnSelUno.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSelUno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelUno.ImageOptions.Image")));
            this.btnSelUno.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelUno.Location = new System.Drawing.Point(3, 50);
            this.btnSelUno.Name = "btnSelUno";
            this.btnSelUno.Size = new System.Drawing.Size(42, 23);
            this.btnSelUno.TabIndex = 0;
            this.btnSelUno.ToolTip = "Seleccionar campo";
            this.btnSelUno.Click += new System.EventHandler(this.btnSelUno_Click);
            // 
            // gpoDatos
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gpoDatos, 5);
            this.gpoDatos.Controls.Add(this.tableLayoutPanel5);
            this.gpoDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoDatos.Location = new System.Drawing.Point(3, 193);
            this.gpoDatos.Name = "gpoDatos";
            this.gpoDatos.Size = new System.Drawing.Size(961, 241);
            this.gpoDatos.TabIndex = 3;
            this.gpoDatos.TabStop = false;
            this.gpoDatos.Text = "Datos";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.gVista, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.btnActualizar, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnXLS, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(955, 221);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // gVista
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gVista, 3);
            this.gVista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gVista.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gVista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gVista.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gVista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gVista.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gVista.Location = new System.Drawing.Point(3, 35);
            this.gVista.MainView = this.gvVista;
            this.gVista.MenuManager = this.RibbonCtrl;
            this.gVista.Name = "gVista";
            this.gVista.Size = new System.Drawing.Size(949, 183);
            this.gVista.TabIndex = 3;
            this.gVista.UseEmbeddedNavigator = true;
            this.gVista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVista});
            this.gVista.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gVista_MouseDown);
            // 
            // gvVista
            // 
            this.gvVista.GridControl = this.gVista;
            this.gvVista.Name = "gvVista";
            this.gvVista.OptionsBehavior.Editable = false;
            this.gvVista.OptionsBehavior.ReadOnly = true;
            this.gvVista.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvVista.OptionsFind.AlwaysVisible = true;
            this.gvVista.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvVista_CustomDrawColumnHeader);
            // 
            // btnActualizar
            // 
            this.btnActualizar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnActualizar.Image = global::JALRATO.Properties.Resources.table_refresh;
            this.btnActualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActualizar.Location = new System.Drawing.Point(3, 3);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(80, 25);
            this.btnActualizar.TabIndex = 3;
            this.btnActualizar.Text = "Actualizar";
            this.btnActualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnXLS.Image = global::JALRATO.Properties.Resources.page_excel;
            this.btnXLS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXLS.Location = new System.Drawing.Point(103, 3);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(80, 25);
            this.btnXLS.TabIndex = 4;
            this.btnXLS.Text = "Exportar";
            this.btnXLS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXLS.UseVisualStyleBackColor = true;
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.tableLayoutPanel4);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.fpTitulosColumnas;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(274, 38);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.03704F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.96296F));
            this.tableLayoutPanel4.Controls.Add(this.txtTitulo, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(270, 34);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // txtTitulo
            // 
            this.txtTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitulo.Location = new System.Drawing.Point(49, 7);
            this.txtTitulo.MenuManager = this.RibbonCtrl;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(218, 20);
            this.txtTitulo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Título";
            // 
            // fpTitulosColumnas
            // 
            this.fpTitulosColumnas.Controls.Add(this.flyoutPanelControl2);
            this.fpTitulosColumnas.Location = new System.Drawing.Point(666, 70);
            this.fpTitulosColumnas.Name = "fpTitulosColumnas";
            this.fpTitulosColumnas.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.fpTitulosColumnas.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
            this.fpTitulosColumnas.OptionsButtonPanel.ShowButtonPanel = true;
            this.fpTitulosColumnas.OwnerControl = this.gVista;
            this.fpTitulosColumnas.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fpTitulosColumnas.Size = new System.Drawing.Size(274, 68);
            this.fpTitulosColumnas.TabIndex = 12;
            this.fpTitulosColumnas.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fpTitulosColumnas_ButtonClick);
            // 
            // GeneradorSQLDevex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 595);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.fpTitulosColumnas);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "GeneradorSQLDevex";
            this.Ribbon = this.RibbonCtrl;
            this.Text = "Consultas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GeneradorSQLDevex_Load);
            this.Shown += new System.EventHandler(this.GeneradorSQLDevex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbDestino.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlDestino)).EndInit();
            this.gbOrigen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlOrigen)).EndInit();
            this.gbSelecciones.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gpoDatos.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gVista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpTitulosColumnas)).EndInit();
            this.fpTitulosColumnas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpBrowser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private DevExpress.XtraBars.BarButtonItem rbtnGuardar;
        private DevExpress.XtraBars.BarButtonItem rbtnAbrir;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.ToolTip tTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbOrigen;
        private System.Windows.Forms.GroupBox gbDestino;
        private DevExpress.XtraTreeList.TreeList tlOrigen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.GroupBox gbSelecciones;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnRetUno;
        private DevExpress.XtraEditors.SimpleButton btnSelUno;
        private DevExpress.XtraTreeList.TreeList tlDestino;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private System.Windows.Forms.GroupBox gpoDatos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraGrid.GridControl gVista;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVista;
        private System.Windows.Forms.Button btnActualizar;
        private System.Windows.Forms.Button btnXLS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private System.Windows.Forms.Label label1;
        private DevExpress.Utils.FlyoutPanel fpTitulosColumnas;
    }
}
