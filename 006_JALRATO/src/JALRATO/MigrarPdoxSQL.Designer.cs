namespace JALRATO
{
    partial class MigrarPdoxSQL
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Ribbon rbnMenu;
        private System.Windows.Forms.RibbonTab tabInicio;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.RibbonPanel rpAcciones;
        private System.Windows.Forms.RibbonButton rbtnAceptar;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator9;
        private System.Windows.Forms.RibbonButton rbtnSalir;
        internal System.Windows.Forms.TabControl PControl;
        internal System.Windows.Forms.TabPage TabGeneral;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TabPage tabAyuda;
        internal System.Windows.Forms.RichTextBox rtxtAyudaFechas;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox gbConfiguraPdox;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnDirectorioPdox;
        private txtBox txtDirectorioPdox;
        private System.Windows.Forms.TabPage tabMapeo;
        private System.Windows.Forms.Button btnValidaConPdox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox gbPDOX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTablasPDOX;
        private System.Windows.Forms.GroupBox gbSQL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTablasSQL;
        private System.Windows.Forms.ListBox lstbCamposSQL;
        private System.Windows.Forms.ListBox lstbCamposPDOX;
        private System.Windows.Forms.GroupBox gbMapeo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.ListBox lstbMapeo;
        private System.Windows.Forms.Button btnMapea;
        private System.Windows.Forms.Button btnRetira;
        private System.Windows.Forms.Button btnRetiraTodos;
        private System.Windows.Forms.Button btnConectarBases;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MigrarPdoxSQL));
            this.rbnMenu = new System.Windows.Forms.Ribbon();
            this.tabInicio = new System.Windows.Forms.RibbonTab();
            this.rpAcciones = new System.Windows.Forms.RibbonPanel();
            this.rbtnAceptar = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnSalir = new System.Windows.Forms.RibbonButton();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.btnDirectorioPdox = new System.Windows.Forms.Button();
            this.btnMapea = new System.Windows.Forms.Button();
            this.btnRetira = new System.Windows.Forms.Button();
            this.btnRetiraTodos = new System.Windows.Forms.Button();
            this.btnConectarBases = new System.Windows.Forms.Button();
            this.PControl = new System.Windows.Forms.TabControl();
            this.TabGeneral = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.gbConfiguraPdox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDirectorioPdox = new txtBox();
            this.btnValidaConPdox = new System.Windows.Forms.Button();
            this.tabMapeo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbMapeo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lstbMapeo = new System.Windows.Forms.ListBox();
            this.gbSQL = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTablasSQL = new System.Windows.Forms.ComboBox();
            this.lstbCamposSQL = new System.Windows.Forms.ListBox();
            this.gbPDOX = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTablasPDOX = new System.Windows.Forms.ComboBox();
            this.lstbCamposPDOX = new System.Windows.Forms.ListBox();
            this.tabAyuda = new System.Windows.Forms.TabPage();
            this.rtxtAyudaFechas = new System.Windows.Forms.RichTextBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            this.PControl.SuspendLayout();
            this.TabGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbConfiguraPdox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabMapeo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbMapeo.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gbSQL.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbPDOX.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabAyuda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnMenu
            // 
            this.rbnMenu.CaptionBarVisible = false;
            this.rbnMenu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnMenu.Location = new System.Drawing.Point(0, 0);
            this.rbnMenu.Minimized = false;
            this.rbnMenu.Name = "rbnMenu";
            this.rbnMenu.OrbDropDown.BorderRoundness = 8;
            this.rbnMenu.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.rbnMenu.OrbDropDown.Name = "ORB";
            this.rbnMenu.OrbDropDown.Size = new System.Drawing.Size(527, 210);
            this.rbnMenu.OrbDropDown.TabIndex = 0;
            this.rbnMenu.OrbDropDown.Tag = "1";
            this.rbnMenu.OrbDropDown.Text = "HERRAMIENTAS";
            this.rbnMenu.OrbImage = null;
            this.rbnMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.rbnMenu.OrbText = "";
            this.rbnMenu.OrbVisible = false;
            this.rbnMenu.RibbonTabFont = new System.Drawing.Font("Segoe UI", 9F);
            this.rbnMenu.Size = new System.Drawing.Size(784, 95);
            this.rbnMenu.TabIndex = 1;
            this.rbnMenu.Tabs.Add(this.tabInicio);
            this.rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // tabInicio
            // 
            this.tabInicio.Panels.Add(this.rpAcciones);
            this.tabInicio.Text = "Migración de datos Paradox a SQL";
            // 
            // rpAcciones
            // 
            this.rpAcciones.ButtonMoreEnabled = false;
            this.rpAcciones.ButtonMoreVisible = false;
            this.rpAcciones.Items.Add(this.rbtnAceptar);
            this.rpAcciones.Items.Add(this.ribbonSeparator9);
            this.rpAcciones.Items.Add(this.rbtnSalir);
            this.rpAcciones.Text = "Acciones";
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Image = Properties.Resources.accept;
            this.rbtnAceptar.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbtnAceptar.SmallImage = Properties.Resources.accept;
            this.rbtnAceptar.Text = "Aceptar";
            this.rbtnAceptar.ToolTip = "Aceptar";
            this.rbtnAceptar.Click += new System.EventHandler(this.rbtnAceptar_Click);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Image = Properties.Resources.door_out;
            this.rbtnSalir.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbtnSalir.SmallImage = Properties.Resources.door_out;
            this.rbtnSalir.Text = "Salir";
            this.rbtnSalir.ToolTip = "Salir";
            this.rbtnSalir.Click += new System.EventHandler(this.rbtnSalir_Click);
            // 
            // btnDirectorioPdox
            // 
            this.btnDirectorioPdox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDirectorioPdox.Image = Properties.Resources.zoom;
            this.btnDirectorioPdox.Location = new System.Drawing.Point(334, 34);
            this.btnDirectorioPdox.Name = "btnDirectorioPdox";
            this.btnDirectorioPdox.Size = new System.Drawing.Size(34, 25);
            this.btnDirectorioPdox.TabIndex = 18;
            this.toolTip.SetToolTip(this.btnDirectorioPdox, "Busca llave");
            this.btnDirectorioPdox.UseVisualStyleBackColor = true;
            this.btnDirectorioPdox.Click += new System.EventHandler(this.btnDirectorioPdox_Click);
            // 
            // btnMapea
            // 
            this.btnMapea.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMapea.Image = Properties.Resources.arrow_switch;
            this.btnMapea.Location = new System.Drawing.Point(489, 92);
            this.btnMapea.Name = "btnMapea";
            this.btnMapea.Size = new System.Drawing.Size(40, 30);
            this.btnMapea.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnMapea, "Mapear campos");
            this.btnMapea.UseVisualStyleBackColor = true;
            this.btnMapea.Click += new System.EventHandler(this.btnMapea_Click);
            // 
            // btnRetira
            // 
            this.btnRetira.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetira.Image = Properties.Resources.arrow_left;
            this.btnRetira.Location = new System.Drawing.Point(489, 165);
            this.btnRetira.Name = "btnRetira";
            this.btnRetira.Size = new System.Drawing.Size(40, 30);
            this.btnRetira.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnRetira, "Retirar mapeo");
            this.btnRetira.UseVisualStyleBackColor = true;
            this.btnRetira.Click += new System.EventHandler(this.btnRetira_Click);
            // 
            // btnRetiraTodos
            // 
            this.btnRetiraTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetiraTodos.Image = Properties.Resources.cancel;
            this.btnRetiraTodos.Location = new System.Drawing.Point(489, 238);
            this.btnRetiraTodos.Name = "btnRetiraTodos";
            this.btnRetiraTodos.Size = new System.Drawing.Size(40, 30);
            this.btnRetiraTodos.TabIndex = 5;
            this.toolTip.SetToolTip(this.btnRetiraTodos, "Cancelar mapeos");
            this.btnRetiraTodos.UseVisualStyleBackColor = true;
            this.btnRetiraTodos.Click += new System.EventHandler(this.btnRetiraTodos_Click);
            // 
            // btnConectarBases
            // 
            this.btnConectarBases.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConectarBases.Image = Properties.Resources.database_connect;
            this.btnConectarBases.Location = new System.Drawing.Point(489, 20);
            this.btnConectarBases.Name = "btnConectarBases";
            this.btnConectarBases.Size = new System.Drawing.Size(40, 30);
            this.btnConectarBases.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnConectarBases, "Conectar bases de datos");
            this.btnConectarBases.UseVisualStyleBackColor = true;
            this.btnConectarBases.Click += new System.EventHandler(this.btnConectarBases_Click);
            // 
            // PControl
            // 
            this.PControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.PControl.Controls.Add(this.TabGeneral);
            this.PControl.Controls.Add(this.tabMapeo);
            this.PControl.Controls.Add(this.tabAyuda);
            this.PControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PControl.Location = new System.Drawing.Point(0, 95);
            this.PControl.Name = "PControl";
            this.PControl.SelectedIndex = 0;
            this.PControl.Size = new System.Drawing.Size(784, 466);
            this.PControl.TabIndex = 2;
            this.PControl.SelectedIndexChanged += new System.EventHandler(this.PControl_SelectedIndexChanged);
            // 
            // TabGeneral
            // 
            this.TabGeneral.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TabGeneral.Controls.Add(this.tableLayoutPanel1);
            this.TabGeneral.Location = new System.Drawing.Point(4, 25);
            this.TabGeneral.Name = "TabGeneral";
            this.TabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.TabGeneral.Size = new System.Drawing.Size(776, 437);
            this.TabGeneral.TabIndex = 0;
            this.TabGeneral.Text = "1. Configuración paradox";
            this.TabGeneral.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.richTextBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbConfiguraPdox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(766, 427);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.tableLayoutPanel1.SetRowSpan(this.richTextBox1, 2);
            this.richTextBox1.Size = new System.Drawing.Size(377, 421);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // gbConfiguraPdox
            // 
            this.gbConfiguraPdox.Controls.Add(this.tableLayoutPanel2);
            this.gbConfiguraPdox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConfiguraPdox.Location = new System.Drawing.Point(386, 3);
            this.gbConfiguraPdox.Name = "gbConfiguraPdox";
            this.gbConfiguraPdox.Size = new System.Drawing.Size(377, 207);
            this.gbConfiguraPdox.TabIndex = 4;
            this.gbConfiguraPdox.TabStop = false;
            this.gbConfiguraPdox.Text = "Ruta de los archivos paradox";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.48787F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51213F));
            this.tableLayoutPanel2.Controls.Add(this.btnDirectorioPdox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtDirectorioPdox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnValidaConPdox, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(371, 188);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txtDirectorioPdox
            // 
            this.txtDirectorioPdox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirectorioPdox.Decimales = 0;
            this.txtDirectorioPdox.Location = new System.Drawing.Point(3, 37);
            this.txtDirectorioPdox.Name = "txtDirectorioPdox";
            this.txtDirectorioPdox.ReadOnly = true;
            this.txtDirectorioPdox.Size = new System.Drawing.Size(325, 20);
            this.txtDirectorioPdox.TabIndex = 17;
            this.txtDirectorioPdox.TipoDato = "S";
            this.txtDirectorioPdox.Valor = "";
            // 
            // btnValidaConPdox
            // 
            this.btnValidaConPdox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnValidaConPdox.Image = Properties.Resources.database_connect;
            this.btnValidaConPdox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidaConPdox.Location = new System.Drawing.Point(210, 122);
            this.btnValidaConPdox.Name = "btnValidaConPdox";
            this.btnValidaConPdox.Size = new System.Drawing.Size(118, 37);
            this.btnValidaConPdox.TabIndex = 19;
            this.btnValidaConPdox.Text = "Validar conexión";
            this.btnValidaConPdox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnValidaConPdox.UseVisualStyleBackColor = true;
            this.btnValidaConPdox.Click += new System.EventHandler(this.btnValidaConPdox_Click);
            // 
            // tabMapeo
            // 
            this.tabMapeo.Controls.Add(this.tableLayoutPanel3);
            this.tabMapeo.Location = new System.Drawing.Point(4, 25);
            this.tabMapeo.Name = "tabMapeo";
            this.tabMapeo.Size = new System.Drawing.Size(776, 437);
            this.tabMapeo.TabIndex = 4;
            this.tabMapeo.Text = "2. Mapeo de tablas y campos";
            this.tabMapeo.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.33313F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.33313F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.0006F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.33313F));
            this.tableLayoutPanel3.Controls.Add(this.btnConectarBases, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbMapeo, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbSQL, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbPDOX, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnMapea, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnRetira, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnRetiraTodos, 2, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.24714F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.70481F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(776, 437);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gbMapeo
            // 
            this.gbMapeo.Controls.Add(this.tableLayoutPanel6);
            this.gbMapeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMapeo.Location = new System.Drawing.Point(535, 3);
            this.gbMapeo.Name = "gbMapeo";
            this.tableLayoutPanel3.SetRowSpan(this.gbMapeo, 6);
            this.gbMapeo.Size = new System.Drawing.Size(238, 431);
            this.gbMapeo.TabIndex = 2;
            this.gbMapeo.TabStop = false;
            this.gbMapeo.Text = "Mapeo";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.04762F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.95238F));
            this.tableLayoutPanel6.Controls.Add(this.lstbMapeo, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.252427F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.74757F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(232, 412);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // lstbMapeo
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.lstbMapeo, 2);
            this.lstbMapeo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstbMapeo.FormattingEnabled = true;
            this.lstbMapeo.Location = new System.Drawing.Point(3, 37);
            this.lstbMapeo.Name = "lstbMapeo";
            this.lstbMapeo.Size = new System.Drawing.Size(226, 372);
            this.lstbMapeo.TabIndex = 4;
            // 
            // gbSQL
            // 
            this.gbSQL.Controls.Add(this.tableLayoutPanel5);
            this.gbSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSQL.Location = new System.Drawing.Point(246, 3);
            this.gbSQL.Name = "gbSQL";
            this.tableLayoutPanel3.SetRowSpan(this.gbSQL, 6);
            this.gbSQL.Size = new System.Drawing.Size(237, 431);
            this.gbSQL.TabIndex = 1;
            this.gbSQL.TabStop = false;
            this.gbSQL.Text = "SQL";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.04762F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.95238F));
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbTablasSQL, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lstbCamposSQL, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.252427F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.74757F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(231, 412);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tabla";
            // 
            // cmbTablasSQL
            // 
            this.cmbTablasSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTablasSQL.FormattingEnabled = true;
            this.cmbTablasSQL.Location = new System.Drawing.Point(47, 6);
            this.cmbTablasSQL.Name = "cmbTablasSQL";
            this.cmbTablasSQL.Size = new System.Drawing.Size(181, 21);
            this.cmbTablasSQL.TabIndex = 2;
            this.cmbTablasSQL.SelectedIndexChanged += new System.EventHandler(this.cmbTablasSQL_SelectedIndexChanged);
            // 
            // lstbCamposSQL
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.lstbCamposSQL, 2);
            this.lstbCamposSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstbCamposSQL.FormattingEnabled = true;
            this.lstbCamposSQL.Location = new System.Drawing.Point(3, 37);
            this.lstbCamposSQL.Name = "lstbCamposSQL";
            this.lstbCamposSQL.Size = new System.Drawing.Size(225, 372);
            this.lstbCamposSQL.TabIndex = 4;
            // 
            // gbPDOX
            // 
            this.gbPDOX.Controls.Add(this.tableLayoutPanel4);
            this.gbPDOX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPDOX.Location = new System.Drawing.Point(3, 3);
            this.gbPDOX.Name = "gbPDOX";
            this.tableLayoutPanel3.SetRowSpan(this.gbPDOX, 6);
            this.gbPDOX.Size = new System.Drawing.Size(237, 431);
            this.gbPDOX.TabIndex = 0;
            this.gbPDOX.TabStop = false;
            this.gbPDOX.Text = "Paradox";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.04762F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.95238F));
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbTablasPDOX, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lstbCamposPDOX, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.252427F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.74757F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(231, 412);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tabla";
            // 
            // cmbTablasPDOX
            // 
            this.cmbTablasPDOX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTablasPDOX.FormattingEnabled = true;
            this.cmbTablasPDOX.Location = new System.Drawing.Point(47, 6);
            this.cmbTablasPDOX.Name = "cmbTablasPDOX";
            this.cmbTablasPDOX.Size = new System.Drawing.Size(181, 21);
            this.cmbTablasPDOX.TabIndex = 2;
            this.cmbTablasPDOX.SelectedIndexChanged += new System.EventHandler(this.cmbTablasPDOX_SelectedIndexChanged);
            // 
            // lstbCamposPDOX
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.lstbCamposPDOX, 2);
            this.lstbCamposPDOX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstbCamposPDOX.FormattingEnabled = true;
            this.lstbCamposPDOX.Location = new System.Drawing.Point(3, 37);
            this.lstbCamposPDOX.Name = "lstbCamposPDOX";
            this.lstbCamposPDOX.Size = new System.Drawing.Size(225, 372);
            this.lstbCamposPDOX.TabIndex = 4;
            // 
            // tabAyuda
            // 
            this.tabAyuda.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabAyuda.Controls.Add(this.rtxtAyudaFechas);
            this.tabAyuda.Location = new System.Drawing.Point(4, 25);
            this.tabAyuda.Name = "tabAyuda";
            this.tabAyuda.Padding = new System.Windows.Forms.Padding(3);
            this.tabAyuda.Size = new System.Drawing.Size(776, 437);
            this.tabAyuda.TabIndex = 3;
            this.tabAyuda.Text = "Ayuda";
            this.tabAyuda.UseVisualStyleBackColor = true;
            // 
            // rtxtAyudaFechas
            // 
            this.rtxtAyudaFechas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtAyudaFechas.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtAyudaFechas.Location = new System.Drawing.Point(3, 3);
            this.rtxtAyudaFechas.Name = "rtxtAyudaFechas";
            this.rtxtAyudaFechas.Size = new System.Drawing.Size(766, 427);
            this.rtxtAyudaFechas.TabIndex = 2;
            this.rtxtAyudaFechas.Text = resources.GetString("rtxtAyudaFechas.Text");
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // MigrarPdoxSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.PControl);
            this.Controls.Add(this.rbnMenu);
            this.Name = "MigrarPdoxSQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Migración de datos Paradox a SQL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MigrarPdoxSQL_Load);
            this.Resize += new System.EventHandler(this.MigrarPdoxSQL_Resize);
            this.PControl.ResumeLayout(false);
            this.TabGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbConfiguraPdox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabMapeo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gbMapeo.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.gbSQL.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.gbPDOX.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tabAyuda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
