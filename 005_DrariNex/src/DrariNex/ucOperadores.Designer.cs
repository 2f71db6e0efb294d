namespace DrariNex
{
    partial class ucOperadores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOperadores));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.txtCP_NombreOperador = new JALRATO.txtBox();
            this.txtCP_RFCOperador = new DevExpress.XtraEditors.ButtonEdit();
            this.label158 = new System.Windows.Forms.Label();
            this.luCP_Operadores = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView30 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colO_IdOperador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colO_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colO_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label167 = new System.Windows.Forms.Label();
            this.txtCP_Licencia = new JALRATO.txtBox();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCOperador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Operadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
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
            this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
            this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
            this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fPanel.Size = new System.Drawing.Size(699, 128);
            this.fPanel.TabIndex = 0;
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel27);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(699, 98);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel27.ColumnCount = 6;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.02155F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.41685F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.57766F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.50746F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.24088F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.2356F));
            this.tableLayoutPanel27.Controls.Add(this.label156, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.label157, 0, 1);
            this.tableLayoutPanel27.Controls.Add(this.txtCP_NombreOperador, 1, 1);
            this.tableLayoutPanel27.Controls.Add(this.txtCP_RFCOperador, 4, 0);
            this.tableLayoutPanel27.Controls.Add(this.label158, 3, 0);
            this.tableLayoutPanel27.Controls.Add(this.luCP_Operadores, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.label167, 0, 2);
            this.tableLayoutPanel27.Controls.Add(this.txtCP_Licencia, 1, 2);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 4;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(695, 94);
            this.tableLayoutPanel27.TabIndex = 2;
            // 
            // label156
            // 
            this.label156.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label156.AutoSize = true;
            this.label156.ForeColor = System.Drawing.Color.Black;
            this.label156.Location = new System.Drawing.Point(47, 6);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(61, 13);
            this.label156.TabIndex = 128;
            this.label156.Text = "Seleccionar";
            // 
            // label157
            // 
            this.label157.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label157.AutoSize = true;
            this.label157.ForeColor = System.Drawing.Color.Black;
            this.label157.Location = new System.Drawing.Point(64, 32);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(44, 13);
            this.label157.TabIndex = 129;
            this.label157.Text = "Nombre";
            // 
            // txtCP_NombreOperador
            // 
            this.txtCP_NombreOperador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_NombreOperador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel27.SetColumnSpan(this.txtCP_NombreOperador, 4);
            this.txtCP_NombreOperador.Decimales = 0;
            this.txtCP_NombreOperador.ForeColor = System.Drawing.Color.Black;
            this.txtCP_NombreOperador.Location = new System.Drawing.Point(114, 29);
            this.txtCP_NombreOperador.MaxLength = 255;
            this.txtCP_NombreOperador.Name = "txtCP_NombreOperador";
            this.txtCP_NombreOperador.Size = new System.Drawing.Size(559, 21);
            this.txtCP_NombreOperador.TabIndex = 2;
            this.txtCP_NombreOperador.TipoDato = "S";
            this.txtCP_NombreOperador.Valor = "";
            // 
            // txtCP_RFCOperador
            // 
            this.txtCP_RFCOperador.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_RFCOperador.Location = new System.Drawing.Point(504, 3);
            this.txtCP_RFCOperador.Name = "txtCP_RFCOperador";
            this.txtCP_RFCOperador.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_RFCOperador.Size = new System.Drawing.Size(163, 20);
            this.txtCP_RFCOperador.TabIndex = 1;
            // 
            // label158
            // 
            this.label158.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label158.AutoSize = true;
            this.label158.ForeColor = System.Drawing.Color.Black;
            this.label158.Location = new System.Drawing.Point(471, 6);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(27, 13);
            this.label158.TabIndex = 40;
            this.label158.Text = "RFC";
            // 
            // luCP_Operadores
            // 
            this.luCP_Operadores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel27.SetColumnSpan(this.luCP_Operadores, 2);
            this.luCP_Operadores.Location = new System.Drawing.Point(114, 3);
            this.luCP_Operadores.Name = "luCP_Operadores";
            this.luCP_Operadores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_Operadores.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_Operadores.Properties.NullText = "";
            this.luCP_Operadores.Properties.PopupView = this.gridView30;
            this.luCP_Operadores.Size = new System.Drawing.Size(305, 20);
            this.luCP_Operadores.TabIndex = 0;
            this.luCP_Operadores.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_Operadores_QueryPopUp);
            this.luCP_Operadores.EditValueChanged += new System.EventHandler(this.luCP_Operadores_EditValueChanged);
            // 
            // gridView30
            // 
            this.gridView30.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colO_IdOperador,
            this.colO_Codigo,
            this.colO_Nombre});
            this.gridView30.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView30.Name = "gridView30";
            this.gridView30.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView30.OptionsView.ShowGroupPanel = false;
            // 
            // colO_IdOperador
            // 
            this.colO_IdOperador.Caption = "IdOperador";
            this.colO_IdOperador.FieldName = "IdOperador";
            this.colO_IdOperador.Name = "colO_IdOperador";
            // 
            // colO_Codigo
            // 
            this.colO_Codigo.Caption = "Código";
            this.colO_Codigo.FieldName = "Codigo";
            this.colO_Codigo.Name = "colO_Codigo";
            this.colO_Codigo.Visible = true;
            this.colO_Codigo.VisibleIndex = 0;
            // 
            // colO_Nombre
            // 
            this.colO_Nombre.Caption = "Nombre";
            this.colO_Nombre.FieldName = "Nombre";
            this.colO_Nombre.Name = "colO_Nombre";
            this.colO_Nombre.Visible = true;
            this.colO_Nombre.VisibleIndex = 1;
            // 
            // label167
            // 
            this.label167.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label167.AutoSize = true;
            this.label167.ForeColor = System.Drawing.Color.Black;
            this.label167.Location = new System.Drawing.Point(64, 58);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(44, 13);
            this.label167.TabIndex = 121;
            this.label167.Text = "Licencia";
            // 
            // txtCP_Licencia
            // 
            this.txtCP_Licencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCP_Licencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel27.SetColumnSpan(this.txtCP_Licencia, 2);
            this.txtCP_Licencia.Decimales = 0;
            this.txtCP_Licencia.ForeColor = System.Drawing.Color.Black;
            this.txtCP_Licencia.Location = new System.Drawing.Point(114, 55);
            this.txtCP_Licencia.MaxLength = 25;
            this.txtCP_Licencia.Name = "txtCP_Licencia";
            this.txtCP_Licencia.Size = new System.Drawing.Size(305, 21);
            this.txtCP_Licencia.TabIndex = 12;
            this.txtCP_Licencia.TipoDato = "S";
            this.txtCP_Licencia.Valor = "";
            // 
            // ucOperadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucOperadores";
            this.Size = new System.Drawing.Size(708, 135);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_RFCOperador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Operadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private JALRATO.txtBox txtCP_NombreOperador;
        private System.Windows.Forms.Label label167;
        private JALRATO.txtBox txtCP_Licencia;
        private DevExpress.XtraEditors.ButtonEdit txtCP_RFCOperador;
        private System.Windows.Forms.Label label158;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_Operadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView30;
        private DevExpress.XtraGrid.Columns.GridColumn colO_IdOperador;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Nombre;
    }
}
