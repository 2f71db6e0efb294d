namespace DrariNex
{
    partial class ucRemolques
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRemolques));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.fPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.label177 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.luCP_TipoRemolque = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label180 = new System.Windows.Forms.Label();
            this.luCP_Remolques = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView29 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colR_IdRemolque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colR_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCP_PlacasRemolque = new JALRATO.txtBox();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
            this.fPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_TipoRemolque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Remolques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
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
            this.fPanel.Size = new System.Drawing.Size(564, 135);
            this.fPanel.TabIndex = 0;
            this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
            this.fPanel.Load += new System.EventHandler(this.fPanel_Load);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel32);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(564, 105);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 5;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.86698F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.71964F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.75544F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.20162F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.456323F));
            this.tableLayoutPanel32.Controls.Add(this.label177, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.label179, 0, 1);
            this.tableLayoutPanel32.Controls.Add(this.luCP_TipoRemolque, 1, 1);
            this.tableLayoutPanel32.Controls.Add(this.label180, 0, 2);
            this.tableLayoutPanel32.Controls.Add(this.luCP_Remolques, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.txtCP_PlacasRemolque, 1, 2);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 4;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(560, 101);
            this.tableLayoutPanel32.TabIndex = 2;
            // 
            // label177
            // 
            this.label177.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(19, 8);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(61, 13);
            this.label177.TabIndex = 174;
            this.label177.Text = "Seleccionar";
            // 
            // label179
            // 
            this.label179.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(6, 38);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(74, 13);
            this.label179.TabIndex = 189;
            this.label179.Text = "Tipo remolque";
            // 
            // luCP_TipoRemolque
            // 
            this.luCP_TipoRemolque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel32.SetColumnSpan(this.luCP_TipoRemolque, 3);
            this.luCP_TipoRemolque.Location = new System.Drawing.Point(86, 35);
            this.luCP_TipoRemolque.Name = "luCP_TipoRemolque";
            this.luCP_TipoRemolque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_TipoRemolque.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_TipoRemolque.Properties.NullText = "";
            this.luCP_TipoRemolque.Properties.PopupView = this.gridView27;
            this.luCP_TipoRemolque.Size = new System.Drawing.Size(455, 20);
            this.luCP_TipoRemolque.TabIndex = 1;
            this.luCP_TipoRemolque.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_Remolques_QueryPopUp);
            this.luCP_TipoRemolque.EditValueChanged += new System.EventHandler(this.luCP_TipoRemolque_EditValueChanged);
            this.luCP_TipoRemolque.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_TipoRemolque_CustomDisplayText);
            // 
            // gridView27
            // 
            this.gridView27.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn47});
            this.gridView27.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView27.Name = "gridView27";
            this.gridView27.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView27.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.Caption = "Clave";
            this.gridColumn46.FieldName = "Clave";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 1;
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.Caption = "Remolque";
            this.gridColumn47.FieldName = "Remolque";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 0;
            // 
            // label180
            // 
            this.label180.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(43, 68);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(37, 13);
            this.label180.TabIndex = 185;
            this.label180.Text = "Placas";
            // 
            // luCP_Remolques
            // 
            this.luCP_Remolques.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel32.SetColumnSpan(this.luCP_Remolques, 2);
            this.luCP_Remolques.Location = new System.Drawing.Point(86, 5);
            this.luCP_Remolques.Name = "luCP_Remolques";
            this.luCP_Remolques.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_Remolques.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_Remolques.Properties.NullText = "";
            this.luCP_Remolques.Properties.PopupView = this.gridView29;
            this.luCP_Remolques.Size = new System.Drawing.Size(281, 20);
            this.luCP_Remolques.TabIndex = 0;
            this.luCP_Remolques.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCP_Remolques_QueryPopUp);
            this.luCP_Remolques.EditValueChanged += new System.EventHandler(this.luCP_Remolques_EditValueChanged);
            // 
            // gridView29
            // 
            this.gridView29.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colR_IdRemolque,
            this.colR_Codigo,
            this.colR_Descripcion});
            this.gridView29.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView29.Name = "gridView29";
            this.gridView29.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView29.OptionsView.ShowGroupPanel = false;
            // 
            // colR_IdRemolque
            // 
            this.colR_IdRemolque.Caption = "IdRemolque";
            this.colR_IdRemolque.FieldName = "IdRemolque";
            this.colR_IdRemolque.Name = "colR_IdRemolque";
            // 
            // colR_Codigo
            // 
            this.colR_Codigo.Caption = "Código";
            this.colR_Codigo.FieldName = "Codigo";
            this.colR_Codigo.Name = "colR_Codigo";
            this.colR_Codigo.Visible = true;
            this.colR_Codigo.VisibleIndex = 0;
            // 
            // colR_Descripcion
            // 
            this.colR_Descripcion.Caption = "Descripción";
            this.colR_Descripcion.FieldName = "Descripcion";
            this.colR_Descripcion.Name = "colR_Descripcion";
            this.colR_Descripcion.Visible = true;
            this.colR_Descripcion.VisibleIndex = 1;
            // 
            // txtCP_PlacasRemolque
            // 
            this.txtCP_PlacasRemolque.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_PlacasRemolque.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_PlacasRemolque.Decimales = 0;
            this.txtCP_PlacasRemolque.Location = new System.Drawing.Point(86, 64);
            this.txtCP_PlacasRemolque.MaxLength = 15;
            this.txtCP_PlacasRemolque.Name = "txtCP_PlacasRemolque";
            this.txtCP_PlacasRemolque.Size = new System.Drawing.Size(135, 21);
            this.txtCP_PlacasRemolque.TabIndex = 2;
            this.txtCP_PlacasRemolque.TipoDato = "S";
            this.txtCP_PlacasRemolque.Valor = "";
            // 
            // ucRemolques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fPanel);
            this.Name = "ucRemolques";
            this.Size = new System.Drawing.Size(569, 145);
            ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
            this.fPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_TipoRemolque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Remolques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.FlyoutPanel fPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label179;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_TipoRemolque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private JALRATO.txtBox txtCP_PlacasRemolque;
        private System.Windows.Forms.Label label180;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_Remolques;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView29;
        private DevExpress.XtraGrid.Columns.GridColumn colR_IdRemolque;
        private DevExpress.XtraGrid.Columns.GridColumn colR_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colR_Descripcion;
    }
}
