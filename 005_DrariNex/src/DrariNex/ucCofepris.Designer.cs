namespace DrariNex
{
    partial class ucCofepris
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCofepris));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.lyoCofepris = new System.Windows.Forms.TableLayoutPanel();
            this.txtDatosFabricante = new DevExpress.XtraEditors.MemoExEdit();
            this.label167 = new System.Windows.Forms.Label();
            this.txtFabricante = new JALRATO.txtBox();
            this.label166 = new System.Windows.Forms.Label();
            this.txtDenominacionDistintiva = new JALRATO.txtBox();
            this.label165 = new System.Windows.Forms.Label();
            this.txtDenominacionGenerica = new JALRATO.txtBox();
            this.label163 = new System.Windows.Forms.Label();
            this.txtNombreQuimico = new JALRATO.txtBox();
            this.label159 = new System.Windows.Forms.Label();
            this.cmbSectorCofepris = new System.Windows.Forms.ComboBox();
            this.label162 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.dtFechaCaducidad = new DevExpress.XtraEditors.DateEdit();
            this.txtLoteMedicamento = new JALRATO.txtBox();
            this.label169 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.cmbFormaFarmaceutica = new System.Windows.Forms.ComboBox();
            this.cmbCondicionesEspeciales = new System.Windows.Forms.ComboBox();
            this.label172 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.txtRegistroSanitario = new JALRATO.txtBox();
            this.label178 = new System.Windows.Forms.Label();
            this.txtPermisoImportacion = new JALRATO.txtBox();
            this.label179 = new System.Windows.Forms.Label();
            this.txtFolioVUCEM = new JALRATO.txtBox();
            this.label180 = new System.Windows.Forms.Label();
            this.txtNumCAS = new JALRATO.txtBox();
            this.txtNombreEmpresaImportadora = new JALRATO.txtBox();
            this.label181 = new System.Windows.Forms.Label();
            this.txtRegistroSanitarioPlaguicida = new JALRATO.txtBox();
            this.label182 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.txtNombreIngredienteActivo = new DevExpress.XtraEditors.MemoExEdit();
            this.txtDatosFormulador = new DevExpress.XtraEditors.MemoExEdit();
            this.label184 = new System.Windows.Forms.Label();
            this.txtDatosMaquilador = new DevExpress.XtraEditors.MemoExEdit();
            this.label185 = new System.Windows.Forms.Label();
            this.txtUsoAutorizado = new DevExpress.XtraEditors.MemoExEdit();
            this.label186 = new System.Windows.Forms.Label();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.lyoCofepris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCaducidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCaducidad.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreIngredienteActivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosFormulador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosMaquilador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsoAutorizado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fPanel
            // 
            this.fPanel.Controls.Add(this.flyoutPanelControl1);
            this.fPanel.Location = new System.Drawing.Point(3, 3);
            this.fPanel.Name = "fPanel";
            this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false),
            new DevExpress.Utils.PeekFormButton("Elimina datos cofepris", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Eliminar", -1, true)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(1071, 483);
            this.fPanel.TabIndex = 0;
            this.fPanel.Shown += new DevExpress.Utils.FlyoutPanelEventHandler(this.fPanel_Shown);
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.lyoCofepris);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(1071, 453);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // lyoCofepris
            // 
            this.lyoCofepris.ColumnCount = 5;
            this.lyoCofepris.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.lyoCofepris.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.20353F));
            this.lyoCofepris.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.67906F));
            this.lyoCofepris.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.11741F));
            this.lyoCofepris.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.lyoCofepris.Controls.Add(this.txtDatosFabricante, 1, 13);
            this.lyoCofepris.Controls.Add(this.label167, 0, 5);
            this.lyoCofepris.Controls.Add(this.txtFabricante, 1, 5);
            this.lyoCofepris.Controls.Add(this.label166, 0, 4);
            this.lyoCofepris.Controls.Add(this.txtDenominacionDistintiva, 1, 4);
            this.lyoCofepris.Controls.Add(this.label165, 0, 3);
            this.lyoCofepris.Controls.Add(this.txtDenominacionGenerica, 1, 3);
            this.lyoCofepris.Controls.Add(this.label163, 0, 2);
            this.lyoCofepris.Controls.Add(this.txtNombreQuimico, 1, 2);
            this.lyoCofepris.Controls.Add(this.label159, 0, 0);
            this.lyoCofepris.Controls.Add(this.cmbSectorCofepris, 1, 0);
            this.lyoCofepris.Controls.Add(this.label162, 0, 1);
            this.lyoCofepris.Controls.Add(this.label168, 0, 6);
            this.lyoCofepris.Controls.Add(this.dtFechaCaducidad, 1, 6);
            this.lyoCofepris.Controls.Add(this.txtLoteMedicamento, 3, 6);
            this.lyoCofepris.Controls.Add(this.label169, 2, 6);
            this.lyoCofepris.Controls.Add(this.label171, 0, 7);
            this.lyoCofepris.Controls.Add(this.cmbFormaFarmaceutica, 1, 7);
            this.lyoCofepris.Controls.Add(this.cmbCondicionesEspeciales, 1, 8);
            this.lyoCofepris.Controls.Add(this.label172, 0, 8);
            this.lyoCofepris.Controls.Add(this.label177, 0, 9);
            this.lyoCofepris.Controls.Add(this.txtRegistroSanitario, 1, 9);
            this.lyoCofepris.Controls.Add(this.label178, 2, 9);
            this.lyoCofepris.Controls.Add(this.txtPermisoImportacion, 3, 9);
            this.lyoCofepris.Controls.Add(this.label179, 0, 10);
            this.lyoCofepris.Controls.Add(this.txtFolioVUCEM, 1, 10);
            this.lyoCofepris.Controls.Add(this.label180, 2, 10);
            this.lyoCofepris.Controls.Add(this.txtNumCAS, 3, 10);
            this.lyoCofepris.Controls.Add(this.txtNombreEmpresaImportadora, 1, 11);
            this.lyoCofepris.Controls.Add(this.label181, 0, 11);
            this.lyoCofepris.Controls.Add(this.txtRegistroSanitarioPlaguicida, 1, 12);
            this.lyoCofepris.Controls.Add(this.label182, 0, 12);
            this.lyoCofepris.Controls.Add(this.label183, 0, 13);
            this.lyoCofepris.Controls.Add(this.txtNombreIngredienteActivo, 1, 1);
            this.lyoCofepris.Controls.Add(this.txtDatosFormulador, 1, 14);
            this.lyoCofepris.Controls.Add(this.label184, 0, 14);
            this.lyoCofepris.Controls.Add(this.txtDatosMaquilador, 1, 15);
            this.lyoCofepris.Controls.Add(this.label185, 0, 15);
            this.lyoCofepris.Controls.Add(this.txtUsoAutorizado, 1, 16);
            this.lyoCofepris.Controls.Add(this.label186, 0, 16);
            this.lyoCofepris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyoCofepris.Location = new System.Drawing.Point(2, 2);
            this.lyoCofepris.Name = "lyoCofepris";
            this.lyoCofepris.RowCount = 18;
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.lyoCofepris.Size = new System.Drawing.Size(1067, 449);
            this.lyoCofepris.TabIndex = 2;
            // 
            // txtDatosFabricante
            // 
            this.txtDatosFabricante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lyoCofepris.SetColumnSpan(this.txtDatosFabricante, 3);
            this.txtDatosFabricante.Location = new System.Drawing.Point(183, 341);
            this.txtDatosFabricante.Name = "txtDatosFabricante";
            this.txtDatosFabricante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatosFabricante.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDatosFabricante.Properties.MaxLength = 600;
            this.txtDatosFabricante.Size = new System.Drawing.Size(851, 20);
            this.txtDatosFabricante.TabIndex = 16;
            // 
            // label167
            // 
            this.label167.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(119, 136);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(58, 13);
            this.label167.TabIndex = 10;
            this.label167.Text = "Fabricante";
            // 
            // txtFabricante
            // 
            this.txtFabricante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFabricante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtFabricante, 3);
            this.txtFabricante.Decimales = 0;
            this.txtFabricante.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFabricante.ForeColor = System.Drawing.Color.Black;
            this.txtFabricante.Location = new System.Drawing.Point(183, 133);
            this.txtFabricante.MaxLength = 240;
            this.txtFabricante.Name = "txtFabricante";
            this.txtFabricante.Size = new System.Drawing.Size(851, 21);
            this.txtFabricante.TabIndex = 5;
            this.txtFabricante.TipoDato = "S";
            this.txtFabricante.Valor = "";
            // 
            // label166
            // 
            this.label166.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(58, 110);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(119, 13);
            this.label166.TabIndex = 8;
            this.label166.Text = "Denominación distintiva";
            // 
            // txtDenominacionDistintiva
            // 
            this.txtDenominacionDistintiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDenominacionDistintiva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtDenominacionDistintiva, 3);
            this.txtDenominacionDistintiva.Decimales = 0;
            this.txtDenominacionDistintiva.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDenominacionDistintiva.ForeColor = System.Drawing.Color.Black;
            this.txtDenominacionDistintiva.Location = new System.Drawing.Point(183, 107);
            this.txtDenominacionDistintiva.MaxLength = 50;
            this.txtDenominacionDistintiva.Name = "txtDenominacionDistintiva";
            this.txtDenominacionDistintiva.Size = new System.Drawing.Size(851, 21);
            this.txtDenominacionDistintiva.TabIndex = 4;
            this.txtDenominacionDistintiva.Tag = "Denominación distintiva del producto";
            this.txtDenominacionDistintiva.TipoDato = "S";
            this.txtDenominacionDistintiva.Valor = "";
            // 
            // label165
            // 
            this.label165.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(60, 84);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(117, 13);
            this.label165.TabIndex = 6;
            this.label165.Text = "Denominación genérica";
            // 
            // txtDenominacionGenerica
            // 
            this.txtDenominacionGenerica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDenominacionGenerica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtDenominacionGenerica, 3);
            this.txtDenominacionGenerica.Decimales = 0;
            this.txtDenominacionGenerica.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDenominacionGenerica.ForeColor = System.Drawing.Color.Black;
            this.txtDenominacionGenerica.Location = new System.Drawing.Point(183, 81);
            this.txtDenominacionGenerica.MaxLength = 50;
            this.txtDenominacionGenerica.Name = "txtDenominacionGenerica";
            this.txtDenominacionGenerica.Size = new System.Drawing.Size(851, 21);
            this.txtDenominacionGenerica.TabIndex = 3;
            this.txtDenominacionGenerica.Tag = "Denominación genérica del producto";
            this.txtDenominacionGenerica.TipoDato = "S";
            this.txtDenominacionGenerica.Valor = "";
            // 
            // label163
            // 
            this.label163.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(78, 58);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(99, 13);
            this.label163.TabIndex = 4;
            this.label163.Text = "Nombre del químico";
            // 
            // txtNombreQuimico
            // 
            this.txtNombreQuimico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreQuimico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtNombreQuimico, 3);
            this.txtNombreQuimico.Decimales = 0;
            this.txtNombreQuimico.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNombreQuimico.ForeColor = System.Drawing.Color.Black;
            this.txtNombreQuimico.Location = new System.Drawing.Point(183, 55);
            this.txtNombreQuimico.MaxLength = 150;
            this.txtNombreQuimico.Name = "txtNombreQuimico";
            this.txtNombreQuimico.Size = new System.Drawing.Size(851, 21);
            this.txtNombreQuimico.TabIndex = 2;
            this.txtNombreQuimico.Tag = "Nombre del químico";
            this.txtNombreQuimico.TipoDato = "S";
            this.txtNombreQuimico.Valor = "";
            // 
            // label159
            // 
            this.label159.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(86, 6);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(91, 13);
            this.label159.TabIndex = 0;
            this.label159.Text = "Sector COFEPRIS";
            // 
            // cmbSectorCofepris
            // 
            this.cmbSectorCofepris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSectorCofepris.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSectorCofepris.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lyoCofepris.SetColumnSpan(this.cmbSectorCofepris, 3);
            this.cmbSectorCofepris.FormattingEnabled = true;
            this.cmbSectorCofepris.Items.AddRange(new object[] {
            "01 - Medicamento",
            "02 - Precursores y químicos de uso dual",
            "03 - Psicotrópicos y estupefacientes",
            "04 - Sustancias tóxicas",
            "05 - Plaguicidas y fertilizantes"});
            this.cmbSectorCofepris.Location = new System.Drawing.Point(183, 3);
            this.cmbSectorCofepris.Name = "cmbSectorCofepris";
            this.cmbSectorCofepris.Size = new System.Drawing.Size(851, 21);
            this.cmbSectorCofepris.TabIndex = 0;
            this.cmbSectorCofepris.Tag = "Sector COFEPRIS";
            // 
            // label162
            // 
            this.label162.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(27, 32);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(150, 13);
            this.label162.TabIndex = 2;
            this.label162.Text = "Nombre del ingrediente activo";
            // 
            // label168
            // 
            this.label168.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(75, 162);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(102, 13);
            this.label168.TabIndex = 12;
            this.label168.Text = "Fecha de caducidad";
            // 
            // dtFechaCaducidad
            // 
            this.dtFechaCaducidad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtFechaCaducidad.EditValue = null;
            this.dtFechaCaducidad.Location = new System.Drawing.Point(183, 159);
            this.dtFechaCaducidad.Name = "dtFechaCaducidad";
            this.dtFechaCaducidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaCaducidad.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaCaducidad.Size = new System.Drawing.Size(100, 20);
            this.dtFechaCaducidad.TabIndex = 6;
            // 
            // txtLoteMedicamento
            // 
            this.txtLoteMedicamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoteMedicamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoteMedicamento.Decimales = 0;
            this.txtLoteMedicamento.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLoteMedicamento.ForeColor = System.Drawing.Color.Black;
            this.txtLoteMedicamento.Location = new System.Drawing.Point(696, 159);
            this.txtLoteMedicamento.MaxLength = 10;
            this.txtLoteMedicamento.Name = "txtLoteMedicamento";
            this.txtLoteMedicamento.Size = new System.Drawing.Size(338, 21);
            this.txtLoteMedicamento.TabIndex = 7;
            this.txtLoteMedicamento.TipoDato = "S";
            this.txtLoteMedicamento.Valor = "";
            // 
            // label169
            // 
            this.label169.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(579, 162);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(111, 13);
            this.label169.TabIndex = 14;
            this.label169.Text = "Lote del medicamento";
            // 
            // label171
            // 
            this.label171.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(75, 188);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(102, 13);
            this.label171.TabIndex = 16;
            this.label171.Text = "Forma farmacéutica";
            // 
            // cmbFormaFarmaceutica
            // 
            this.cmbFormaFarmaceutica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormaFarmaceutica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFormaFarmaceutica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lyoCofepris.SetColumnSpan(this.cmbFormaFarmaceutica, 3);
            this.cmbFormaFarmaceutica.FormattingEnabled = true;
            this.cmbFormaFarmaceutica.Items.AddRange(new object[] {
            "01 - Tableta",
            "02 - Capsulas",
            "03 - Comprimidos",
            "04 - Grageas",
            "05 - Suspensión",
            "06 - Solución",
            "07 - Emulsión",
            "08 - Jarabe",
            "09 - Inyectable",
            "10 - Crema",
            "11 - Ungüento",
            "12 - Aerosol",
            "13 - Gas medicinal",
            "14 - Gel",
            "15 - Implante",
            "16 - Óvulo",
            "17 - Parche",
            "18 - Pasta",
            "19 - Polvo",
            "20 - Supositorio"});
            this.cmbFormaFarmaceutica.Location = new System.Drawing.Point(183, 185);
            this.cmbFormaFarmaceutica.Name = "cmbFormaFarmaceutica";
            this.cmbFormaFarmaceutica.Size = new System.Drawing.Size(851, 21);
            this.cmbFormaFarmaceutica.TabIndex = 8;
            this.cmbFormaFarmaceutica.Tag = "Forma farmacéutica";
            // 
            // cmbCondicionesEspeciales
            // 
            this.cmbCondicionesEspeciales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCondicionesEspeciales.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCondicionesEspeciales.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lyoCofepris.SetColumnSpan(this.cmbCondicionesEspeciales, 3);
            this.cmbCondicionesEspeciales.FormattingEnabled = true;
            this.cmbCondicionesEspeciales.Items.AddRange(new object[] {
            "01 - Congelados",
            "02 - Refrigerados",
            "03 - Temperatura controlada",
            "04 - Temperatura ambiente"});
            this.cmbCondicionesEspeciales.Location = new System.Drawing.Point(183, 211);
            this.cmbCondicionesEspeciales.Name = "cmbCondicionesEspeciales";
            this.cmbCondicionesEspeciales.Size = new System.Drawing.Size(851, 21);
            this.cmbCondicionesEspeciales.TabIndex = 9;
            this.cmbCondicionesEspeciales.Tag = "Condiciones especiales de transporte";
            // 
            // label172
            // 
            this.label172.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(7, 214);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(170, 13);
            this.label172.TabIndex = 18;
            this.label172.Text = "Condiciones especiales transporte";
            // 
            // label177
            // 
            this.label177.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(86, 240);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(91, 13);
            this.label177.TabIndex = 20;
            this.label177.Text = "Registro sanitario";
            // 
            // txtRegistroSanitario
            // 
            this.txtRegistroSanitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegistroSanitario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegistroSanitario.Decimales = 0;
            this.txtRegistroSanitario.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRegistroSanitario.ForeColor = System.Drawing.Color.Black;
            this.txtRegistroSanitario.Location = new System.Drawing.Point(183, 237);
            this.txtRegistroSanitario.MaxLength = 15;
            this.txtRegistroSanitario.Name = "txtRegistroSanitario";
            this.txtRegistroSanitario.Size = new System.Drawing.Size(304, 21);
            this.txtRegistroSanitario.TabIndex = 10;
            this.txtRegistroSanitario.TipoDato = "S";
            this.txtRegistroSanitario.Valor = "";
            // 
            // label178
            // 
            this.label178.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(588, 240);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(102, 13);
            this.label178.TabIndex = 22;
            this.label178.Text = "Permiso importación";
            // 
            // txtPermisoImportacion
            // 
            this.txtPermisoImportacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPermisoImportacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPermisoImportacion.Decimales = 0;
            this.txtPermisoImportacion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPermisoImportacion.ForeColor = System.Drawing.Color.Black;
            this.txtPermisoImportacion.Location = new System.Drawing.Point(696, 237);
            this.txtPermisoImportacion.MaxLength = 6;
            this.txtPermisoImportacion.Name = "txtPermisoImportacion";
            this.txtPermisoImportacion.Size = new System.Drawing.Size(338, 21);
            this.txtPermisoImportacion.TabIndex = 11;
            this.txtPermisoImportacion.TipoDato = "S";
            this.txtPermisoImportacion.Valor = "";
            // 
            // label179
            // 
            this.label179.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(53, 266);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(124, 13);
            this.label179.TabIndex = 24;
            this.label179.Text = "Folio importación VUCEM";
            // 
            // txtFolioVUCEM
            // 
            this.txtFolioVUCEM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolioVUCEM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolioVUCEM.Decimales = 0;
            this.txtFolioVUCEM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFolioVUCEM.ForeColor = System.Drawing.Color.Black;
            this.txtFolioVUCEM.Location = new System.Drawing.Point(183, 263);
            this.txtFolioVUCEM.MaxLength = 25;
            this.txtFolioVUCEM.Name = "txtFolioVUCEM";
            this.txtFolioVUCEM.Size = new System.Drawing.Size(304, 21);
            this.txtFolioVUCEM.TabIndex = 12;
            this.txtFolioVUCEM.TipoDato = "S";
            this.txtFolioVUCEM.Valor = "";
            // 
            // label180
            // 
            this.label180.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(623, 266);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(67, 13);
            this.label180.TabIndex = 26;
            this.label180.Text = "Número CAS";
            // 
            // txtNumCAS
            // 
            this.txtNumCAS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumCAS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumCAS.Decimales = 0;
            this.txtNumCAS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNumCAS.ForeColor = System.Drawing.Color.Black;
            this.txtNumCAS.Location = new System.Drawing.Point(696, 263);
            this.txtNumCAS.MaxLength = 15;
            this.txtNumCAS.Name = "txtNumCAS";
            this.txtNumCAS.Size = new System.Drawing.Size(338, 21);
            this.txtNumCAS.TabIndex = 13;
            this.txtNumCAS.TipoDato = "S";
            this.txtNumCAS.Valor = "";
            // 
            // txtNombreEmpresaImportadora
            // 
            this.txtNombreEmpresaImportadora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreEmpresaImportadora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtNombreEmpresaImportadora, 3);
            this.txtNombreEmpresaImportadora.Decimales = 0;
            this.txtNombreEmpresaImportadora.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNombreEmpresaImportadora.ForeColor = System.Drawing.Color.Black;
            this.txtNombreEmpresaImportadora.Location = new System.Drawing.Point(183, 289);
            this.txtNombreEmpresaImportadora.MaxLength = 80;
            this.txtNombreEmpresaImportadora.Name = "txtNombreEmpresaImportadora";
            this.txtNombreEmpresaImportadora.Size = new System.Drawing.Size(851, 21);
            this.txtNombreEmpresaImportadora.TabIndex = 14;
            this.txtNombreEmpresaImportadora.TipoDato = "S";
            this.txtNombreEmpresaImportadora.Valor = "";
            // 
            // label181
            // 
            this.label181.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(68, 292);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(109, 13);
            this.label181.TabIndex = 28;
            this.label181.Text = "Empresa importadora";
            // 
            // txtRegistroSanitarioPlaguicida
            // 
            this.txtRegistroSanitarioPlaguicida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegistroSanitarioPlaguicida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lyoCofepris.SetColumnSpan(this.txtRegistroSanitarioPlaguicida, 3);
            this.txtRegistroSanitarioPlaguicida.Decimales = 0;
            this.txtRegistroSanitarioPlaguicida.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRegistroSanitarioPlaguicida.ForeColor = System.Drawing.Color.Black;
            this.txtRegistroSanitarioPlaguicida.Location = new System.Drawing.Point(183, 315);
            this.txtRegistroSanitarioPlaguicida.MaxLength = 60;
            this.txtRegistroSanitarioPlaguicida.Name = "txtRegistroSanitarioPlaguicida";
            this.txtRegistroSanitarioPlaguicida.Size = new System.Drawing.Size(851, 21);
            this.txtRegistroSanitarioPlaguicida.TabIndex = 15;
            this.txtRegistroSanitarioPlaguicida.TipoDato = "S";
            this.txtRegistroSanitarioPlaguicida.Valor = "";
            // 
            // label182
            // 
            this.label182.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(31, 318);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(146, 13);
            this.label182.TabIndex = 30;
            this.label182.Text = "Registro sanitario plaguicidas";
            // 
            // label183
            // 
            this.label183.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(90, 344);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(87, 13);
            this.label183.TabIndex = 32;
            this.label183.Text = "Datos fabricante";
            // 
            // txtNombreIngredienteActivo
            // 
            this.txtNombreIngredienteActivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lyoCofepris.SetColumnSpan(this.txtNombreIngredienteActivo, 3);
            this.txtNombreIngredienteActivo.Location = new System.Drawing.Point(183, 29);
            this.txtNombreIngredienteActivo.Name = "txtNombreIngredienteActivo";
            this.txtNombreIngredienteActivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNombreIngredienteActivo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreIngredienteActivo.Properties.MaxLength = 1000;
            this.txtNombreIngredienteActivo.Size = new System.Drawing.Size(851, 20);
            this.txtNombreIngredienteActivo.TabIndex = 1;
            this.txtNombreIngredienteActivo.Tag = "Nombre del ingrediente activo";
            // 
            // txtDatosFormulador
            // 
            this.txtDatosFormulador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lyoCofepris.SetColumnSpan(this.txtDatosFormulador, 3);
            this.txtDatosFormulador.Location = new System.Drawing.Point(183, 367);
            this.txtDatosFormulador.Name = "txtDatosFormulador";
            this.txtDatosFormulador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatosFormulador.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDatosFormulador.Properties.MaxLength = 600;
            this.txtDatosFormulador.Size = new System.Drawing.Size(851, 20);
            this.txtDatosFormulador.TabIndex = 17;
            // 
            // label184
            // 
            this.label184.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(87, 370);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(90, 13);
            this.label184.TabIndex = 35;
            this.label184.Text = "Datos formulador";
            // 
            // txtDatosMaquilador
            // 
            this.txtDatosMaquilador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lyoCofepris.SetColumnSpan(this.txtDatosMaquilador, 3);
            this.txtDatosMaquilador.Location = new System.Drawing.Point(183, 393);
            this.txtDatosMaquilador.Name = "txtDatosMaquilador";
            this.txtDatosMaquilador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatosMaquilador.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDatosMaquilador.Properties.MaxLength = 600;
            this.txtDatosMaquilador.Size = new System.Drawing.Size(851, 20);
            this.txtDatosMaquilador.TabIndex = 18;
            // 
            // label185
            // 
            this.label185.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(87, 396);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(90, 13);
            this.label185.TabIndex = 37;
            this.label185.Text = "Datos maquilador";
            // 
            // txtUsoAutorizado
            // 
            this.txtUsoAutorizado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lyoCofepris.SetColumnSpan(this.txtUsoAutorizado, 3);
            this.txtUsoAutorizado.Location = new System.Drawing.Point(183, 419);
            this.txtUsoAutorizado.Name = "txtUsoAutorizado";
            this.txtUsoAutorizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUsoAutorizado.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUsoAutorizado.Properties.MaxLength = 1000;
            this.txtUsoAutorizado.Size = new System.Drawing.Size(851, 20);
            this.txtUsoAutorizado.TabIndex = 19;
            // 
            // label186
            // 
            this.label186.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(98, 422);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(79, 13);
            this.label186.TabIndex = 39;
            this.label186.Text = "Uso autorizado";
            // 
            // ucCofepris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucCofepris";
            this.Size = new System.Drawing.Size(1077, 492);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.lyoCofepris.ResumeLayout(false);
            this.lyoCofepris.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCaducidad.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaCaducidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreIngredienteActivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosFormulador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatosMaquilador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsoAutorizado.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.TableLayoutPanel lyoCofepris;
        private DevExpress.XtraEditors.MemoExEdit txtDatosFabricante;
        private System.Windows.Forms.Label label167;
        private JALRATO.txtBox txtFabricante;
        private System.Windows.Forms.Label label166;
        private JALRATO.txtBox txtDenominacionDistintiva;
        private System.Windows.Forms.Label label165;
        private JALRATO.txtBox txtDenominacionGenerica;
        private System.Windows.Forms.Label label163;
        private JALRATO.txtBox txtNombreQuimico;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.ComboBox cmbSectorCofepris;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label168;
        private DevExpress.XtraEditors.DateEdit dtFechaCaducidad;
        private JALRATO.txtBox txtLoteMedicamento;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.ComboBox cmbFormaFarmaceutica;
        private System.Windows.Forms.ComboBox cmbCondicionesEspeciales;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label177;
        private JALRATO.txtBox txtRegistroSanitario;
        private System.Windows.Forms.Label label178;
        private JALRATO.txtBox txtPermisoImportacion;
        private System.Windows.Forms.Label label179;
        private JALRATO.txtBox txtFolioVUCEM;
        private System.Windows.Forms.Label label180;
        private JALRATO.txtBox txtNumCAS;
        private JALRATO.txtBox txtNombreEmpresaImportadora;
        private System.Windows.Forms.Label label181;
        private JALRATO.txtBox txtRegistroSanitarioPlaguicida;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        private DevExpress.XtraEditors.MemoExEdit txtNombreIngredienteActivo;
        private DevExpress.XtraEditors.MemoExEdit txtDatosFormulador;
        private System.Windows.Forms.Label label184;
        private DevExpress.XtraEditors.MemoExEdit txtDatosMaquilador;
        private System.Windows.Forms.Label label185;
        private DevExpress.XtraEditors.MemoExEdit txtUsoAutorizado;
        private System.Windows.Forms.Label label186;
    }
}
