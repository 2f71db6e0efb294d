namespace RalnoNor
{
  partial class ucDescargaXPeriodo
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDescargaXPeriodo));
      DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
      this.fPanel = new DevExpress.Utils.FlyoutPanel();
      this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.dtFechaIni = new System.Windows.Forms.DateTimePicker();
      this.dtFechaFin = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
      ((System.ComponentModel.ISupportInitialize)(this.fPanel)).BeginInit();
      this.fPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
      this.flyoutPanelControl1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // fPanel
      // 
      this.fPanel.Controls.Add(this.flyoutPanelControl1);
      this.fPanel.Location = new System.Drawing.Point(3, 3);
      this.fPanel.Name = "fPanel";
      this.fPanel.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.fPanel.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
      buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
      buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
      buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
      buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
      this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "Aceptar", -1, false),
            new DevExpress.Utils.PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "Cancelar", -1, false)});
      this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
      this.fPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
      this.fPanel.Size = new System.Drawing.Size(356, 97);
      this.fPanel.TabIndex = 0;
      this.fPanel.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
      // 
      // flyoutPanelControl1
      // 
      this.flyoutPanelControl1.Controls.Add(this.tableLayoutPanel1);
      this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
      this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
      this.flyoutPanelControl1.Name = "flyoutPanelControl1";
      this.flyoutPanelControl1.Size = new System.Drawing.Size(356, 67);
      this.flyoutPanelControl1.TabIndex = 0;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
      this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.dtFechaIni, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.dtFechaFin, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(352, 63);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(13, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(64, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Fecha inicial";
      // 
      // dtFechaIni
      // 
      this.dtFechaIni.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.dtFechaIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtFechaIni.Location = new System.Drawing.Point(83, 21);
      this.dtFechaIni.Name = "dtFechaIni";
      this.dtFechaIni.Size = new System.Drawing.Size(86, 21);
      this.dtFechaIni.TabIndex = 2;
      // 
      // dtFechaFin
      // 
      this.dtFechaFin.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.dtFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtFechaFin.Location = new System.Drawing.Point(243, 21);
      this.dtFechaFin.Name = "dtFechaFin";
      this.dtFechaFin.Size = new System.Drawing.Size(82, 21);
      this.dtFechaFin.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(178, 25);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(59, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "Fecha final";
      // 
      // ucDescargaXPeriodo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.fPanel);
      this.Name = "ucDescargaXPeriodo";
      this.Size = new System.Drawing.Size(362, 107);
      ((System.ComponentModel.ISupportInitialize)(this.fPanel)).EndInit();
      this.fPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
      this.flyoutPanelControl1.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    private DevExpress.Utils.FlyoutPanel fPanel;
    private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DateTimePicker dtFechaIni;
    private System.Windows.Forms.DateTimePicker dtFechaFin;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
  }
}
