partial class VisorDocumentos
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorDocumentos));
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
        this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
        this.rbtnDescargaXPeriodo = new DevExpress.XtraBars.BarButtonItem();
        this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
        this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.gDocumentos = new DevExpress.XtraGrid.GridControl();
        this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.col_IdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_EstadoCorto = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_NombreXML = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_FolioInterno = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Estado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.coo_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Moneda = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_TotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        this.col_TotalPesos = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_PDF = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnPDF = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.col_XML = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnXML = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.col_ZIP = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnZIP = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.cnRecibos = new DevExpress.XtraEditors.ControlNavigator();
        ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gDocumentos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnPDF)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnXML)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnZIP)).BeginInit();
        this.SuspendLayout();
        // 
        // RibbonCtrl
        // 
        this.RibbonCtrl.ExpandCollapseItem.Id = 0;
        this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.RibbonCtrl.ExpandCollapseItem,
        this.rbtnSalir,
        this.rbtnDescargaXPeriodo});
        this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
        this.RibbonCtrl.MaxItemId = 5;
        this.RibbonCtrl.Name = "RibbonCtrl";
        this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.rPageInicio});
        this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        this.RibbonCtrl.ShowToolbarCustomizeItem = false;
        this.RibbonCtrl.Size = new System.Drawing.Size(919, 158);
        this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
        this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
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
        // rbtnDescargaXPeriodo
        // 
        this.rbtnDescargaXPeriodo.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
        this.rbtnDescargaXPeriodo.Caption = "Descarga documentos timbrados";
        this.rbtnDescargaXPeriodo.Id = 4;
        this.rbtnDescargaXPeriodo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnDescargaXPeriodo.ImageOptions.SvgImage")));
        this.rbtnDescargaXPeriodo.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
        this.rbtnDescargaXPeriodo.ItemAppearance.Hovered.Options.UseBackColor = true;
        this.rbtnDescargaXPeriodo.Name = "rbtnDescargaXPeriodo";
        this.rbtnDescargaXPeriodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDescargaXPeriodo_ItemClick);
        // 
        // rPageInicio
        // 
        this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.rpgInicio});
        this.rPageInicio.Name = "rPageInicio";
        this.rPageInicio.Text = "Visor de documentos";
        // 
        // rpgInicio
        // 
        this.rpgInicio.AllowTextClipping = false;
        this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.rpgInicio.ItemLinks.Add(this.rbtnDescargaXPeriodo, true);
        this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
        this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
        this.rpgInicio.Name = "rpgInicio";
        this.rpgInicio.Text = "Acciones";
        // 
        // ribbonStatusBar1
        // 
        this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 485);
        this.ribbonStatusBar1.Name = "ribbonStatusBar1";
        this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
        this.ribbonStatusBar1.Size = new System.Drawing.Size(919, 24);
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
        this.tableLayoutPanel1.Controls.Add(this.gDocumentos, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.cnRecibos, 0, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(919, 327);
        this.tableLayoutPanel1.TabIndex = 2;
        // 
        // gDocumentos
        // 
        this.gDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gDocumentos.Location = new System.Drawing.Point(3, 33);
        this.gDocumentos.MainView = this.gvDocumentos;
        this.gDocumentos.MenuManager = this.RibbonCtrl;
        this.gDocumentos.Name = "gDocumentos";
        this.gDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.btnPDF,
        this.btnXML,
        this.txtImportes,
        this.btnZIP});
        this.gDocumentos.Size = new System.Drawing.Size(913, 291);
        this.gDocumentos.TabIndex = 8;
        this.gDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvDocumentos});
        // 
        // gvDocumentos
        // 
        this.gvDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.col_IdDocumento,
        this.col_EstadoCorto,
        this.col_NombreXML,
        this.col_FolioInterno,
        this.col_Fecha,
        this.col_Estado,
        this.col_RFC,
        this.coo_Nombre,
        this.col_Moneda,
        this.col_TotalMoneda,
        this.col_TotalPesos,
        this.col_UUID,
        this.col_PDF,
        this.col_XML,
        this.col_ZIP});
        this.gvDocumentos.GridControl = this.gDocumentos;
        this.gvDocumentos.Name = "gvDocumentos";
        this.gvDocumentos.OptionsFind.AlwaysVisible = true;
        this.gvDocumentos.OptionsView.ShowGroupPanel = false;
        this.gvDocumentos.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvDocumentos_CustomRowCellEdit);
        this.gvDocumentos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvCFDI_ShowingEditor);
        // 
        // col_IdDocumento
        // 
        this.col_IdDocumento.Caption = "IdDocumento";
        this.col_IdDocumento.FieldName = "IdDocumento";
        this.col_IdDocumento.Name = "col_IdDocumento";
        this.col_IdDocumento.OptionsColumn.ReadOnly = true;
        // 
        // col_EstadoCorto
        // 
        this.col_EstadoCorto.Caption = "EstadoCorto";
        this.col_EstadoCorto.FieldName = "EstadoCorto";
        this.col_EstadoCorto.Name = "col_EstadoCorto";
        // 
        // col_NombreXML
        // 
        this.col_NombreXML.Caption = "NombreXML";
        this.col_NombreXML.FieldName = "NombreXML";
        this.col_NombreXML.Name = "col_NombreXML";
        // 
        // col_FolioInterno
        // 
        this.col_FolioInterno.AppearanceHeader.Options.UseTextOptions = true;
        this.col_FolioInterno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_FolioInterno.Caption = "Folio";
        this.col_FolioInterno.FieldName = "FolioInterno";
        this.col_FolioInterno.Name = "col_FolioInterno";
        this.col_FolioInterno.OptionsColumn.ReadOnly = true;
        this.col_FolioInterno.Visible = true;
        this.col_FolioInterno.VisibleIndex = 0;
        this.col_FolioInterno.Width = 79;
        // 
        // col_Fecha
        // 
        this.col_Fecha.AppearanceHeader.Options.UseTextOptions = true;
        this.col_Fecha.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_Fecha.Caption = "Fecha";
        this.col_Fecha.FieldName = "Fecha";
        this.col_Fecha.Name = "col_Fecha";
        this.col_Fecha.OptionsColumn.ReadOnly = true;
        this.col_Fecha.Visible = true;
        this.col_Fecha.VisibleIndex = 1;
        this.col_Fecha.Width = 79;
        // 
        // col_Estado
        // 
        this.col_Estado.AppearanceHeader.Options.UseTextOptions = true;
        this.col_Estado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_Estado.Caption = "Estado";
        this.col_Estado.FieldName = "Estado";
        this.col_Estado.Name = "col_Estado";
        this.col_Estado.OptionsColumn.ReadOnly = true;
        this.col_Estado.Visible = true;
        this.col_Estado.VisibleIndex = 2;
        this.col_Estado.Width = 79;
        // 
        // col_RFC
        // 
        this.col_RFC.AppearanceHeader.Options.UseTextOptions = true;
        this.col_RFC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_RFC.Caption = "RFC";
        this.col_RFC.FieldName = "RFC";
        this.col_RFC.Name = "col_RFC";
        this.col_RFC.OptionsColumn.ReadOnly = true;
        this.col_RFC.Visible = true;
        this.col_RFC.VisibleIndex = 3;
        this.col_RFC.Width = 79;
        // 
        // coo_Nombre
        // 
        this.coo_Nombre.AppearanceHeader.Options.UseTextOptions = true;
        this.coo_Nombre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.coo_Nombre.Caption = "Nombre";
        this.coo_Nombre.FieldName = "Nombre";
        this.coo_Nombre.Name = "coo_Nombre";
        this.coo_Nombre.OptionsColumn.ReadOnly = true;
        this.coo_Nombre.Visible = true;
        this.coo_Nombre.VisibleIndex = 4;
        this.coo_Nombre.Width = 79;
        // 
        // col_Moneda
        // 
        this.col_Moneda.AppearanceHeader.Options.UseTextOptions = true;
        this.col_Moneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_Moneda.Caption = "Moneda";
        this.col_Moneda.FieldName = "Moneda";
        this.col_Moneda.Name = "col_Moneda";
        this.col_Moneda.Visible = true;
        this.col_Moneda.VisibleIndex = 5;
        this.col_Moneda.Width = 79;
        // 
        // col_TotalMoneda
        // 
        this.col_TotalMoneda.AppearanceHeader.Options.UseTextOptions = true;
        this.col_TotalMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_TotalMoneda.Caption = "Total moneda";
        this.col_TotalMoneda.ColumnEdit = this.txtImportes;
        this.col_TotalMoneda.FieldName = "TotalMoneda";
        this.col_TotalMoneda.Name = "col_TotalMoneda";
        this.col_TotalMoneda.OptionsColumn.ReadOnly = true;
        this.col_TotalMoneda.Visible = true;
        this.col_TotalMoneda.VisibleIndex = 6;
        this.col_TotalMoneda.Width = 79;
        // 
        // txtImportes
        // 
        this.txtImportes.AutoHeight = false;
        this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtImportes.Mask.EditMask = "c2";
        this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
        this.txtImportes.Name = "txtImportes";
        // 
        // col_TotalPesos
        // 
        this.col_TotalPesos.AppearanceHeader.Options.UseTextOptions = true;
        this.col_TotalPesos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_TotalPesos.Caption = "Total pesos";
        this.col_TotalPesos.ColumnEdit = this.txtImportes;
        this.col_TotalPesos.FieldName = "TotalPesos";
        this.col_TotalPesos.Name = "col_TotalPesos";
        this.col_TotalPesos.Visible = true;
        this.col_TotalPesos.VisibleIndex = 7;
        this.col_TotalPesos.Width = 79;
        // 
        // col_UUID
        // 
        this.col_UUID.AppearanceHeader.Options.UseTextOptions = true;
        this.col_UUID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_UUID.Caption = "UUID";
        this.col_UUID.FieldName = "UUID";
        this.col_UUID.Name = "col_UUID";
        this.col_UUID.OptionsColumn.ReadOnly = true;
        this.col_UUID.Visible = true;
        this.col_UUID.VisibleIndex = 8;
        this.col_UUID.Width = 79;
        // 
        // col_PDF
        // 
        this.col_PDF.AppearanceHeader.Options.UseTextOptions = true;
        this.col_PDF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_PDF.Caption = "PDF";
        this.col_PDF.ColumnEdit = this.btnPDF;
        this.col_PDF.FieldName = "PDF";
        this.col_PDF.Name = "col_PDF";
        this.col_PDF.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
        this.col_PDF.Visible = true;
        this.col_PDF.VisibleIndex = 9;
        this.col_PDF.Width = 49;
        // 
        // btnPDF
        // 
        this.btnPDF.AutoHeight = false;
        editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
        editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
        this.btnPDF.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.btnPDF.Name = "btnPDF";
        this.btnPDF.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
        // 
        // col_XML
        // 
        this.col_XML.AppearanceHeader.Options.UseTextOptions = true;
        this.col_XML.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_XML.Caption = "XML";
        this.col_XML.ColumnEdit = this.btnXML;
        this.col_XML.FieldName = "XML";
        this.col_XML.Name = "col_XML";
        this.col_XML.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
        this.col_XML.Visible = true;
        this.col_XML.VisibleIndex = 10;
        this.col_XML.Width = 49;
        // 
        // btnXML
        // 
        this.btnXML.AutoHeight = false;
        editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
        editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
        this.btnXML.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.btnXML.Name = "btnXML";
        this.btnXML.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
        // 
        // col_ZIP
        // 
        this.col_ZIP.AppearanceHeader.Options.UseTextOptions = true;
        this.col_ZIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.col_ZIP.Caption = "ZIP";
        this.col_ZIP.ColumnEdit = this.btnZIP;
        this.col_ZIP.FieldName = "ZIP";
        this.col_ZIP.Name = "col_ZIP";
        this.col_ZIP.Visible = true;
        this.col_ZIP.VisibleIndex = 11;
        this.col_ZIP.Width = 50;
        // 
        // btnZIP
        // 
        this.btnZIP.AutoHeight = false;
        editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
        editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
        this.btnZIP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.btnZIP.Name = "btnZIP";
        this.btnZIP.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.btnZIP.Click += new System.EventHandler(this.btnZIP_Click);
        // 
        // cnRecibos
        // 
        this.cnRecibos.Buttons.Append.Visible = false;
        this.cnRecibos.Buttons.CancelEdit.Visible = false;
        this.cnRecibos.Buttons.Edit.Visible = false;
        this.cnRecibos.Buttons.EndEdit.Visible = false;
        this.cnRecibos.Buttons.Remove.Visible = false;
        this.cnRecibos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.cnRecibos.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cnRecibos.Location = new System.Drawing.Point(3, 3);
        this.cnRecibos.Name = "cnRecibos";
        this.cnRecibos.NavigatableControl = this.gDocumentos;
        this.cnRecibos.Size = new System.Drawing.Size(913, 24);
        this.cnRecibos.TabIndex = 7;
        this.cnRecibos.Text = "controlNavigator1";
        this.cnRecibos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
        // 
        // VisorDocumentos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(919, 509);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.ribbonStatusBar1);
        this.Controls.Add(this.RibbonCtrl);
        this.Name = "VisorDocumentos";
        this.Ribbon = this.RibbonCtrl;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.StatusBar = this.ribbonStatusBar1;
        this.Text = "Documentos";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.VisorDocumentos_Load);
        ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.tableLayoutPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gDocumentos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnPDF)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnXML)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnZIP)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
    private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraGrid.GridControl gDocumentos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
    private DevExpress.XtraGrid.Columns.GridColumn col_IdDocumento;
    private DevExpress.XtraGrid.Columns.GridColumn col_FolioInterno;
    private DevExpress.XtraGrid.Columns.GridColumn col_Fecha;
    private DevExpress.XtraGrid.Columns.GridColumn col_Estado;
    private DevExpress.XtraGrid.Columns.GridColumn col_RFC;
    private DevExpress.XtraGrid.Columns.GridColumn coo_Nombre;
    private DevExpress.XtraGrid.Columns.GridColumn col_UUID;
    private DevExpress.XtraGrid.Columns.GridColumn col_TotalMoneda;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
    private DevExpress.XtraGrid.Columns.GridColumn col_PDF;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPDF;
    private DevExpress.XtraGrid.Columns.GridColumn col_XML;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnXML;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnZIP;
    private DevExpress.XtraEditors.ControlNavigator cnRecibos;
    private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
    private DevExpress.XtraGrid.Columns.GridColumn col_TotalPesos;
    private DevExpress.XtraGrid.Columns.GridColumn col_ZIP;
    private DevExpress.XtraGrid.Columns.GridColumn col_EstadoCorto;
    private DevExpress.XtraGrid.Columns.GridColumn col_NombreXML;
    private DevExpress.XtraBars.BarButtonItem rbtnDescargaXPeriodo;
}
