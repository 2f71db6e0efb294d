namespace DrariNex
{
    partial class ucUbicaciones
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUbicaciones));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbDestino = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.label145 = new System.Windows.Forms.Label();
            this.txtCP_NombreDestino = new JALRATO.txtBox();
            this.label146 = new System.Windows.Forms.Label();
            this.txtCP_CalleDestino = new JALRATO.txtBox();
            this.label147 = new System.Windows.Forms.Label();
            this.txtCP_NumExtDestino = new JALRATO.txtBox();
            this.label148 = new System.Windows.Forms.Label();
            this.txtCP_NumIntDestino = new JALRATO.txtBox();
            this.label149 = new System.Windows.Forms.Label();
            this.luCP_ColoniaDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label144 = new System.Windows.Forms.Label();
            this.txtCP_RFCDestino = new DevExpress.XtraEditors.ButtonEdit();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCP_CargaEmpresaDestino = new System.Windows.Forms.Button();
            this.btnCP_CargaClienteDestino = new System.Windows.Forms.Button();
            this.label182 = new System.Windows.Forms.Label();
            this.txtCP_ReferenciaDestino = new DevExpress.XtraEditors.MemoEdit();
            this.label152 = new System.Windows.Forms.Label();
            this.txtCP_EstadoDestino = new JALRATO.txtBox();
            this.label154 = new System.Windows.Forms.Label();
            this.luCP_PaisDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label153 = new System.Windows.Forms.Label();
            this.txtCP_CodigoPostalDestino = new DevExpress.XtraEditors.TextEdit();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.luCP_LocalidadDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luCP_MunicipioDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbOrigen = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.label131 = new System.Windows.Forms.Label();
            this.txtCP_NombreOrigen = new JALRATO.txtBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtCP_CalleOrigen = new JALRATO.txtBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtCP_NumExtOrigen = new JALRATO.txtBox();
            this.label135 = new System.Windows.Forms.Label();
            this.txtCP_NumIntOrigen = new JALRATO.txtBox();
            this.label178 = new System.Windows.Forms.Label();
            this.txtCP_ReferenciaOrigen = new DevExpress.XtraEditors.MemoEdit();
            this.label132 = new System.Windows.Forms.Label();
            this.txtCP_RFCOrigen = new DevExpress.XtraEditors.ButtonEdit();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCP_CargaEmpresaOrigen = new System.Windows.Forms.Button();
            this.btnCP_CargaClienteOrigen = new System.Windows.Forms.Button();
            this.label142 = new System.Windows.Forms.Label();
            this.txtCP_CodigoPostalOrigen = new DevExpress.XtraEditors.TextEdit();
            this.label140 = new System.Windows.Forms.Label();
            this.luCP_ColoniaOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colC_Colonia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_Asentamiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_CodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label136 = new System.Windows.Forms.Label();
            this.luCP_MunicipioOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_Municipio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luCP_LocalidadOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL_Localidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL_Estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.txtCP_EstadoOrigen = new JALRATO.txtBox();
            this.label139 = new System.Windows.Forms.Label();
            this.luCP_PaisOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.dtCP_FechaSalidaOrigen = new DevExpress.XtraEditors.DateEdit();
            this.label143 = new System.Windows.Forms.Label();
            this.dtCP_FechaLlegadaDestino = new DevExpress.XtraEditors.DateEdit();
            this.txtCP_Distancia = new DevExpress.XtraEditors.SpinEdit();
            this.label181 = new System.Windows.Forms.Label();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbDestino.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ColoniaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCDestino.Properties)).BeginInit();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_ReferenciaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_PaisDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_CodigoPostalDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_LocalidadDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_MunicipioDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            this.gbOrigen.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_ReferenciaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCOrigen.Properties)).BeginInit();
            this.tableLayoutPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_CodigoPostalOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ColoniaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_MunicipioOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_LocalidadOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_PaisOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaSalidaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaSalidaOrigen.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaLlegadaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaLlegadaDestino.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_Distancia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.flyoutPanelControl1);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false),
            new DevExpress.Utils.PeekFormButton("Selecciona ubicación", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Seleccionar", -1, true)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(1071, 531);
            this.fPanel.TabIndex = 0;
            this.fPanel.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.fPanel_Shown);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(1071, 501);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gbDestino, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbOrigen, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1067, 497);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbDestino
            // 
            this.gbDestino.Controls.Add(this.tableLayoutPanel28);
            this.gbDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDestino.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDestino.ForeColor = System.Drawing.Color.SteelBlue;
            this.gbDestino.Location = new System.Drawing.Point(536, 36);
            this.gbDestino.Name = "gbDestino";
            this.gbDestino.Size = new System.Drawing.Size(528, 458);
            this.gbDestino.TabIndex = 2;
            this.gbDestino.TabStop = false;
            this.gbDestino.Text = "Destino";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel28.ColumnCount = 5;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Controls.Add(this.label145, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_NombreDestino, 1, 1);
            this.tableLayoutPanel28.Controls.Add(this.label146, 0, 2);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_CalleDestino, 1, 2);
            this.tableLayoutPanel28.Controls.Add(this.label147, 0, 3);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_NumExtDestino, 1, 3);
            this.tableLayoutPanel28.Controls.Add(this.label148, 2, 3);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_NumIntDestino, 3, 3);
            this.tableLayoutPanel28.Controls.Add(this.label149, 0, 4);
            this.tableLayoutPanel28.Controls.Add(this.luCP_ColoniaDestino, 1, 4);
            this.tableLayoutPanel28.Controls.Add(this.label144, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_RFCDestino, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.tableLayoutPanel29, 2, 10);
            this.tableLayoutPanel28.Controls.Add(this.label182, 0, 8);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_ReferenciaDestino, 1, 8);
            this.tableLayoutPanel28.Controls.Add(this.label152, 0, 7);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_EstadoDestino, 1, 7);
            this.tableLayoutPanel28.Controls.Add(this.label154, 2, 7);
            this.tableLayoutPanel28.Controls.Add(this.luCP_PaisDestino, 3, 7);
            this.tableLayoutPanel28.Controls.Add(this.label153, 2, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtCP_CodigoPostalDestino, 3, 0);
            this.tableLayoutPanel28.Controls.Add(this.label150, 0, 6);
            this.tableLayoutPanel28.Controls.Add(this.label151, 0, 5);
            this.tableLayoutPanel28.Controls.Add(this.luCP_LocalidadDestino, 1, 6);
            this.tableLayoutPanel28.Controls.Add(this.luCP_MunicipioDestino, 1, 5);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 12;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(522, 430);
            this.tableLayoutPanel28.TabIndex = 1;
            // 
            // label145
            // 
            this.label145.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(43, 32);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(44, 13);
            this.label145.TabIndex = 129;
            this.label145.Text = "Nombre";
            // 
            // txtCP_NombreDestino
            // 
            this.txtCP_NombreDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_NombreDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel28.SetColumnSpan(this.txtCP_NombreDestino, 3);
            this.txtCP_NombreDestino.Decimales = 0;
            this.txtCP_NombreDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NombreDestino.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NombreDestino.Location = new System.Drawing.Point(93, 29);
            this.txtCP_NombreDestino.MaxLength = 255;
            this.txtCP_NombreDestino.Name = "txtCP_NombreDestino";
            this.txtCP_NombreDestino.Size = new System.Drawing.Size(424, 21);
            this.txtCP_NombreDestino.TabIndex = 2;
            this.txtCP_NombreDestino.TipoDato = "S";
            this.txtCP_NombreDestino.Valor = "";
            // 
            // label146
            // 
            this.label146.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label146.ForeColor = System.Drawing.Color.Black;
            this.label146.Location = new System.Drawing.Point(57, 58);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(30, 13);
            this.label146.TabIndex = 44;
            this.label146.Text = "Calle";
            // 
            // txtCP_CalleDestino
            // 
            this.txtCP_CalleDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_CalleDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel28.SetColumnSpan(this.txtCP_CalleDestino, 3);
            this.txtCP_CalleDestino.Decimales = 0;
            this.txtCP_CalleDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_CalleDestino.ForeColor = System.Drawing.Color.Black;
            this.txtCP_CalleDestino.Location = new System.Drawing.Point(93, 55);
            this.txtCP_CalleDestino.MaxLength = 255;
            this.txtCP_CalleDestino.Name = "txtCP_CalleDestino";
            this.txtCP_CalleDestino.Size = new System.Drawing.Size(424, 21);
            this.txtCP_CalleDestino.TabIndex = 3;
            this.txtCP_CalleDestino.TipoDato = "S";
            this.txtCP_CalleDestino.Valor = "";
            // 
            // label147
            // 
            this.label147.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label147.ForeColor = System.Drawing.Color.Black;
            this.label147.Location = new System.Drawing.Point(14, 84);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(73, 13);
            this.label147.TabIndex = 42;
            this.label147.Text = "Num. exterior";
            // 
            // txtCP_NumExtDestino
            // 
            this.txtCP_NumExtDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_NumExtDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_NumExtDestino.Decimales = 0;
            this.txtCP_NumExtDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NumExtDestino.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NumExtDestino.Location = new System.Drawing.Point(93, 81);
            this.txtCP_NumExtDestino.MaxLength = 25;
            this.txtCP_NumExtDestino.Name = "txtCP_NumExtDestino";
            this.txtCP_NumExtDestino.Size = new System.Drawing.Size(140, 21);
            this.txtCP_NumExtDestino.TabIndex = 4;
            this.txtCP_NumExtDestino.TipoDato = "S";
            this.txtCP_NumExtDestino.Valor = "";
            // 
            // label148
            // 
            this.label148.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(278, 84);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(69, 13);
            this.label148.TabIndex = 102;
            this.label148.Text = "Num. interior";
            // 
            // txtCP_NumIntDestino
            // 
            this.txtCP_NumIntDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_NumIntDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_NumIntDestino.Decimales = 0;
            this.txtCP_NumIntDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NumIntDestino.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NumIntDestino.Location = new System.Drawing.Point(353, 81);
            this.txtCP_NumIntDestino.MaxLength = 25;
            this.txtCP_NumIntDestino.Name = "txtCP_NumIntDestino";
            this.txtCP_NumIntDestino.Size = new System.Drawing.Size(140, 21);
            this.txtCP_NumIntDestino.TabIndex = 5;
            this.txtCP_NumIntDestino.TipoDato = "S";
            this.txtCP_NumIntDestino.Valor = "";
            // 
            // label149
            // 
            this.label149.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label149.ForeColor = System.Drawing.Color.Black;
            this.label149.Location = new System.Drawing.Point(45, 110);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(42, 13);
            this.label149.TabIndex = 111;
            this.label149.Text = "Colonia";
            // 
            // luCP_ColoniaDestino
            // 
            this.luCP_ColoniaDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel28.SetColumnSpan(this.luCP_ColoniaDestino, 3);
            this.luCP_ColoniaDestino.Location = new System.Drawing.Point(93, 107);
            this.luCP_ColoniaDestino.Name = "luCP_ColoniaDestino";
            this.luCP_ColoniaDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_ColoniaDestino.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_ColoniaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_ColoniaDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_ColoniaDestino.Properties.NullText = "";
            this.luCP_ColoniaDestino.Properties.PopupView = this.gridView17;
            this.luCP_ColoniaDestino.Size = new System.Drawing.Size(424, 20);
            this.luCP_ColoniaDestino.TabIndex = 6;
            this.luCP_ColoniaDestino.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_ColoniaDestino.EditValueChanged += new System.EventHandler(this.luCP_ColoniaDestino_EditValueChanged);
            this.luCP_ColoniaDestino.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_ColoniaOrigen_CustomDisplayText);
            // 
            // gridView17
            // 
            this.gridView17.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.gridView17.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Colonia";
            this.gridColumn22.FieldName = "Colonia";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Asentamiento";
            this.gridColumn23.FieldName = "Asentamiento";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "CodigoPostal";
            this.gridColumn24.FieldName = "CodigoPostal";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            // 
            // label144
            // 
            this.label144.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(60, 6);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(27, 13);
            this.label144.TabIndex = 40;
            this.label144.Text = "RFC";
            // 
            // txtCP_RFCDestino
            // 
            this.txtCP_RFCDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_RFCDestino.Location = new System.Drawing.Point(93, 3);
            this.txtCP_RFCDestino.Name = "txtCP_RFCDestino";
            this.txtCP_RFCDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_RFCDestino.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_RFCDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_RFCDestino.Size = new System.Drawing.Size(151, 20);
            this.txtCP_RFCDestino.TabIndex = 0;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel29.ColumnCount = 1;
            this.tableLayoutPanel28.SetColumnSpan(this.tableLayoutPanel29, 2);
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel29.Controls.Add(this.btnCP_CargaEmpresaDestino, 0, 1);
            this.tableLayoutPanel29.Controls.Add(this.btnCP_CargaClienteDestino, 0, 0);
            this.tableLayoutPanel29.Location = new System.Drawing.Point(367, 281);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 2;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(150, 64);
            this.tableLayoutPanel29.TabIndex = 135;
            // 
            // btnCP_CargaEmpresaDestino
            // 
            this.btnCP_CargaEmpresaDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCP_CargaEmpresaDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCP_CargaEmpresaDestino.ForeColor = System.Drawing.Color.Black;
            this.btnCP_CargaEmpresaDestino.Location = new System.Drawing.Point(3, 36);
            this.btnCP_CargaEmpresaDestino.Name = "btnCP_CargaEmpresaDestino";
            this.btnCP_CargaEmpresaDestino.Size = new System.Drawing.Size(143, 23);
            this.btnCP_CargaEmpresaDestino.TabIndex = 1;
            this.btnCP_CargaEmpresaDestino.Text = "Cargar datos empresa";
            this.btnCP_CargaEmpresaDestino.UseVisualStyleBackColor = true;
            this.btnCP_CargaEmpresaDestino.Click += new System.EventHandler(this.btnCP_CargaEmpresaDestino_Click);
            // 
            // btnCP_CargaClienteDestino
            // 
            this.btnCP_CargaClienteDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCP_CargaClienteDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCP_CargaClienteDestino.ForeColor = System.Drawing.Color.Black;
            this.btnCP_CargaClienteDestino.Location = new System.Drawing.Point(3, 4);
            this.btnCP_CargaClienteDestino.Name = "btnCP_CargaClienteDestino";
            this.btnCP_CargaClienteDestino.Size = new System.Drawing.Size(143, 23);
            this.btnCP_CargaClienteDestino.TabIndex = 0;
            this.btnCP_CargaClienteDestino.Text = "Cargar datos cliente";
            this.btnCP_CargaClienteDestino.UseVisualStyleBackColor = true;
            this.btnCP_CargaClienteDestino.Click += new System.EventHandler(this.btnCP_CargaClienteDestino_Click);
            // 
            // label182
            // 
            this.label182.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label182.ForeColor = System.Drawing.Color.Black;
            this.label182.Location = new System.Drawing.Point(23, 225);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(64, 26);
            this.label182.TabIndex = 138;
            this.label182.Text = "Referencias domicilo";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCP_ReferenciaDestino
            // 
            this.txtCP_ReferenciaDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel28.SetColumnSpan(this.txtCP_ReferenciaDestino, 3);
            this.txtCP_ReferenciaDestino.Location = new System.Drawing.Point(93, 215);
            this.txtCP_ReferenciaDestino.Name = "txtCP_ReferenciaDestino";
            this.txtCP_ReferenciaDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_ReferenciaDestino.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_ReferenciaDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_ReferenciaDestino.Size = new System.Drawing.Size(424, 45);
            this.txtCP_ReferenciaDestino.TabIndex = 11;
            // 
            // label152
            // 
            this.label152.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(47, 188);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(40, 13);
            this.label152.TabIndex = 115;
            this.label152.Text = "Estado";
            // 
            // txtCP_EstadoDestino
            // 
            this.txtCP_EstadoDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_EstadoDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_EstadoDestino.Decimales = 0;
            this.txtCP_EstadoDestino.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_EstadoDestino.ForeColor = System.Drawing.Color.Black;
            this.txtCP_EstadoDestino.Location = new System.Drawing.Point(93, 185);
            this.txtCP_EstadoDestino.MaxLength = 25;
            this.txtCP_EstadoDestino.Name = "txtCP_EstadoDestino";
            this.txtCP_EstadoDestino.ReadOnly = true;
            this.txtCP_EstadoDestino.Size = new System.Drawing.Size(115, 21);
            this.txtCP_EstadoDestino.TabIndex = 9;
            this.txtCP_EstadoDestino.TabStop = false;
            this.txtCP_EstadoDestino.TipoDato = "S";
            this.txtCP_EstadoDestino.Valor = "";
            // 
            // label154
            // 
            this.label154.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label154.ForeColor = System.Drawing.Color.Black;
            this.label154.Location = new System.Drawing.Point(321, 188);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(26, 13);
            this.label154.TabIndex = 117;
            this.label154.Text = "País";
            // 
            // luCP_PaisDestino
            // 
            this.luCP_PaisDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.luCP_PaisDestino.Location = new System.Drawing.Point(353, 185);
            this.luCP_PaisDestino.Name = "luCP_PaisDestino";
            this.luCP_PaisDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_PaisDestino.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_PaisDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_PaisDestino.Properties.NullText = "";
            this.luCP_PaisDestino.Properties.PopupView = this.gridView20;
            this.luCP_PaisDestino.Size = new System.Drawing.Size(115, 20);
            this.luCP_PaisDestino.TabIndex = 10;
            this.luCP_PaisDestino.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_PaisDestino.EditValueChanged += new System.EventHandler(this.luCP_PaisDestino_EditValueChanged);
            // 
            // gridView20
            // 
            this.gridView20.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn31,
            this.gridColumn32});
            this.gridView20.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView20.Name = "gridView20";
            this.gridView20.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView20.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Código";
            this.gridColumn31.FieldName = "Codigo";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 0;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Descripción";
            this.gridColumn32.FieldName = "Descripcion";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 1;
            // 
            // label153
            // 
            this.label153.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(275, 6);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(72, 13);
            this.label153.TabIndex = 119;
            this.label153.Text = "Código postal";
            // 
            // txtCP_CodigoPostalDestino
            // 
            this.txtCP_CodigoPostalDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_CodigoPostalDestino.Location = new System.Drawing.Point(353, 3);
            this.txtCP_CodigoPostalDestino.Name = "txtCP_CodigoPostalDestino";
            this.txtCP_CodigoPostalDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_CodigoPostalDestino.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_CodigoPostalDestino.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtCP_CodigoPostalDestino.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCP_CodigoPostalDestino.Size = new System.Drawing.Size(91, 20);
            this.txtCP_CodigoPostalDestino.TabIndex = 1;
            this.txtCP_CodigoPostalDestino.Leave += new System.EventHandler(this.txtCP_CodigoPostalDestino_Leave);
            // 
            // label150
            // 
            this.label150.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label150.ForeColor = System.Drawing.Color.Black;
            this.label150.Location = new System.Drawing.Point(36, 162);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(51, 13);
            this.label150.TabIndex = 131;
            this.label150.Text = "Localidad";
            // 
            // label151
            // 
            this.label151.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label151.ForeColor = System.Drawing.Color.Black;
            this.label151.Location = new System.Drawing.Point(37, 136);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(50, 13);
            this.label151.TabIndex = 113;
            this.label151.Text = "Municipio";
            // 
            // luCP_LocalidadDestino
            // 
            this.luCP_LocalidadDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel28.SetColumnSpan(this.luCP_LocalidadDestino, 3);
            this.luCP_LocalidadDestino.Location = new System.Drawing.Point(93, 159);
            this.luCP_LocalidadDestino.Name = "luCP_LocalidadDestino";
            this.luCP_LocalidadDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_LocalidadDestino.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_LocalidadDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_LocalidadDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_LocalidadDestino.Properties.NullText = "";
            this.luCP_LocalidadDestino.Properties.PopupView = this.gridView18;
            this.luCP_LocalidadDestino.Size = new System.Drawing.Size(424, 20);
            this.luCP_LocalidadDestino.TabIndex = 8;
            this.luCP_LocalidadDestino.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_LocalidadDestino.EditValueChanged += new System.EventHandler(this.luCP_LocalidadDestino_EditValueChanged);
            this.luCP_LocalidadDestino.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_LocalidadOrigen_CustomDisplayText);
            // 
            // gridView18
            // 
            this.gridView18.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gridView18.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView18.Name = "gridView18";
            this.gridView18.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView18.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Localidad";
            this.gridColumn25.FieldName = "Localidad";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Estado";
            this.gridColumn26.FieldName = "Estado";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Descripción";
            this.gridColumn27.FieldName = "Descripcion";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            // 
            // luCP_MunicipioDestino
            // 
            this.luCP_MunicipioDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel28.SetColumnSpan(this.luCP_MunicipioDestino, 3);
            this.luCP_MunicipioDestino.Location = new System.Drawing.Point(93, 133);
            this.luCP_MunicipioDestino.Name = "luCP_MunicipioDestino";
            this.luCP_MunicipioDestino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_MunicipioDestino.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_MunicipioDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_MunicipioDestino.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_MunicipioDestino.Properties.NullText = "";
            this.luCP_MunicipioDestino.Properties.PopupView = this.gridView19;
            this.luCP_MunicipioDestino.Size = new System.Drawing.Size(424, 20);
            this.luCP_MunicipioDestino.TabIndex = 7;
            this.luCP_MunicipioDestino.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_MunicipioDestino.EditValueChanged += new System.EventHandler(this.luCP_MunicipioDestino_EditValueChanged);
            this.luCP_MunicipioDestino.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_MunicipioOrigen_CustomDisplayText);
            // 
            // gridView19
            // 
            this.gridView19.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30});
            this.gridView19.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView19.Name = "gridView19";
            this.gridView19.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView19.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Municipio";
            this.gridColumn28.FieldName = "Municipio";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Estado";
            this.gridColumn29.FieldName = "Estado";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Descripción";
            this.gridColumn30.FieldName = "Descripcion";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            // 
            // gbOrigen
            // 
            this.gbOrigen.Controls.Add(this.tableLayoutPanel25);
            this.gbOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOrigen.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOrigen.ForeColor = System.Drawing.Color.SteelBlue;
            this.gbOrigen.Location = new System.Drawing.Point(3, 36);
            this.gbOrigen.Name = "gbOrigen";
            this.gbOrigen.Size = new System.Drawing.Size(527, 458);
            this.gbOrigen.TabIndex = 1;
            this.gbOrigen.TabStop = false;
            this.gbOrigen.Text = "Origen";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel25.ColumnCount = 5;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Controls.Add(this.label131, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_NombreOrigen, 1, 1);
            this.tableLayoutPanel25.Controls.Add(this.label133, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_CalleOrigen, 1, 2);
            this.tableLayoutPanel25.Controls.Add(this.label134, 0, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_NumExtOrigen, 1, 3);
            this.tableLayoutPanel25.Controls.Add(this.label135, 2, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_NumIntOrigen, 3, 3);
            this.tableLayoutPanel25.Controls.Add(this.label178, 0, 8);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_ReferenciaOrigen, 1, 8);
            this.tableLayoutPanel25.Controls.Add(this.label132, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_RFCOrigen, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 2, 10);
            this.tableLayoutPanel25.Controls.Add(this.label142, 0, 6);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_CodigoPostalOrigen, 3, 0);
            this.tableLayoutPanel25.Controls.Add(this.label140, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.luCP_ColoniaOrigen, 1, 4);
            this.tableLayoutPanel25.Controls.Add(this.label136, 0, 4);
            this.tableLayoutPanel25.Controls.Add(this.luCP_MunicipioOrigen, 1, 5);
            this.tableLayoutPanel25.Controls.Add(this.luCP_LocalidadOrigen, 1, 6);
            this.tableLayoutPanel25.Controls.Add(this.label137, 0, 5);
            this.tableLayoutPanel25.Controls.Add(this.label138, 0, 7);
            this.tableLayoutPanel25.Controls.Add(this.txtCP_EstadoOrigen, 1, 7);
            this.tableLayoutPanel25.Controls.Add(this.label139, 2, 7);
            this.tableLayoutPanel25.Controls.Add(this.luCP_PaisOrigen, 3, 7);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 12;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(521, 430);
            this.tableLayoutPanel25.TabIndex = 1;
            // 
            // label131
            // 
            this.label131.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label131.ForeColor = System.Drawing.Color.Black;
            this.label131.Location = new System.Drawing.Point(43, 32);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(44, 13);
            this.label131.TabIndex = 129;
            this.label131.Text = "Nombre";
            // 
            // txtCP_NombreOrigen
            // 
            this.txtCP_NombreOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_NombreOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel25.SetColumnSpan(this.txtCP_NombreOrigen, 3);
            this.txtCP_NombreOrigen.Decimales = 0;
            this.txtCP_NombreOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NombreOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NombreOrigen.Location = new System.Drawing.Point(93, 29);
            this.txtCP_NombreOrigen.MaxLength = 255;
            this.txtCP_NombreOrigen.Name = "txtCP_NombreOrigen";
            this.txtCP_NombreOrigen.Size = new System.Drawing.Size(424, 21);
            this.txtCP_NombreOrigen.TabIndex = 2;
            this.txtCP_NombreOrigen.TipoDato = "S";
            this.txtCP_NombreOrigen.Valor = "";
            // 
            // label133
            // 
            this.label133.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label133.ForeColor = System.Drawing.Color.Black;
            this.label133.Location = new System.Drawing.Point(57, 58);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(30, 13);
            this.label133.TabIndex = 44;
            this.label133.Text = "Calle";
            // 
            // txtCP_CalleOrigen
            // 
            this.txtCP_CalleOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_CalleOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel25.SetColumnSpan(this.txtCP_CalleOrigen, 3);
            this.txtCP_CalleOrigen.Decimales = 0;
            this.txtCP_CalleOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_CalleOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtCP_CalleOrigen.Location = new System.Drawing.Point(93, 55);
            this.txtCP_CalleOrigen.MaxLength = 255;
            this.txtCP_CalleOrigen.Name = "txtCP_CalleOrigen";
            this.txtCP_CalleOrigen.Size = new System.Drawing.Size(424, 21);
            this.txtCP_CalleOrigen.TabIndex = 3;
            this.txtCP_CalleOrigen.TipoDato = "S";
            this.txtCP_CalleOrigen.Valor = "";
            // 
            // label134
            // 
            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label134.ForeColor = System.Drawing.Color.Black;
            this.label134.Location = new System.Drawing.Point(14, 84);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(73, 13);
            this.label134.TabIndex = 42;
            this.label134.Text = "Num. exterior";
            // 
            // txtCP_NumExtOrigen
            // 
            this.txtCP_NumExtOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_NumExtOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_NumExtOrigen.Decimales = 0;
            this.txtCP_NumExtOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NumExtOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NumExtOrigen.Location = new System.Drawing.Point(93, 81);
            this.txtCP_NumExtOrigen.MaxLength = 25;
            this.txtCP_NumExtOrigen.Name = "txtCP_NumExtOrigen";
            this.txtCP_NumExtOrigen.Size = new System.Drawing.Size(140, 21);
            this.txtCP_NumExtOrigen.TabIndex = 4;
            this.txtCP_NumExtOrigen.TipoDato = "S";
            this.txtCP_NumExtOrigen.Valor = "";
            // 
            // label135
            // 
            this.label135.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label135.ForeColor = System.Drawing.Color.Black;
            this.label135.Location = new System.Drawing.Point(278, 84);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(69, 13);
            this.label135.TabIndex = 102;
            this.label135.Text = "Num. interior";
            // 
            // txtCP_NumIntOrigen
            // 
            this.txtCP_NumIntOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_NumIntOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_NumIntOrigen.Decimales = 0;
            this.txtCP_NumIntOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_NumIntOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NumIntOrigen.Location = new System.Drawing.Point(353, 81);
            this.txtCP_NumIntOrigen.MaxLength = 25;
            this.txtCP_NumIntOrigen.Name = "txtCP_NumIntOrigen";
            this.txtCP_NumIntOrigen.Size = new System.Drawing.Size(140, 21);
            this.txtCP_NumIntOrigen.TabIndex = 5;
            this.txtCP_NumIntOrigen.TipoDato = "S";
            this.txtCP_NumIntOrigen.Valor = "";
            // 
            // label178
            // 
            this.label178.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label178.ForeColor = System.Drawing.Color.Black;
            this.label178.Location = new System.Drawing.Point(23, 225);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(64, 26);
            this.label178.TabIndex = 138;
            this.label178.Text = "Referencias domicilo";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCP_ReferenciaOrigen
            // 
            this.txtCP_ReferenciaOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel25.SetColumnSpan(this.txtCP_ReferenciaOrigen, 3);
            this.txtCP_ReferenciaOrigen.Location = new System.Drawing.Point(93, 215);
            this.txtCP_ReferenciaOrigen.Name = "txtCP_ReferenciaOrigen";
            this.txtCP_ReferenciaOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_ReferenciaOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_ReferenciaOrigen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_ReferenciaOrigen.Size = new System.Drawing.Size(424, 45);
            this.txtCP_ReferenciaOrigen.TabIndex = 11;
            // 
            // label132
            // 
            this.label132.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label132.ForeColor = System.Drawing.Color.Black;
            this.label132.Location = new System.Drawing.Point(60, 6);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(27, 13);
            this.label132.TabIndex = 40;
            this.label132.Text = "RFC";
            // 
            // txtCP_RFCOrigen
            // 
            this.txtCP_RFCOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_RFCOrigen.Location = new System.Drawing.Point(93, 3);
            this.txtCP_RFCOrigen.Name = "txtCP_RFCOrigen";
            this.txtCP_RFCOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_RFCOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_RFCOrigen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_RFCOrigen.Size = new System.Drawing.Size(164, 20);
            this.txtCP_RFCOrigen.TabIndex = 0;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel25.SetColumnSpan(this.tableLayoutPanel26, 2);
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Controls.Add(this.btnCP_CargaEmpresaOrigen, 0, 1);
            this.tableLayoutPanel26.Controls.Add(this.btnCP_CargaClienteOrigen, 0, 0);
            this.tableLayoutPanel26.Location = new System.Drawing.Point(367, 281);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 2;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(150, 64);
            this.tableLayoutPanel26.TabIndex = 133;
            // 
            // btnCP_CargaEmpresaOrigen
            // 
            this.btnCP_CargaEmpresaOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCP_CargaEmpresaOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCP_CargaEmpresaOrigen.ForeColor = System.Drawing.Color.Black;
            this.btnCP_CargaEmpresaOrigen.Location = new System.Drawing.Point(3, 36);
            this.btnCP_CargaEmpresaOrigen.Name = "btnCP_CargaEmpresaOrigen";
            this.btnCP_CargaEmpresaOrigen.Size = new System.Drawing.Size(140, 23);
            this.btnCP_CargaEmpresaOrigen.TabIndex = 1;
            this.btnCP_CargaEmpresaOrigen.Text = "Cargar datos empresa";
            this.btnCP_CargaEmpresaOrigen.UseVisualStyleBackColor = true;
            this.btnCP_CargaEmpresaOrigen.Click += new System.EventHandler(this.btnCP_CargaEmpresaOrigen_Click);
            // 
            // btnCP_CargaClienteOrigen
            // 
            this.btnCP_CargaClienteOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCP_CargaClienteOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCP_CargaClienteOrigen.ForeColor = System.Drawing.Color.Black;
            this.btnCP_CargaClienteOrigen.Location = new System.Drawing.Point(3, 4);
            this.btnCP_CargaClienteOrigen.Name = "btnCP_CargaClienteOrigen";
            this.btnCP_CargaClienteOrigen.Size = new System.Drawing.Size(140, 23);
            this.btnCP_CargaClienteOrigen.TabIndex = 0;
            this.btnCP_CargaClienteOrigen.Text = "Cargar datos cliente";
            this.btnCP_CargaClienteOrigen.UseVisualStyleBackColor = true;
            this.btnCP_CargaClienteOrigen.Click += new System.EventHandler(this.btnCP_CargaClienteOrigen_Click);
            // 
            // label142
            // 
            this.label142.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(36, 162);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(51, 13);
            this.label142.TabIndex = 131;
            this.label142.Text = "Localidad";
            // 
            // txtCP_CodigoPostalOrigen
            // 
            this.txtCP_CodigoPostalOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_CodigoPostalOrigen.Location = new System.Drawing.Point(353, 3);
            this.txtCP_CodigoPostalOrigen.Name = "txtCP_CodigoPostalOrigen";
            this.txtCP_CodigoPostalOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_CodigoPostalOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_CodigoPostalOrigen.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtCP_CodigoPostalOrigen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCP_CodigoPostalOrigen.Size = new System.Drawing.Size(91, 20);
            this.txtCP_CodigoPostalOrigen.TabIndex = 1;
            this.txtCP_CodigoPostalOrigen.Leave += new System.EventHandler(this.txtCP_CodigoPostalOrigen_Leave);
            // 
            // label140
            // 
            this.label140.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label140.ForeColor = System.Drawing.Color.Black;
            this.label140.Location = new System.Drawing.Point(275, 6);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(72, 13);
            this.label140.TabIndex = 119;
            this.label140.Text = "Código postal";
            // 
            // luCP_ColoniaOrigen
            // 
            this.luCP_ColoniaOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel25.SetColumnSpan(this.luCP_ColoniaOrigen, 3);
            this.luCP_ColoniaOrigen.Location = new System.Drawing.Point(93, 107);
            this.luCP_ColoniaOrigen.Name = "luCP_ColoniaOrigen";
            this.luCP_ColoniaOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_ColoniaOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_ColoniaOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_ColoniaOrigen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_ColoniaOrigen.Properties.NullText = "";
            this.luCP_ColoniaOrigen.Properties.PopupView = this.gridView3;
            this.luCP_ColoniaOrigen.Size = new System.Drawing.Size(424, 20);
            this.luCP_ColoniaOrigen.TabIndex = 6;
            this.luCP_ColoniaOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_ColoniaOrigen.EditValueChanged += new System.EventHandler(this.luCP_ColoniaOrigen_EditValueChanged);
            this.luCP_ColoniaOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_ColoniaOrigen_CustomDisplayText);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC_Colonia,
            this.colC_Asentamiento,
            this.colC_CodigoPostal});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colC_Colonia
            // 
            this.colC_Colonia.Caption = "Colonia";
            this.colC_Colonia.FieldName = "Colonia";
            this.colC_Colonia.Name = "colC_Colonia";
            this.colC_Colonia.Visible = true;
            this.colC_Colonia.VisibleIndex = 0;
            // 
            // colC_Asentamiento
            // 
            this.colC_Asentamiento.Caption = "Asentamiento";
            this.colC_Asentamiento.FieldName = "Asentamiento";
            this.colC_Asentamiento.Name = "colC_Asentamiento";
            this.colC_Asentamiento.Visible = true;
            this.colC_Asentamiento.VisibleIndex = 1;
            // 
            // colC_CodigoPostal
            // 
            this.colC_CodigoPostal.Caption = "CodigoPostal";
            this.colC_CodigoPostal.FieldName = "CodigoPostal";
            this.colC_CodigoPostal.Name = "colC_CodigoPostal";
            this.colC_CodigoPostal.Visible = true;
            this.colC_CodigoPostal.VisibleIndex = 2;
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label136.ForeColor = System.Drawing.Color.Black;
            this.label136.Location = new System.Drawing.Point(45, 110);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(42, 13);
            this.label136.TabIndex = 111;
            this.label136.Text = "Colonia";
            // 
            // luCP_MunicipioOrigen
            // 
            this.luCP_MunicipioOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel25.SetColumnSpan(this.luCP_MunicipioOrigen, 3);
            this.luCP_MunicipioOrigen.Location = new System.Drawing.Point(93, 133);
            this.luCP_MunicipioOrigen.Name = "luCP_MunicipioOrigen";
            this.luCP_MunicipioOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_MunicipioOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_MunicipioOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_MunicipioOrigen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_MunicipioOrigen.Properties.NullText = "";
            this.luCP_MunicipioOrigen.Properties.PopupView = this.gridView15;
            this.luCP_MunicipioOrigen.Size = new System.Drawing.Size(424, 20);
            this.luCP_MunicipioOrigen.TabIndex = 7;
            this.luCP_MunicipioOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_MunicipioOrigen.EditValueChanged += new System.EventHandler(this.luCP_MunicipioOrigen_EditValueChanged);
            this.luCP_MunicipioOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_MunicipioOrigen_CustomDisplayText);
            // 
            // gridView15
            // 
            this.gridView15.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_Municipio,
            this.colM_Estado,
            this.gridColumn6});
            this.gridView15.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // colM_Municipio
            // 
            this.colM_Municipio.Caption = "Municipio";
            this.colM_Municipio.FieldName = "Municipio";
            this.colM_Municipio.Name = "colM_Municipio";
            this.colM_Municipio.Visible = true;
            this.colM_Municipio.VisibleIndex = 0;
            // 
            // colM_Estado
            // 
            this.colM_Estado.Caption = "Estado";
            this.colM_Estado.FieldName = "Estado";
            this.colM_Estado.Name = "colM_Estado";
            this.colM_Estado.Visible = true;
            this.colM_Estado.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Descripción";
            this.gridColumn6.FieldName = "Descripcion";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // luCP_LocalidadOrigen
            // 
            this.luCP_LocalidadOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel25.SetColumnSpan(this.luCP_LocalidadOrigen, 3);
            this.luCP_LocalidadOrigen.Location = new System.Drawing.Point(93, 159);
            this.luCP_LocalidadOrigen.Name = "luCP_LocalidadOrigen";
            this.luCP_LocalidadOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_LocalidadOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_LocalidadOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_LocalidadOrigen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_LocalidadOrigen.Properties.NullText = "";
            this.luCP_LocalidadOrigen.Properties.PopupView = this.gridView16;
            this.luCP_LocalidadOrigen.Size = new System.Drawing.Size(424, 20);
            this.luCP_LocalidadOrigen.TabIndex = 8;
            this.luCP_LocalidadOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_LocalidadOrigen.EditValueChanged += new System.EventHandler(this.luCP_LocalidadOrigen_EditValueChanged);
            this.luCP_LocalidadOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_LocalidadOrigen_CustomDisplayText);
            // 
            // gridView16
            // 
            this.gridView16.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL_Localidad,
            this.colL_Estado,
            this.colL_Descripcion});
            this.gridView16.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            // 
            // colL_Localidad
            // 
            this.colL_Localidad.Caption = "Localidad";
            this.colL_Localidad.FieldName = "Localidad";
            this.colL_Localidad.Name = "colL_Localidad";
            this.colL_Localidad.Visible = true;
            this.colL_Localidad.VisibleIndex = 0;
            // 
            // colL_Estado
            // 
            this.colL_Estado.Caption = "Estado";
            this.colL_Estado.FieldName = "Estado";
            this.colL_Estado.Name = "colL_Estado";
            this.colL_Estado.Visible = true;
            this.colL_Estado.VisibleIndex = 1;
            // 
            // colL_Descripcion
            // 
            this.colL_Descripcion.Caption = "Descripción";
            this.colL_Descripcion.FieldName = "Descripcion";
            this.colL_Descripcion.Name = "colL_Descripcion";
            this.colL_Descripcion.Visible = true;
            this.colL_Descripcion.VisibleIndex = 2;
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label137.ForeColor = System.Drawing.Color.Black;
            this.label137.Location = new System.Drawing.Point(37, 136);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(50, 13);
            this.label137.TabIndex = 113;
            this.label137.Text = "Municipio";
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Location = new System.Drawing.Point(47, 188);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(40, 13);
            this.label138.TabIndex = 115;
            this.label138.Text = "Estado";
            // 
            // txtCP_EstadoOrigen
            // 
            this.txtCP_EstadoOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_EstadoOrigen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_EstadoOrigen.Decimales = 0;
            this.txtCP_EstadoOrigen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_EstadoOrigen.ForeColor = System.Drawing.Color.Black;
            this.txtCP_EstadoOrigen.Location = new System.Drawing.Point(93, 185);
            this.txtCP_EstadoOrigen.MaxLength = 25;
            this.txtCP_EstadoOrigen.Name = "txtCP_EstadoOrigen";
            this.txtCP_EstadoOrigen.ReadOnly = true;
            this.txtCP_EstadoOrigen.Size = new System.Drawing.Size(115, 21);
            this.txtCP_EstadoOrigen.TabIndex = 9;
            this.txtCP_EstadoOrigen.TabStop = false;
            this.txtCP_EstadoOrigen.TipoDato = "S";
            this.txtCP_EstadoOrigen.Valor = "";
            // 
            // label139
            // 
            this.label139.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label139.ForeColor = System.Drawing.Color.Black;
            this.label139.Location = new System.Drawing.Point(321, 188);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(26, 13);
            this.label139.TabIndex = 117;
            this.label139.Text = "País";
            // 
            // luCP_PaisOrigen
            // 
            this.luCP_PaisOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.luCP_PaisOrigen.Location = new System.Drawing.Point(353, 185);
            this.luCP_PaisOrigen.Name = "luCP_PaisOrigen";
            this.luCP_PaisOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_PaisOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_PaisOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_PaisOrigen.Properties.NullText = "";
            this.luCP_PaisOrigen.Properties.PopupView = this.gridView14;
            this.luCP_PaisOrigen.Size = new System.Drawing.Size(115, 20);
            this.luCP_PaisOrigen.TabIndex = 10;
            this.luCP_PaisOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_ColoniaOrigen_QueryPopUp);
            this.luCP_PaisOrigen.EditValueChanged += new System.EventHandler(this.luCP_PaisOrigen_EditValueChanged);
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Código";
            this.gridColumn4.FieldName = "Codigo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descripción";
            this.gridColumn5.FieldName = "Descripcion";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtCP_FechaSalidaOrigen, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label143, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dtCP_FechaLlegadaDestino, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCP_Distancia, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label181, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1061, 27);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(7, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "Fecha y hora de salida";
            // 
            // dtCP_FechaSalidaOrigen
            // 
            this.dtCP_FechaSalidaOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtCP_FechaSalidaOrigen.EditValue = null;
            this.dtCP_FechaSalidaOrigen.Location = new System.Drawing.Point(128, 3);
            this.dtCP_FechaSalidaOrigen.Name = "dtCP_FechaSalidaOrigen";
            this.dtCP_FechaSalidaOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCP_FechaSalidaOrigen.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCP_FechaSalidaOrigen.Properties.DisplayFormat.FormatString = "g";
            this.dtCP_FechaSalidaOrigen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCP_FechaSalidaOrigen.Properties.EditFormat.FormatString = "g";
            this.dtCP_FechaSalidaOrigen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCP_FechaSalidaOrigen.Properties.Mask.EditMask = "g";
            this.dtCP_FechaSalidaOrigen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtCP_FechaSalidaOrigen.Size = new System.Drawing.Size(239, 20);
            this.dtCP_FechaSalidaOrigen.TabIndex = 0;
            // 
            // label143
            // 
            this.label143.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label143.AutoSize = true;
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Location = new System.Drawing.Point(405, 7);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(122, 13);
            this.label143.TabIndex = 142;
            this.label143.Text = "Fecha y hora de llegada";
            // 
            // dtCP_FechaLlegadaDestino
            // 
            this.dtCP_FechaLlegadaDestino.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtCP_FechaLlegadaDestino.EditValue = null;
            this.dtCP_FechaLlegadaDestino.Location = new System.Drawing.Point(533, 3);
            this.dtCP_FechaLlegadaDestino.Name = "dtCP_FechaLlegadaDestino";
            this.dtCP_FechaLlegadaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCP_FechaLlegadaDestino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCP_FechaLlegadaDestino.Properties.DisplayFormat.FormatString = "g";
            this.dtCP_FechaLlegadaDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCP_FechaLlegadaDestino.Properties.EditFormat.FormatString = "g";
            this.dtCP_FechaLlegadaDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCP_FechaLlegadaDestino.Properties.Mask.EditMask = "g";
            this.dtCP_FechaLlegadaDestino.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtCP_FechaLlegadaDestino.Size = new System.Drawing.Size(239, 20);
            this.dtCP_FechaLlegadaDestino.TabIndex = 1;
            // 
            // txtCP_Distancia
            // 
            this.txtCP_Distancia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_Distancia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCP_Distancia.Location = new System.Drawing.Point(952, 3);
            this.txtCP_Distancia.Name = "txtCP_Distancia";
            this.txtCP_Distancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCP_Distancia.Properties.Mask.EditMask = "n2";
            this.txtCP_Distancia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCP_Distancia.Size = new System.Drawing.Size(93, 20);
            this.txtCP_Distancia.TabIndex = 2;
            // 
            // label181
            // 
            this.label181.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(814, 7);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(132, 13);
            this.label181.TabIndex = 144;
            this.label181.Text = "Distancia recorrida en Km.";
            // 
            // ucUbicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucUbicaciones";
            this.Size = new System.Drawing.Size(1077, 537);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbDestino.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ColoniaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCDestino.Properties)).EndInit();
            this.tableLayoutPanel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_ReferenciaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_PaisDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_CodigoPostalDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_LocalidadDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_MunicipioDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            this.gbOrigen.ResumeLayout(false);
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_ReferenciaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCOrigen.Properties)).EndInit();
            this.tableLayoutPanel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_CodigoPostalOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ColoniaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_MunicipioOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_LocalidadOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_PaisOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaSalidaOrigen.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaSalidaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaLlegadaDestino.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCP_FechaLlegadaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_Distancia.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbOrigen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.DateEdit dtCP_FechaSalidaOrigen;
        private System.Windows.Forms.Label label143;
        private DevExpress.XtraEditors.DateEdit dtCP_FechaLlegadaDestino;
        private DevExpress.XtraEditors.SpinEdit txtCP_Distancia;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.GroupBox gbDestino;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.Label label131;
        private JALRATO.txtBox txtCP_NombreOrigen;
        private System.Windows.Forms.Label label133;
        private JALRATO.txtBox txtCP_CalleOrigen;
        private System.Windows.Forms.Label label134;
        private JALRATO.txtBox txtCP_NumExtOrigen;
        private System.Windows.Forms.Label label135;
        private JALRATO.txtBox txtCP_NumIntOrigen;
        private System.Windows.Forms.Label label136;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_ColoniaOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Colonia;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Asentamiento;
        private DevExpress.XtraGrid.Columns.GridColumn colC_CodigoPostal;
        private System.Windows.Forms.Label label142;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_LocalidadOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Localidad;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Estado;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Descripcion;
        private System.Windows.Forms.Label label137;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_MunicipioOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Municipio;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Estado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Label label138;
        private JALRATO.txtBox txtCP_EstadoOrigen;
        private DevExpress.XtraEditors.TextEdit txtCP_CodigoPostalOrigen;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label139;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_PaisOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label label178;
        private DevExpress.XtraEditors.MemoEdit txtCP_ReferenciaOrigen;
        private System.Windows.Forms.Label label132;
        private DevExpress.XtraEditors.ButtonEdit txtCP_RFCOrigen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.Button btnCP_CargaEmpresaOrigen;
        private System.Windows.Forms.Button btnCP_CargaClienteOrigen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.Label label145;
        private JALRATO.txtBox txtCP_NombreDestino;
        private System.Windows.Forms.Label label146;
        private JALRATO.txtBox txtCP_CalleDestino;
        private System.Windows.Forms.Label label147;
        private JALRATO.txtBox txtCP_NumExtDestino;
        private System.Windows.Forms.Label label148;
        private JALRATO.txtBox txtCP_NumIntDestino;
        private System.Windows.Forms.Label label149;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_ColoniaDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private System.Windows.Forms.Label label150;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_LocalidadDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private System.Windows.Forms.Label label151;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_MunicipioDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private System.Windows.Forms.Label label152;
        private JALRATO.txtBox txtCP_EstadoDestino;
        private System.Windows.Forms.Label label144;
        private DevExpress.XtraEditors.ButtonEdit txtCP_RFCDestino;
        private System.Windows.Forms.Label label154;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_PaisDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private System.Windows.Forms.Label label153;
        private DevExpress.XtraEditors.TextEdit txtCP_CodigoPostalDestino;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.Button btnCP_CargaEmpresaDestino;
        private System.Windows.Forms.Button btnCP_CargaClienteDestino;
        private System.Windows.Forms.Label label182;
        private DevExpress.XtraEditors.MemoEdit txtCP_ReferenciaDestino;
    }
}
