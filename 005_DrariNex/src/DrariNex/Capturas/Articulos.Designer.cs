namespace DrariNex.Capturas
{
	partial class Articulos
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Articulos));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.txtCodigo = new JALRATO.txtBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDescripcion = new JALRATO.txtBox();
			this.navPane = new JALRATO.NavigationPane();
			this.navPageGeneral = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.txtDetalle = new DevExpress.XtraEditors.MemoEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtUnidadMedida = new JALRATO.txtBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtGrupo = new JALRATO.txtBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtLinea = new JALRATO.txtBox();
			this.label9 = new System.Windows.Forms.Label();
			this.luCodigoSat = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.label8 = new System.Windows.Forms.Label();
			this.luUnidadMedidaSat = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.label13 = new System.Windows.Forms.Label();
			this.luFraccionArancelaria = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFA_FraccionArancelaria = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkSuspendido = new System.Windows.Forms.CheckBox();
			this.gbPartes = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.nvPartes = new DevExpress.XtraEditors.ControlNavigator();
			this.gPartes = new DevExpress.XtraGrid.GridControl();
			this.gvPartes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdParteArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkLstInventarios = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.navPagePrecios = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.chkIEPS = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbIEPS = new System.Windows.Forms.ComboBox();
			this.cmbIVA = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtPrecioIEPS = new DevExpress.XtraEditors.TextEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.txtPrecioIVA = new DevExpress.XtraEditors.TextEdit();
			this.txtPrecio = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtRetIVA = new DevExpress.XtraEditors.TextEdit();
			this.txtRetISR = new DevExpress.XtraEditors.TextEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.chkRetencion = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbObjetoImp = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtExistencia = new DevExpress.XtraEditors.TextEdit();
			this.label18 = new System.Windows.Forms.Label();
			this.txtCostoPromedio = new DevExpress.XtraEditors.TextEdit();
			this.rgAduanas = new DevExpress.XtraEditors.RadioGroup();
			this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
			this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
			this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
			this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.lblFacturasAduana = new System.Windows.Forms.Label();
			this.navPageAddenda = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.nvAddendas = new DevExpress.XtraEditors.ControlNavigator();
			this.gAddendas = new DevExpress.XtraGrid.GridControl();
			this.gvAddendas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIdAddendaArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdAddenda = new DevExpress.XtraGrid.Columns.GridColumn();
			this.luAddendas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtA_Codigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.col_ADescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtA_Descripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.navPane)).BeginInit();
			this.navPane.SuspendLayout();
			this.navPageGeneral.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDetalle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luCodigoSat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luUnidadMedidaSat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luFraccionArancelaria.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.gbPartes.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gPartes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPartes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLstInventarios)).BeginInit();
			this.navPagePrecios.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioIEPS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioIVA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetIVA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetISR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExistencia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostoPromedio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAduanas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
			this.navPageAddenda.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gAddendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAddendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luAddendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtA_Codigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtA_Descripcion)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tableLayoutPanel3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 158);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(798, 31);
			this.panel1.TabIndex = 2;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 5;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.694203F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.90141F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.78873F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.971831F));
			this.tableLayoutPanel3.Controls.Add(this.txtCodigo, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.label4, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtDescripcion, 3, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(798, 31);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// txtCodigo
			// 
			this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCodigo.Decimales = 0;
			this.txtCodigo.ForeColor = System.Drawing.Color.Black;
			this.txtCodigo.Location = new System.Drawing.Point(56, 5);
			this.txtCodigo.MaxLength = 25;
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(207, 21);
			this.txtCodigo.TabIndex = 0;
			this.txtCodigo.TipoDato = "S";
			this.txtCodigo.Valor = "";
			this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(281, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(61, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Descripción";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(10, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 31;
			this.label3.Text = "Código";
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDescripcion.Decimales = 0;
			this.txtDescripcion.ForeColor = System.Drawing.Color.Black;
			this.txtDescripcion.Location = new System.Drawing.Point(348, 5);
			this.txtDescripcion.MaxLength = 75;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(429, 21);
			this.txtDescripcion.TabIndex = 1;
			this.txtDescripcion.TipoDato = "S";
			this.txtDescripcion.Valor = "";
			this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
			// 
			// navPane
			// 
			this.navPane.Controls.Add(this.navPageGeneral);
			this.navPane.Controls.Add(this.navPagePrecios);
			this.navPane.Controls.Add(this.navPageAddenda);
			this.navPane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navPane.Location = new System.Drawing.Point(0, 189);
			this.navPane.Name = "navPane";
			this.navPane.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.navPane.PageProperties.AppearanceCaption.Options.UseFont = true;
			this.navPane.PageProperties.ShowCollapseButton = false;
			this.navPane.PageProperties.ShowExpandButton = false;
			this.navPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageGeneral,
            this.navPagePrecios,
            this.navPageAddenda});
			this.navPane.RegularSize = new System.Drawing.Size(798, 395);
			this.navPane.SelectedPage = this.navPagePrecios;
			this.navPane.Size = new System.Drawing.Size(798, 395);
			this.navPane.TabIndex = 3;
			this.navPane.Text = "navigationPane1";
			// 
			// navPageGeneral
			// 
			this.navPageGeneral.Caption = "General";
			this.navPageGeneral.Controls.Add(this.tableLayoutPanel1);
			this.navPageGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageGeneral.ImageOptions.SvgImage")));
			this.navPageGeneral.Name = "navPageGeneral";
			this.navPageGeneral.Size = new System.Drawing.Size(711, 325);
			toolTipTitleItem1.Text = "General";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.navPageGeneral.SuperTip = superToolTip1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 7;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.1744F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.36146F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.75246F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22617F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.386666F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.92944F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.98046F));
			this.tableLayoutPanel1.Controls.Add(this.txtDetalle, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtUnidadMedida, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label14, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtGrupo, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.label15, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtLinea, 5, 2);
			this.tableLayoutPanel1.Controls.Add(this.label9, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.luCodigoSat, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.label8, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.luUnidadMedidaSat, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label13, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.luFraccionArancelaria, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.chkSuspendido, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbPartes, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.chkLstInventarios, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.70578F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.197123F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.525008F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.525008F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.852892F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.19419F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(711, 325);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// txtDetalle
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.txtDetalle, 5);
			this.txtDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDetalle.Location = new System.Drawing.Point(118, 33);
			this.txtDetalle.Name = "txtDetalle";
			this.txtDetalle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtDetalle.Size = new System.Drawing.Size(574, 46);
			this.txtDetalle.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(72, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 13);
			this.label5.TabIndex = 33;
			this.label5.Text = "Detalle";
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(35, 87);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 13);
			this.label7.TabIndex = 40;
			this.label7.Text = "Unidad medida";
			// 
			// txtUnidadMedida
			// 
			this.txtUnidadMedida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtUnidadMedida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtUnidadMedida.Decimales = 0;
			this.txtUnidadMedida.ForeColor = System.Drawing.Color.Black;
			this.txtUnidadMedida.Location = new System.Drawing.Point(118, 85);
			this.txtUnidadMedida.MaxLength = 20;
			this.txtUnidadMedida.Name = "txtUnidadMedida";
			this.txtUnidadMedida.Size = new System.Drawing.Size(89, 21);
			this.txtUnidadMedida.TabIndex = 3;
			this.txtUnidadMedida.TipoDato = "S";
			this.txtUnidadMedida.Valor = "";
			this.txtUnidadMedida.Validating += new System.ComponentModel.CancelEventHandler(this.txtUnidadMedida_Validating);
			// 
			// label14
			// 
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(283, 87);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(36, 13);
			this.label14.TabIndex = 104;
			this.label14.Text = "Grupo";
			// 
			// txtGrupo
			// 
			this.txtGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGrupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtGrupo.Decimales = 0;
			this.txtGrupo.ForeColor = System.Drawing.Color.Black;
			this.txtGrupo.Location = new System.Drawing.Point(325, 85);
			this.txtGrupo.MaxLength = 45;
			this.txtGrupo.Name = "txtGrupo";
			this.txtGrupo.Size = new System.Drawing.Size(152, 21);
			this.txtGrupo.TabIndex = 4;
			this.txtGrupo.Tag = "";
			this.txtGrupo.TipoDato = "S";
			this.txtGrupo.Valor = "";
			// 
			// label15
			// 
			this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(497, 87);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(32, 13);
			this.label15.TabIndex = 106;
			this.label15.Text = "Linea";
			// 
			// txtLinea
			// 
			this.txtLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLinea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLinea.Decimales = 0;
			this.txtLinea.ForeColor = System.Drawing.Color.Black;
			this.txtLinea.Location = new System.Drawing.Point(535, 85);
			this.txtLinea.MaxLength = 45;
			this.txtLinea.Name = "txtLinea";
			this.txtLinea.Size = new System.Drawing.Size(157, 21);
			this.txtLinea.TabIndex = 5;
			this.txtLinea.TipoDato = "S";
			this.txtLinea.Valor = "";
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(50, 112);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 13);
			this.label9.TabIndex = 44;
			this.label9.Text = "Código SAT";
			// 
			// luCodigoSat
			// 
			this.luCodigoSat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.luCodigoSat, 5);
			this.luCodigoSat.EditValue = "";
			this.luCodigoSat.Location = new System.Drawing.Point(118, 109);
			this.luCodigoSat.Name = "luCodigoSat";
			this.luCodigoSat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luCodigoSat.Properties.NullText = "";
			this.luCodigoSat.Properties.PopupView = this.gridView1;
			this.luCodigoSat.Size = new System.Drawing.Size(574, 20);
			this.luCodigoSat.TabIndex = 6;
			this.luCodigoSat.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCodigoSat_CustomDisplayText);
			this.luCodigoSat.Validating += new System.ComponentModel.CancelEventHandler(this.luCodigoSat_Validating);
			// 
			// gridView1
			// 
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(35, 137);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 13);
			this.label8.TabIndex = 42;
			this.label8.Text = "U. Medida SAT";
			// 
			// luUnidadMedidaSat
			// 
			this.luUnidadMedidaSat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.luUnidadMedidaSat, 5);
			this.luUnidadMedidaSat.Location = new System.Drawing.Point(118, 134);
			this.luUnidadMedidaSat.Name = "luUnidadMedidaSat";
			this.luUnidadMedidaSat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luUnidadMedidaSat.Properties.NullText = "";
			this.luUnidadMedidaSat.Properties.PopupView = this.searchLookUpEdit1View;
			this.luUnidadMedidaSat.Size = new System.Drawing.Size(574, 20);
			this.luUnidadMedidaSat.TabIndex = 7;
			this.luUnidadMedidaSat.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luUnidadMedidaSat_CustomDisplayText);
			this.luUnidadMedidaSat.Validating += new System.ComponentModel.CancelEventHandler(this.luUnidadMedidaSat_Validating);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// label13
			// 
			this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Black;
			this.label13.Location = new System.Drawing.Point(9, 162);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(103, 13);
			this.label13.TabIndex = 102;
			this.label13.Text = "Fracción arancelaria";
			// 
			// luFraccionArancelaria
			// 
			this.luFraccionArancelaria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.luFraccionArancelaria, 5);
			this.luFraccionArancelaria.Location = new System.Drawing.Point(118, 159);
			this.luFraccionArancelaria.Name = "luFraccionArancelaria";
			this.luFraccionArancelaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luFraccionArancelaria.Properties.NullText = "";
			this.luFraccionArancelaria.Properties.PopupView = this.gridView2;
			this.luFraccionArancelaria.Size = new System.Drawing.Size(574, 20);
			this.luFraccionArancelaria.TabIndex = 8;
			this.luFraccionArancelaria.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFraccionArancelaria_CustomDisplayText);
			this.luFraccionArancelaria.Validating += new System.ComponentModel.CancelEventHandler(this.luFraccionArancelaria_Validating);
			// 
			// gridView2
			// 
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFA_FraccionArancelaria,
            this.colFA_Descripcion});
			this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colFA_FraccionArancelaria
			// 
			this.colFA_FraccionArancelaria.Caption = "Fracción Arancelaria";
			this.colFA_FraccionArancelaria.FieldName = "Fraccionarancelaria";
			this.colFA_FraccionArancelaria.Name = "colFA_FraccionArancelaria";
			this.colFA_FraccionArancelaria.Visible = true;
			this.colFA_FraccionArancelaria.VisibleIndex = 0;
			// 
			// colFA_Descripcion
			// 
			this.colFA_Descripcion.Caption = "Descripción";
			this.colFA_Descripcion.FieldName = "Descripcion";
			this.colFA_Descripcion.Name = "colFA_Descripcion";
			this.colFA_Descripcion.Visible = true;
			this.colFA_Descripcion.VisibleIndex = 1;
			// 
			// chkSuspendido
			// 
			this.chkSuspendido.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkSuspendido.AutoSize = true;
			this.chkSuspendido.ForeColor = System.Drawing.Color.Black;
			this.chkSuspendido.Location = new System.Drawing.Point(118, 6);
			this.chkSuspendido.Name = "chkSuspendido";
			this.chkSuspendido.Size = new System.Drawing.Size(81, 17);
			this.chkSuspendido.TabIndex = 0;
			this.chkSuspendido.Text = "Suspendido";
			this.chkSuspendido.UseVisualStyleBackColor = true;
			// 
			// gbPartes
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.gbPartes, 6);
			this.gbPartes.Controls.Add(this.tableLayoutPanel5);
			this.gbPartes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbPartes.Location = new System.Drawing.Point(3, 185);
			this.gbPartes.Name = "gbPartes";
			this.gbPartes.Size = new System.Drawing.Size(689, 137);
			this.gbPartes.TabIndex = 9;
			this.gbPartes.TabStop = false;
			this.gbPartes.Text = "Partes del artículo SAT";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.Controls.Add(this.nvPartes, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.gPartes, 0, 1);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.81982F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.18018F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(683, 117);
			this.tableLayoutPanel5.TabIndex = 0;
			// 
			// nvPartes
			// 
			this.nvPartes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.nvPartes.Buttons.Append.Visible = false;
			this.nvPartes.Buttons.CancelEdit.Visible = false;
			this.nvPartes.Buttons.Edit.Visible = false;
			this.nvPartes.Buttons.EndEdit.Visible = false;
			this.nvPartes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.nvPartes.Location = new System.Drawing.Point(3, 3);
			this.nvPartes.Name = "nvPartes";
			this.nvPartes.NavigatableControl = this.gPartes;
			this.nvPartes.Size = new System.Drawing.Size(677, 19);
			this.nvPartes.TabIndex = 107;
			this.nvPartes.Text = "controlNavigator1";
			this.nvPartes.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
			// 
			// gPartes
			// 
			this.gPartes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gPartes.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gPartes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gPartes.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gPartes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gPartes.Location = new System.Drawing.Point(3, 26);
			this.gPartes.MainView = this.gvPartes;
			this.gPartes.Name = "gPartes";
			this.gPartes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos});
			this.gPartes.Size = new System.Drawing.Size(677, 88);
			this.gPartes.TabIndex = 108;
			this.gPartes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartes});
			// 
			// gvPartes
			// 
			this.gvPartes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdParteArticulo,
            this.colIdArticulo,
            this.colDescripcion,
            this.colCantidad});
			this.gvPartes.GridControl = this.gPartes;
			this.gvPartes.Name = "gvPartes";
			this.gvPartes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gvPartes.OptionsView.ShowGroupPanel = false;
			this.gvPartes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPartes_CellValueChanged);
			this.gvPartes.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPartes_InvalidRowException);
			this.gvPartes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPartes_ValidateRow);
			// 
			// colIdParteArticulo
			// 
			this.colIdParteArticulo.Caption = "IdParteArticulo";
			this.colIdParteArticulo.FieldName = "IdParteArticulo";
			this.colIdParteArticulo.Name = "colIdParteArticulo";
			// 
			// colIdArticulo
			// 
			this.colIdArticulo.Caption = "Código";
			this.colIdArticulo.ColumnEdit = this.luArticulos;
			this.colIdArticulo.FieldName = "IdArticulo";
			this.colIdArticulo.Name = "colIdArticulo";
			this.colIdArticulo.Visible = true;
			this.colIdArticulo.VisibleIndex = 0;
			this.colIdArticulo.Width = 129;
			// 
			// luArticulos
			// 
			this.luArticulos.AutoHeight = false;
			this.luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luArticulos.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdArticulo", "IdArticulo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.luArticulos.Name = "luArticulos";
			this.luArticulos.NullText = "";
			// 
			// colDescripcion
			// 
			this.colDescripcion.Caption = "Descripción";
			this.colDescripcion.FieldName = "Descripcion";
			this.colDescripcion.Name = "colDescripcion";
			this.colDescripcion.OptionsColumn.ReadOnly = true;
			this.colDescripcion.OptionsColumn.TabStop = false;
			this.colDescripcion.Visible = true;
			this.colDescripcion.VisibleIndex = 1;
			this.colDescripcion.Width = 392;
			// 
			// colCantidad
			// 
			this.colCantidad.Caption = "Cantidad";
			this.colCantidad.FieldName = "Cantidad";
			this.colCantidad.Name = "colCantidad";
			this.colCantidad.Visible = true;
			this.colCantidad.VisibleIndex = 2;
			this.colCantidad.Width = 85;
			// 
			// chkLstInventarios
			// 
			this.chkLstInventarios.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.chkLstInventarios.Appearance.Options.UseBackColor = true;
			this.chkLstInventarios.CheckOnClick = true;
			this.tableLayoutPanel1.SetColumnSpan(this.chkLstInventarios, 4);
			this.chkLstInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkLstInventarios.ItemPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
			this.chkLstInventarios.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Afecta inventarios", "AfectaInv"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Usa lotes", "UsaLotes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Usa pedimentos", "UsaPedimentos")});
			this.chkLstInventarios.Location = new System.Drawing.Point(213, 3);
			this.chkLstInventarios.MultiColumn = true;
			this.chkLstInventarios.Name = "chkLstInventarios";
			this.chkLstInventarios.Size = new System.Drawing.Size(479, 24);
			this.chkLstInventarios.TabIndex = 107;
			this.chkLstInventarios.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkLstInventarios_ItemCheck);
			// 
			// navPagePrecios
			// 
			this.navPagePrecios.Caption = "Precio e impuestos";
			this.navPagePrecios.Controls.Add(this.tableLayoutPanel2);
			this.navPagePrecios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPagePrecios.ImageOptions.SvgImage")));
			this.navPagePrecios.Name = "navPagePrecios";
			this.navPagePrecios.Size = new System.Drawing.Size(711, 325);
			toolTipTitleItem2.Text = "Precio e impuestos";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.navPagePrecios.SuperTip = superToolTip2;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.98614F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.99306F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33083F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.46537F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.65197F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.57262F));
			this.tableLayoutPanel2.Controls.Add(this.chkIEPS, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label10, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.cmbIEPS, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.cmbIVA, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.label6, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtPrecioIEPS, 4, 2);
			this.tableLayoutPanel2.Controls.Add(this.label16, 3, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtPrecioIVA, 4, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtPrecio, 4, 1);
			this.tableLayoutPanel2.Controls.Add(this.label1, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.label2, 3, 2);
			this.tableLayoutPanel2.Controls.Add(this.label11, 3, 4);
			this.tableLayoutPanel2.Controls.Add(this.txtRetIVA, 4, 4);
			this.tableLayoutPanel2.Controls.Add(this.txtRetISR, 4, 5);
			this.tableLayoutPanel2.Controls.Add(this.label12, 3, 5);
			this.tableLayoutPanel2.Controls.Add(this.chkRetencion, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.label19, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.cmbObjetoImp, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.label17, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.txtExistencia, 2, 6);
			this.tableLayoutPanel2.Controls.Add(this.label18, 3, 6);
			this.tableLayoutPanel2.Controls.Add(this.txtCostoPromedio, 4, 6);
			this.tableLayoutPanel2.Controls.Add(this.rgAduanas, 1, 8);
			this.tableLayoutPanel2.Controls.Add(this.lblFacturasAduana, 0, 8);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 10;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(711, 325);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// chkIEPS
			// 
			this.chkIEPS.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.chkIEPS.AutoSize = true;
			this.chkIEPS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkIEPS.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIEPS.Location = new System.Drawing.Point(62, 66);
			this.chkIEPS.Name = "chkIEPS";
			this.chkIEPS.Size = new System.Drawing.Size(91, 17);
			this.chkIEPS.TabIndex = 2;
			this.chkIEPS.Text = "Sujeto a IEPS";
			this.chkIEPS.UseVisualStyleBackColor = true;
			this.chkIEPS.CheckedChanged += new System.EventHandler(this.chkIEPS_CheckedChanged);
			// 
			// label10
			// 
			this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(176, 68);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(55, 13);
			this.label10.TabIndex = 47;
			this.label10.Text = "Tasa IEPS";
			// 
			// cmbIEPS
			// 
			this.cmbIEPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbIEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIEPS.Enabled = false;
			this.cmbIEPS.FormattingEnabled = true;
			this.cmbIEPS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmbIEPS.Location = new System.Drawing.Point(237, 64);
			this.cmbIEPS.Name = "cmbIEPS";
			this.cmbIEPS.Size = new System.Drawing.Size(88, 21);
			this.cmbIEPS.TabIndex = 3;
			this.cmbIEPS.SelectedIndexChanged += new System.EventHandler(this.cmbIEPS_SelectedIndexChanged);
			this.cmbIEPS.Validating += new System.ComponentModel.CancelEventHandler(this.cmbIEPS_Validating);
			// 
			// cmbIVA
			// 
			this.cmbIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbIVA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIVA.FormattingEnabled = true;
			this.cmbIVA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmbIVA.Location = new System.Drawing.Point(237, 94);
			this.cmbIVA.Name = "cmbIVA";
			this.cmbIVA.Size = new System.Drawing.Size(88, 21);
			this.cmbIVA.TabIndex = 5;
			this.cmbIVA.SelectedIndexChanged += new System.EventHandler(this.cmbIVA_SelectedIndexChanged);
			this.cmbIVA.Validating += new System.ComponentModel.CancelEventHandler(this.cmbIVA_Validating);
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(181, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 39;
			this.label6.Text = "Tasa IVA";
			// 
			// txtPrecioIEPS
			// 
			this.txtPrecioIEPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrecioIEPS.Location = new System.Drawing.Point(433, 65);
			this.txtPrecioIEPS.Name = "txtPrecioIEPS";
			this.txtPrecioIEPS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPrecioIEPS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPrecioIEPS.Properties.Mask.EditMask = "c2";
			this.txtPrecioIEPS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtPrecioIEPS.Properties.ReadOnly = true;
			this.txtPrecioIEPS.Size = new System.Drawing.Size(147, 20);
			this.txtPrecioIEPS.TabIndex = 4;
			this.txtPrecioIEPS.TabStop = false;
			// 
			// label16
			// 
			this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(368, 98);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(59, 13);
			this.label16.TabIndex = 78;
			this.label16.Text = "Precio final";
			// 
			// txtPrecioIVA
			// 
			this.txtPrecioIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrecioIVA.Location = new System.Drawing.Point(433, 95);
			this.txtPrecioIVA.Name = "txtPrecioIVA";
			this.txtPrecioIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPrecioIVA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPrecioIVA.Properties.Mask.EditMask = "c2";
			this.txtPrecioIVA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtPrecioIVA.Properties.ReadOnly = true;
			this.txtPrecioIVA.Size = new System.Drawing.Size(147, 20);
			this.txtPrecioIVA.TabIndex = 6;
			this.txtPrecioIVA.TabStop = false;
			// 
			// txtPrecio
			// 
			this.txtPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrecio.Location = new System.Drawing.Point(433, 35);
			this.txtPrecio.Name = "txtPrecio";
			this.txtPrecio.Properties.Mask.EditMask = "c2";
			this.txtPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtPrecio.Size = new System.Drawing.Size(147, 20);
			this.txtPrecio.TabIndex = 1;
			this.txtPrecio.EditValueChanged += new System.EventHandler(this.txtPrecio_EditValueChanged);
			this.txtPrecio.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrecio_Validating);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(365, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 37;
			this.label1.Text = "Precio base";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(346, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 76;
			this.label2.Text = "Precio con IEPS";
			// 
			// label11
			// 
			this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(338, 128);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(89, 13);
			this.label11.TabIndex = 48;
			this.label11.Text = "% Retención IVA";
			// 
			// txtRetIVA
			// 
			this.txtRetIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRetIVA.Enabled = false;
			this.txtRetIVA.Location = new System.Drawing.Point(433, 125);
			this.txtRetIVA.Name = "txtRetIVA";
			this.txtRetIVA.Properties.Mask.EditMask = "P4";
			this.txtRetIVA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtRetIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtRetIVA.Size = new System.Drawing.Size(147, 20);
			this.txtRetIVA.TabIndex = 8;
			// 
			// txtRetISR
			// 
			this.txtRetISR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRetISR.Enabled = false;
			this.txtRetISR.Location = new System.Drawing.Point(433, 155);
			this.txtRetISR.Name = "txtRetISR";
			this.txtRetISR.Properties.Mask.EditMask = "P4";
			this.txtRetISR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtRetISR.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtRetISR.Size = new System.Drawing.Size(147, 20);
			this.txtRetISR.TabIndex = 9;
			// 
			// label12
			// 
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.Black;
			this.label12.Location = new System.Drawing.Point(338, 158);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(89, 13);
			this.label12.TabIndex = 49;
			this.label12.Text = "% Retención ISR";
			// 
			// chkRetencion
			// 
			this.chkRetencion.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.chkRetencion.AutoSize = true;
			this.chkRetencion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tableLayoutPanel2.SetColumnSpan(this.chkRetencion, 2);
			this.chkRetencion.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkRetencion.Location = new System.Drawing.Point(173, 126);
			this.chkRetencion.Name = "chkRetencion";
			this.chkRetencion.Size = new System.Drawing.Size(152, 17);
			this.chkRetencion.TabIndex = 7;
			this.chkRetencion.Text = "Artículo sujeto a retención";
			this.chkRetencion.UseVisualStyleBackColor = true;
			this.chkRetencion.CheckedChanged += new System.EventHandler(this.chkRetencion_CheckedChanged);
			// 
			// label19
			// 
			this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(94, 8);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(59, 13);
			this.label19.TabIndex = 84;
			this.label19.Text = "Objeto imp";
			// 
			// cmbObjetoImp
			// 
			this.cmbObjetoImp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.cmbObjetoImp, 4);
			this.cmbObjetoImp.FormattingEnabled = true;
			this.cmbObjetoImp.Items.AddRange(new object[] {
            "01 - No objeto de impuesto.",
            "02 - Sí objeto de impuesto.",
            "03 - Sí objeto del impuesto y no obligado al desglose."});
			this.cmbObjetoImp.Location = new System.Drawing.Point(159, 4);
			this.cmbObjetoImp.Name = "cmbObjetoImp";
			this.cmbObjetoImp.Size = new System.Drawing.Size(421, 21);
			this.cmbObjetoImp.TabIndex = 0;
			this.cmbObjetoImp.SelectedIndexChanged += new System.EventHandler(this.cmbObjetoImp_SelectedIndexChanged);
			this.cmbObjetoImp.Validating += new System.ComponentModel.CancelEventHandler(this.cmbObjetoImp_Validating);
			// 
			// label17
			// 
			this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.Black;
			this.label17.Location = new System.Drawing.Point(176, 188);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(55, 13);
			this.label17.TabIndex = 81;
			this.label17.Text = "Existencia";
			// 
			// txtExistencia
			// 
			this.txtExistencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtExistencia.Location = new System.Drawing.Point(237, 185);
			this.txtExistencia.Name = "txtExistencia";
			this.txtExistencia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtExistencia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtExistencia.Properties.Mask.EditMask = "c2";
			this.txtExistencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtExistencia.Properties.ReadOnly = true;
			this.txtExistencia.Size = new System.Drawing.Size(88, 20);
			this.txtExistencia.TabIndex = 10;
			this.txtExistencia.TabStop = false;
			// 
			// label18
			// 
			this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(345, 188);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(82, 13);
			this.label18.TabIndex = 82;
			this.label18.Text = "Costo Promedio";
			// 
			// txtCostoPromedio
			// 
			this.txtCostoPromedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCostoPromedio.Location = new System.Drawing.Point(433, 185);
			this.txtCostoPromedio.Name = "txtCostoPromedio";
			this.txtCostoPromedio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCostoPromedio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCostoPromedio.Properties.Mask.EditMask = "c2";
			this.txtCostoPromedio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtCostoPromedio.Properties.ReadOnly = true;
			this.txtCostoPromedio.Size = new System.Drawing.Size(147, 20);
			this.txtCostoPromedio.TabIndex = 11;
			this.txtCostoPromedio.TabStop = false;
			// 
			// rgAduanas
			// 
			this.rgAduanas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.rgAduanas, 4);
			this.rgAduanas.Location = new System.Drawing.Point(159, 243);
			this.rgAduanas.MenuManager = this.ribbonCtrl;
			this.rgAduanas.Name = "rgAduanas";
			this.rgAduanas.Properties.ColumnIndent = 60;
			this.rgAduanas.Properties.Columns = 3;
			this.rgAduanas.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
			this.rgAduanas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Ninguno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("H", "Honorarios"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Servicios complementarios")});
			this.rgAduanas.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rgAduanas.Size = new System.Drawing.Size(421, 24);
			this.rgAduanas.TabIndex = 85;
			this.rgAduanas.Validating += new System.ComponentModel.CancelEventHandler(this.rgAduanas_Validating);
			// 
			// ribbonCtrl
			// 
			this.ribbonCtrl.ExpandCollapseItem.Id = 0;
			this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
			this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
			this.ribbonCtrl.MaxItemId = 4;
			this.ribbonCtrl.Name = "ribbonCtrl";
			this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
			this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonCtrl.Size = new System.Drawing.Size(798, 158);
			this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
			// 
			// rbtnAceptar
			// 
			this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			this.rbtnAceptar.Caption = "Aceptar";
			this.rbtnAceptar.Id = 1;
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
			this.rbtnCancelar.Id = 2;
			this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
			this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
			this.rbtnCancelar.Name = "rbtnCancelar";
			this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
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
            this.rpgAcciones});
			this.rPageInicio.Name = "rPageInicio";
			this.rPageInicio.Text = "Artículos";
			// 
			// rpgAcciones
			// 
			this.rpgAcciones.AllowTextClipping = false;
			this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
			this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
			this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
			this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
			this.rpgAcciones.Name = "rpgAcciones";
			this.rpgAcciones.Text = "Acciones";
			// 
			// ribbonStatusBar1
			// 
			this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 584);
			this.ribbonStatusBar1.Name = "ribbonStatusBar1";
			this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
			this.ribbonStatusBar1.Size = new System.Drawing.Size(798, 24);
			// 
			// lblFacturasAduana
			// 
			this.lblFacturasAduana.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblFacturasAduana.AutoSize = true;
			this.lblFacturasAduana.Location = new System.Drawing.Point(31, 248);
			this.lblFacturasAduana.Name = "lblFacturasAduana";
			this.lblFacturasAduana.Size = new System.Drawing.Size(122, 13);
			this.lblFacturasAduana.TabIndex = 86;
			this.lblFacturasAduana.Text = "Uso en facturas aduana";
			// 
			// navPageAddenda
			// 
			this.navPageAddenda.Caption = "Addendas";
			this.navPageAddenda.Controls.Add(this.tableLayoutPanel4);
			this.navPageAddenda.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageAddenda.ImageOptions.SvgImage")));
			this.navPageAddenda.Name = "navPageAddenda";
			this.navPageAddenda.Size = new System.Drawing.Size(711, 325);
			toolTipTitleItem3.Text = "Addendas";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.navPageAddenda.SuperTip = superToolTip3;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.nvAddendas, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.gAddendas, 0, 1);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(711, 325);
			this.tableLayoutPanel4.TabIndex = 1;
			// 
			// nvAddendas
			// 
			this.nvAddendas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.nvAddendas.Buttons.Append.Visible = false;
			this.nvAddendas.Buttons.CancelEdit.Visible = false;
			this.nvAddendas.Buttons.Edit.Visible = false;
			this.nvAddendas.Buttons.EndEdit.Visible = false;
			this.nvAddendas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.nvAddendas.Location = new System.Drawing.Point(3, 4);
			this.nvAddendas.Name = "nvAddendas";
			this.nvAddendas.NavigatableControl = this.gAddendas;
			this.nvAddendas.Size = new System.Drawing.Size(705, 22);
			this.nvAddendas.TabIndex = 40;
			this.nvAddendas.Text = "controlNavigator1";
			this.nvAddendas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
			// 
			// gAddendas
			// 
			this.gAddendas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gAddendas.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gAddendas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gAddendas.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gAddendas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gAddendas.Location = new System.Drawing.Point(3, 33);
			this.gAddendas.MainView = this.gvAddendas;
			this.gAddendas.Name = "gAddendas";
			this.gAddendas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luAddendas,
            this.txtA_Codigo,
            this.txtA_Descripcion});
			this.gAddendas.Size = new System.Drawing.Size(705, 289);
			this.gAddendas.TabIndex = 0;
			this.gAddendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddendas});
			// 
			// gvAddendas
			// 
			this.gvAddendas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdAddendaArticulo,
            this.colIdAddenda,
            this.colA_Codigo,
            this.col_ADescripcion});
			this.gvAddendas.GridControl = this.gAddendas;
			this.gvAddendas.Name = "gvAddendas";
			this.gvAddendas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gvAddendas.OptionsView.ShowGroupPanel = false;
			this.gvAddendas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAddendas_CellValueChanged);
			this.gvAddendas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvAddendas_InvalidRowException);
			this.gvAddendas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvAddendas_ValidateRow);
			// 
			// colIdAddendaArticulo
			// 
			this.colIdAddendaArticulo.Caption = "IdAddendaArticulo";
			this.colIdAddendaArticulo.FieldName = "IdAddendaArticulo";
			this.colIdAddendaArticulo.Name = "colIdAddendaArticulo";
			// 
			// colIdAddenda
			// 
			this.colIdAddenda.AppearanceHeader.Options.UseTextOptions = true;
			this.colIdAddenda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIdAddenda.Caption = "Addenda";
			this.colIdAddenda.ColumnEdit = this.luAddendas;
			this.colIdAddenda.FieldName = "IdAddenda";
			this.colIdAddenda.Name = "colIdAddenda";
			this.colIdAddenda.Visible = true;
			this.colIdAddenda.VisibleIndex = 0;
			this.colIdAddenda.Width = 146;
			// 
			// luAddendas
			// 
			this.luAddendas.AutoHeight = false;
			this.luAddendas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luAddendas.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdAddenda", "IdAddenda", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código")});
			this.luAddendas.Name = "luAddendas";
			this.luAddendas.NullText = "";
			// 
			// colA_Codigo
			// 
			this.colA_Codigo.AppearanceHeader.Options.UseTextOptions = true;
			this.colA_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colA_Codigo.Caption = "Código";
			this.colA_Codigo.ColumnEdit = this.txtA_Codigo;
			this.colA_Codigo.FieldName = "Codigo";
			this.colA_Codigo.Name = "colA_Codigo";
			this.colA_Codigo.Visible = true;
			this.colA_Codigo.VisibleIndex = 1;
			this.colA_Codigo.Width = 164;
			// 
			// txtA_Codigo
			// 
			this.txtA_Codigo.AutoHeight = false;
			this.txtA_Codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtA_Codigo.Name = "txtA_Codigo";
			// 
			// col_ADescripcion
			// 
			this.col_ADescripcion.AppearanceHeader.Options.UseTextOptions = true;
			this.col_ADescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_ADescripcion.Caption = "Descripción";
			this.col_ADescripcion.ColumnEdit = this.txtA_Descripcion;
			this.col_ADescripcion.FieldName = "Descripcion";
			this.col_ADescripcion.Name = "col_ADescripcion";
			this.col_ADescripcion.Visible = true;
			this.col_ADescripcion.VisibleIndex = 2;
			this.col_ADescripcion.Width = 316;
			// 
			// txtA_Descripcion
			// 
			this.txtA_Descripcion.AutoHeight = false;
			this.txtA_Descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtA_Descripcion.Name = "txtA_Descripcion";
			// 
			// ribbonPage2
			// 
			this.ribbonPage2.Name = "ribbonPage2";
			this.ribbonPage2.Text = "ribbonPage2";
			// 
			// Articulos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(798, 608);
			this.Controls.Add(this.navPane);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ribbonStatusBar1);
			this.Controls.Add(this.ribbonCtrl);
			this.Name = "Articulos";
			this.Ribbon = this.ribbonCtrl;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar1;
			this.Text = "Maestra";
			this.Load += new System.EventHandler(this.Articulos_Load);
			this.Resize += new System.EventHandler(this.Articulos_Resize);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.navPane)).EndInit();
			this.navPane.ResumeLayout(false);
			this.navPageGeneral.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDetalle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luCodigoSat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luUnidadMedidaSat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luFraccionArancelaria.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.gbPartes.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gPartes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPartes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLstInventarios)).EndInit();
			this.navPagePrecios.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioIEPS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecioIVA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrecio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetIVA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRetISR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExistencia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostoPromedio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAduanas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
			this.navPageAddenda.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gAddendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAddendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luAddendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtA_Codigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtA_Descripcion)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ErrorProvider errorProv;
		private JALRATO.NavigationPane navPane;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label7;
		private JALRATO.txtBox txtUnidadMedida;
		private System.Windows.Forms.Label label14;
		private JALRATO.txtBox txtGrupo;
		private System.Windows.Forms.Label label15;
		private JALRATO.txtBox txtLinea;
		private DevExpress.XtraEditors.MemoEdit txtDetalle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private DevExpress.XtraEditors.SearchLookUpEdit luCodigoSat;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.SearchLookUpEdit luFraccionArancelaria;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraBars.Navigation.NavigationPage navPagePrecios;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private JALRATO.txtBox txtCodigo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private JALRATO.txtBox txtDescripcion;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkIEPS;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmbIEPS;
		private System.Windows.Forms.ComboBox cmbIVA;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkRetencion;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private DevExpress.XtraEditors.TextEdit txtPrecio;
		private DevExpress.XtraEditors.TextEdit txtRetISR;
		private DevExpress.XtraEditors.TextEdit txtRetIVA;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit txtPrecioIEPS;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.TextEdit txtPrecioIVA;
		private System.Windows.Forms.GroupBox gbPartes;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageAddenda;
		private System.Windows.Forms.CheckBox chkSuspendido;
		private DevExpress.XtraGrid.GridControl gAddendas;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAddendas;
		private DevExpress.XtraGrid.Columns.GridColumn colIdAddenda;
		private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
		private DevExpress.XtraGrid.Columns.GridColumn col_ADescripcion;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luAddendas;
		private DevExpress.XtraGrid.Columns.GridColumn colIdAddendaArticulo;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtA_Codigo;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtA_Descripcion;
		private DevExpress.XtraEditors.SearchLookUpEdit luUnidadMedidaSat;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private DevExpress.XtraEditors.ControlNavigator nvPartes;
		private DevExpress.XtraEditors.ControlNavigator nvAddendas;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private DevExpress.XtraGrid.GridControl gPartes;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPartes;
		private DevExpress.XtraGrid.Columns.GridColumn colIdParteArticulo;
		private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luArticulos;
		private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraEditors.TextEdit txtCostoPromedio;
		private DevExpress.XtraEditors.TextEdit txtExistencia;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
		private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
		private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
		private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
		private DevExpress.XtraBars.BarButtonItem rbtnSalir;
		private DevExpress.XtraGrid.Columns.GridColumn colFA_FraccionArancelaria;
		private DevExpress.XtraGrid.Columns.GridColumn colFA_Descripcion;
		private DevExpress.XtraEditors.CheckedListBoxControl chkLstInventarios;
		private System.Windows.Forms.ComboBox cmbObjetoImp;
		private System.Windows.Forms.Label label19;
		private DevExpress.XtraEditors.RadioGroup rgAduanas;
		private System.Windows.Forms.Label lblFacturasAduana;
	}
}
