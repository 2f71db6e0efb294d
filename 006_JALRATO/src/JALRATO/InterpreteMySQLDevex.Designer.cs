namespace JALRATO
{
    partial class InterpreteMySQLDevex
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
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.cmbTablas = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmbCampos = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rbtnEjecuta = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCargaSQL = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGuardaSQL = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnHistoricoSQL = new DevExpress.XtraBars.BarButtonItem();
            this.rbtCalc = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnXLS = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageIicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rgbEsquema = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgbAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgEsquema = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sfdGuardar = new System.Windows.Forms.SaveFileDialog();
            this.ofdAbrir = new System.Windows.Forms.OpenFileDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtResult = new DevExpress.XtraEditors.MemoEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtSQL = new System.Windows.Forms.RichTextBox();
            this.Hoja = new DevExpress.XtraGrid.GridControl();
            this.gvHoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Hoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.cmbTablas,
            this.cmbCampos,
            this.rbtnEjecuta,
            this.rbtnCargaSQL,
            this.rbtnGuardaSQL,
            this.rbtnHistoricoSQL,
            this.rbtCalc,
            this.rbtnXLS,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 10;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageIicio});
            this.RibbonCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(990, 143);
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // cmbTablas
            // 
            this.cmbTablas.Caption = "Tablas";
            this.cmbTablas.Edit = this.repositoryItemComboBox1;
            this.cmbTablas.EditWidth = 200;
            this.cmbTablas.Id = 1;
            this.cmbTablas.Name = "cmbTablas";
            this.cmbTablas.EditValueChanged += new System.EventHandler(this.cmbTablas_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cmbCampos
            // 
            this.cmbCampos.Caption = "Campos";
            this.cmbCampos.Edit = this.repositoryItemComboBox2;
            this.cmbCampos.EditWidth = 200;
            this.cmbCampos.Id = 2;
            this.cmbCampos.Name = "cmbCampos";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // rbtnEjecuta
            // 
            this.rbtnEjecuta.Hint = "Ejecutar";
            this.rbtnEjecuta.Id = 3;
            this.rbtnEjecuta.ImageOptions.Image = global::JALRATO.Properties.Resources.lightning;
            this.rbtnEjecuta.Name = "rbtnEjecuta";
            this.rbtnEjecuta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEjecuta_ItemClick);
            // 
            // rbtnCargaSQL
            // 
            this.rbtnCargaSQL.Hint = "Cargar SQL";
            this.rbtnCargaSQL.Id = 4;
            this.rbtnCargaSQL.ImageOptions.Image = global::JALRATO.Properties.Resources.folder_database;
            this.rbtnCargaSQL.Name = "rbtnCargaSQL";
            this.rbtnCargaSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCargaSQL_ItemClick);
            // 
            // rbtnGuardaSQL
            // 
            this.rbtnGuardaSQL.Hint = "Guardar SQL";
            this.rbtnGuardaSQL.Id = 5;
            this.rbtnGuardaSQL.ImageOptions.Image = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardaSQL.Name = "rbtnGuardaSQL";
            this.rbtnGuardaSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGuardaSQL_ItemClick);
            // 
            // rbtnHistoricoSQL
            // 
            this.rbtnHistoricoSQL.Hint = "Historico SQL";
            this.rbtnHistoricoSQL.Id = 6;
            this.rbtnHistoricoSQL.ImageOptions.Image = global::JALRATO.Properties.Resources.book_open;
            this.rbtnHistoricoSQL.Name = "rbtnHistoricoSQL";
            // 
            // rbtCalc
            // 
            this.rbtCalc.Hint = "Calculadora";
            this.rbtCalc.Id = 7;
            this.rbtCalc.ImageOptions.Image = global::JALRATO.Properties.Resources.calculator1;
            this.rbtCalc.Name = "rbtCalc";
            this.rbtCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtCalc_ItemClick);
            // 
            // rbtnXLS
            // 
            this.rbtnXLS.Hint = "Exportar XLS";
            this.rbtnXLS.Id = 8;
            this.rbtnXLS.ImageOptions.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.Name = "rbtnXLS";
            this.rbtnXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnXLS_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Hint = "Salir";
            this.rbtnSalir.Id = 9;
            this.rbtnSalir.ImageOptions.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageIicio
            // 
            this.rPageIicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgbEsquema,
            this.rgbAcciones});
            this.rPageIicio.Name = "rPageIicio";
            this.rPageIicio.Text = "Interprete de SQL";
            // 
            // rgbEsquema
            // 
            this.rgbEsquema.AllowTextClipping = false;
            this.rgbEsquema.ItemLinks.Add(this.cmbTablas);
            this.rgbEsquema.ItemLinks.Add(this.cmbCampos);
            this.rgbEsquema.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rgbEsquema.Name = "rgbEsquema";
            this.rgbEsquema.ShowCaptionButton = false;
            this.rgbEsquema.Text = "Esquema";
            // 
            // rgbAcciones
            // 
            this.rgbAcciones.AllowTextClipping = false;
            this.rgbAcciones.ItemLinks.Add(this.rbtnEjecuta);
            this.rgbAcciones.ItemLinks.Add(this.rbtnCargaSQL, true);
            this.rgbAcciones.ItemLinks.Add(this.rbtnGuardaSQL, true);
            this.rgbAcciones.ItemLinks.Add(this.rbtCalc, true);
            this.rgbAcciones.ItemLinks.Add(this.rbtnXLS, true);
            this.rgbAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rgbAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rgbAcciones.Name = "rgbAcciones";
            this.rgbAcciones.ShowCaptionButton = false;
            this.rgbAcciones.Text = "Acciones";
            // 
            // rpgEsquema
            // 
            this.rpgEsquema.AllowTextClipping = false;
            this.rpgEsquema.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgEsquema.Name = "rpgEsquema";
            this.rpgEsquema.ShowCaptionButton = false;
            this.rpgEsquema.Text = "Esquema";
            // 
            // sfdGuardar
            // 
            this.sfdGuardar.DefaultExt = "xlsx";
            this.sfdGuardar.Filter = "Libro de Excel|*.xlsx";
            this.sfdGuardar.Title = "Exportar registros a excel";
            // 
            // ofdAbrir
            // 
            this.ofdAbrir.DefaultExt = "sql";
            this.ofdAbrir.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivos|*.*";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtResult);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 523);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(990, 72);
            this.panelControl1.TabIndex = 1;
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Location = new System.Drawing.Point(2, 2);
            this.txtResult.MenuManager = this.RibbonCtrl;
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtResult.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtResult.Properties.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(986, 68);
            this.txtResult.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 143);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel1.Controls.Add(this.txtSQL);
            this.splitContainerControl1.Panel1.MinSize = 50;
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel2.Controls.Add(this.Hoja);
            this.splitContainerControl1.Panel2.MinSize = 200;
            this.splitContainerControl1.Size = new System.Drawing.Size(990, 380);
            this.splitContainerControl1.SplitterPosition = 94;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // txtSQL
            // 
            this.txtSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSQL.Location = new System.Drawing.Point(0, 0);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(986, 90);
            this.txtSQL.TabIndex = 0;
            this.txtSQL.Text = "";
            // 
            // Hoja
            // 
            this.Hoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hoja.Location = new System.Drawing.Point(0, 0);
            this.Hoja.MainView = this.gvHoja;
            this.Hoja.MenuManager = this.RibbonCtrl;
            this.Hoja.Name = "Hoja";
            this.Hoja.Size = new System.Drawing.Size(986, 277);
            this.Hoja.TabIndex = 0;
            this.Hoja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoja});
            // 
            // gvHoja
            // 
            this.gvHoja.GridControl = this.Hoja;
            this.gvHoja.Name = "gvHoja";
            this.gvHoja.OptionsView.ShowGroupPanel = false;
            // 
            // InterpreteMySQLDevex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 595);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "InterpreteMySQLDevex";
            this.Ribbon = this.RibbonCtrl;
            this.Text = "InterpreteMySQLDevex";
            this.Load += new System.EventHandler(this.InterpreteMySQL_Load);
            this.Shown += new System.EventHandler(this.InterpreteMySQLDevex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Hoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageIicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgbEsquema;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEsquema;
        private DevExpress.XtraBars.BarEditItem cmbTablas;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem cmbCampos;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgbAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnEjecuta;
        private DevExpress.XtraBars.BarButtonItem rbtnCargaSQL;
        private DevExpress.XtraBars.BarButtonItem rbtnGuardaSQL;
        private DevExpress.XtraBars.BarButtonItem rbtnHistoricoSQL;
        private DevExpress.XtraBars.BarButtonItem rbtCalc;
        private DevExpress.XtraBars.BarButtonItem rbtnXLS;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        internal System.Windows.Forms.SaveFileDialog sfdGuardar;
        internal System.Windows.Forms.OpenFileDialog ofdAbrir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit txtResult;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.RichTextBox txtSQL;
        private DevExpress.XtraGrid.GridControl Hoja;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoja;
    }
}
