using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JALRATO
{
    partial class InterpreteMySQL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALRATO.InterpreteMySQL));
            this.rbnMenu = new System.Windows.Forms.Ribbon();
            this.tabInicio = new System.Windows.Forms.RibbonTab();
            this.rpNavegacion = new System.Windows.Forms.RibbonPanel();
            this.rbtnInicio = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnSiguiente = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnAnterior = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnFinal = new System.Windows.Forms.RibbonButton();
            this.rpTabla = new System.Windows.Forms.RibbonPanel();
            this.rhTablas = new System.Windows.Forms.RibbonHost();
            this.cmbTablas = new System.Windows.Forms.ComboBox();
            this.rpCampos = new System.Windows.Forms.RibbonPanel();
            this.rhCampos = new System.Windows.Forms.RibbonHost();
            this.cmbCampos = new System.Windows.Forms.ComboBox();
            this.rpAcciones = new System.Windows.Forms.RibbonPanel();
            this.rbtnEjecuta = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnCargaSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnGuardaSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnHistoricoSQL = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
            this.rbtCalculadora = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnXLS = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnSalir = new System.Windows.Forms.RibbonButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.rtxtSQL = new System.Windows.Forms.RichTextBox();
            this.PQueries = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HojaTab1 = new DevExpress.XtraGrid.GridControl();
            this.gvHoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlHistorico = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.txtHistorico = new System.Windows.Forms.RichTextBox();
            this.sfdGuardar = new System.Windows.Forms.SaveFileDialog();
            this.ofdAbrir = new System.Windows.Forms.OpenFileDialog();
            this.PQueries.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HojaTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).BeginInit();
            this.pnlHistorico.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnMenu
            // 
            this.rbnMenu.CaptionBarVisible = false;
            this.rbnMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rbnMenu.Location = new System.Drawing.Point(0, 0);
            this.rbnMenu.Minimized = false;
            this.rbnMenu.Name = "rbnMenu";
            // 
            // 
            // 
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
            this.rbnMenu.Size = new System.Drawing.Size(934, 95);
            this.rbnMenu.TabIndex = 1;
            this.rbnMenu.Tabs.Add(this.tabInicio);
            this.rbnMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.rbnMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
            // 
            // tabInicio
            // 
            this.tabInicio.Panels.Add(this.rpNavegacion);
            this.tabInicio.Panels.Add(this.rpTabla);
            this.tabInicio.Panels.Add(this.rpCampos);
            this.tabInicio.Panels.Add(this.rpAcciones);
            this.tabInicio.Text = "Interprete SQL";
            // 
            // rpNavegacion
            // 
            this.rpNavegacion.ButtonMoreEnabled = false;
            this.rpNavegacion.ButtonMoreVisible = false;
            this.rpNavegacion.Items.Add(this.rbtnInicio);
            this.rpNavegacion.Items.Add(this.ribbonSeparator1);
            this.rpNavegacion.Items.Add(this.rbtnSiguiente);
            this.rpNavegacion.Items.Add(this.ribbonSeparator2);
            this.rpNavegacion.Items.Add(this.rbtnAnterior);
            this.rpNavegacion.Items.Add(this.ribbonSeparator3);
            this.rpNavegacion.Items.Add(this.rbtnFinal);
            this.rpNavegacion.Text = "Navegación";
            // 
            // rbtnInicio
            // 
            this.rbtnInicio.Image = global::JALRATO.Properties.Resources.bullet_arrow_top;
            this.rbtnInicio.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnInicio.SmallImage")));
            this.rbtnInicio.Text = "";
            this.rbtnInicio.ToolTip = "Inicio";
            this.rbtnInicio.Click += new System.EventHandler(this.rbtnInicio_Click);
            // 
            // rbtnSiguiente
            // 
            this.rbtnSiguiente.Image = global::JALRATO.Properties.Resources.bullet_arrow_down;
            this.rbtnSiguiente.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnSiguiente.SmallImage")));
            this.rbtnSiguiente.Text = "";
            this.rbtnSiguiente.ToolTip = "Siguiente";
            this.rbtnSiguiente.Click += new System.EventHandler(this.rbtnSiguiente_Click);
            // 
            // rbtnAnterior
            // 
            this.rbtnAnterior.Image = global::JALRATO.Properties.Resources.bullet_arrow_up;
            this.rbtnAnterior.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnAnterior.SmallImage")));
            this.rbtnAnterior.Text = "";
            this.rbtnAnterior.ToolTip = "Anterior";
            this.rbtnAnterior.Click += new System.EventHandler(this.rbtnAnterior_Click);
            // 
            // rbtnFinal
            // 
            this.rbtnFinal.Image = global::JALRATO.Properties.Resources.bullet_arrow_bottom;
            this.rbtnFinal.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnFinal.SmallImage")));
            this.rbtnFinal.Text = "";
            this.rbtnFinal.ToolTip = "Final";
            this.rbtnFinal.Click += new System.EventHandler(this.rbtnFinal_Click);
            // 
            // rpTabla
            // 
            this.rpTabla.ButtonMoreEnabled = false;
            this.rpTabla.ButtonMoreVisible = false;
            this.rpTabla.Items.Add(this.rhTablas);
            this.rpTabla.Text = "Tablas";
            // 
            // rhTablas
            // 
            this.rhTablas.HostedControl = this.cmbTablas;
            // 
            // cmbTablas
            // 
            this.cmbTablas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTablas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTablas.FormattingEnabled = true;
            this.cmbTablas.Location = new System.Drawing.Point(577, 41);
            this.cmbTablas.Name = "cmbTablas";
            this.cmbTablas.Size = new System.Drawing.Size(187, 21);
            this.cmbTablas.TabIndex = 7;
            this.cmbTablas.SelectedIndexChanged += new System.EventHandler(this.cmbTablas_SelectedIndexChanged);
            // 
            // rpCampos
            // 
            this.rpCampos.ButtonMoreEnabled = false;
            this.rpCampos.ButtonMoreVisible = false;
            this.rpCampos.Items.Add(this.rhCampos);
            this.rpCampos.Text = "Campos";
            // 
            // rhCampos
            // 
            this.rhCampos.HostedControl = this.cmbCampos;
            this.rhCampos.Text = "rhCampos";
            // 
            // cmbCampos
            // 
            this.cmbCampos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCampos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCampos.FormattingEnabled = true;
            this.cmbCampos.Location = new System.Drawing.Point(577, 68);
            this.cmbCampos.Name = "cmbCampos";
            this.cmbCampos.Size = new System.Drawing.Size(187, 21);
            this.cmbCampos.TabIndex = 8;
            // 
            // rpAcciones
            // 
            this.rpAcciones.ButtonMoreEnabled = false;
            this.rpAcciones.ButtonMoreVisible = false;
            this.rpAcciones.Items.Add(this.rbtnEjecuta);
            this.rpAcciones.Items.Add(this.ribbonSeparator4);
            this.rpAcciones.Items.Add(this.rbtnCargaSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator5);
            this.rpAcciones.Items.Add(this.rbtnGuardaSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator6);
            this.rpAcciones.Items.Add(this.rbtnHistoricoSQL);
            this.rpAcciones.Items.Add(this.ribbonSeparator7);
            this.rpAcciones.Items.Add(this.rbtCalculadora);
            this.rpAcciones.Items.Add(this.ribbonSeparator8);
            this.rpAcciones.Items.Add(this.rbtnXLS);
            this.rpAcciones.Items.Add(this.ribbonSeparator9);
            this.rpAcciones.Items.Add(this.rbtnSalir);
            this.rpAcciones.Text = "Acciones";
            // 
            // rbtnEjecuta
            // 
            this.rbtnEjecuta.Image = global::JALRATO.Properties.Resources.lightning;
            this.rbtnEjecuta.SmallImage = global::JALRATO.Properties.Resources.lightning;
            this.rbtnEjecuta.Text = "";
            this.rbtnEjecuta.ToolTip = "Ejecutar SQL";
            this.rbtnEjecuta.Click += new System.EventHandler(this.rbtnEjecuta_Click);
            // 
            // rbtnCargaSQL
            // 
            this.rbtnCargaSQL.Image = global::JALRATO.Properties.Resources.folder_database;
            this.rbtnCargaSQL.SmallImage = global::JALRATO.Properties.Resources.folder_database;
            this.rbtnCargaSQL.Text = "";
            this.rbtnCargaSQL.ToolTip = "Carga SQL";
            this.rbtnCargaSQL.Click += new System.EventHandler(this.rbtnCargaSQL_Click);
            // 
            // rbtnGuardaSQL
            // 
            this.rbtnGuardaSQL.Image = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardaSQL.SmallImage = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardaSQL.Text = "";
            this.rbtnGuardaSQL.ToolTip = "Guarda SQL";
            this.rbtnGuardaSQL.Click += new System.EventHandler(this.rbtnGuardaSQL_Click);
            // 
            // rbtnHistoricoSQL
            // 
            this.rbtnHistoricoSQL.Image = global::JALRATO.Properties.Resources.book_open;
            this.rbtnHistoricoSQL.SmallImage = global::JALRATO.Properties.Resources.book_open;
            this.rbtnHistoricoSQL.Text = "";
            this.rbtnHistoricoSQL.ToolTip = "Histórico SQL";
            this.rbtnHistoricoSQL.Click += new System.EventHandler(this.rbtnHistoricoSQL_Click);
            // 
            // rbtCalculadora
            // 
            this.rbtCalculadora.Image = global::JALRATO.Properties.Resources.calculator1;
            this.rbtCalculadora.SmallImage = global::JALRATO.Properties.Resources.calculator1;
            this.rbtCalculadora.Text = "";
            this.rbtCalculadora.ToolTip = "Calculadora";
            this.rbtCalculadora.Click += new System.EventHandler(this.rbtCalculadora_Click);
            // 
            // rbtnXLS
            // 
            this.rbtnXLS.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.SmallImage = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.Text = "";
            this.rbtnXLS.ToolTip = "Exportar XLS";
            this.rbtnXLS.Click += new System.EventHandler(this.rbtnXLS_Click);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.SmallImage = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Text = "";
            this.rbtnSalir.ToolTip = "Salir";
            this.rbtnSalir.Click += new System.EventHandler(this.rbtnSalir_Click);
            // 
            // rtxtSQL
            // 
            this.rtxtSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtxtSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rtxtSQL.Location = new System.Drawing.Point(0, 95);
            this.rtxtSQL.Name = "rtxtSQL";
            this.rtxtSQL.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtxtSQL.Size = new System.Drawing.Size(934, 127);
            this.rtxtSQL.TabIndex = 5;
            this.rtxtSQL.Text = "";
            // 
            // PQueries
            // 
            this.PQueries.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.PQueries.Controls.Add(this.TabPage1);
            this.PQueries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PQueries.Location = new System.Drawing.Point(0, 222);
            this.PQueries.Name = "PQueries";
            this.PQueries.SelectedIndex = 0;
            this.PQueries.Size = new System.Drawing.Size(934, 271);
            this.PQueries.TabIndex = 6;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.gridControl1);
            this.TabPage1.Controls.Add(this.HojaTab1);
            this.TabPage1.Location = new System.Drawing.Point(4, 4);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(926, 245);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "TabPage1";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(920, 239);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // HojaTab1
            // 
            this.HojaTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HojaTab1.Location = new System.Drawing.Point(3, 3);
            this.HojaTab1.MainView = this.gvHoja;
            this.HojaTab1.Name = "HojaTab1";
            this.HojaTab1.Size = new System.Drawing.Size(920, 239);
            this.HojaTab1.TabIndex = 0;
            this.HojaTab1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoja});
            // 
            // gvHoja
            // 
            this.gvHoja.GridControl = this.HojaTab1;
            this.gvHoja.Name = "gvHoja";
            this.gvHoja.OptionsBehavior.Editable = false;
            // 
            // pnlHistorico
            // 
            this.pnlHistorico.AutoSize = true;
            this.pnlHistorico.Controls.Add(this.button1);
            this.pnlHistorico.Controls.Add(this.txtHistorico);
            this.pnlHistorico.Location = new System.Drawing.Point(255, 164);
            this.pnlHistorico.Name = "pnlHistorico";
            this.pnlHistorico.Size = new System.Drawing.Size(801, 239);
            this.pnlHistorico.TabIndex = 7;
            this.pnlHistorico.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = global::JALRATO.Properties.Resources.door_out;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(731, 205);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Cerrar";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtHistorico.Location = new System.Drawing.Point(0, 0);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(801, 201);
            this.txtHistorico.TabIndex = 0;
            this.txtHistorico.Text = "";
            // 
            // sfdGuardar
            // 
            this.sfdGuardar.DefaultExt = "sql";
            this.sfdGuardar.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivo|*.*";
            this.sfdGuardar.Title = "Exportar registros a excel";
            // 
            // ofdAbrir
            // 
            this.ofdAbrir.DefaultExt = "sql";
            this.ofdAbrir.Filter = "Archivos SQL|*.sql|Archivos de texto|*.txt|Todos los archivos|*.*";
            // 
            // InterpreteMySQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 493);
            this.Controls.Add(this.cmbCampos);
            this.Controls.Add(this.cmbTablas);
            this.Controls.Add(this.PQueries);
            this.Controls.Add(this.rtxtSQL);
            this.Controls.Add(this.rbnMenu);
            this.Controls.Add(this.pnlHistorico);
            this.Name = "InterpreteMySQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interprete SQL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.InterpreteMySQL_Load);
            this.Resize += new System.EventHandler(this.InterpreteMySQL_Resize);
            this.PQueries.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HojaTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoja)).EndInit();
            this.pnlHistorico.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Ribbon rbnMenu;
        private System.Windows.Forms.RibbonTab tabInicio;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.RibbonPanel rpNavegacion;
        private System.Windows.Forms.RibbonButton rbtnInicio;
        private System.Windows.Forms.RibbonButton rbtnSiguiente;
        private System.Windows.Forms.RibbonButton rbtnAnterior;
        private System.Windows.Forms.RibbonButton rbtnFinal;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator1;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator2;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator3;
        private System.Windows.Forms.RibbonPanel rpTabla;
        private System.Windows.Forms.RibbonPanel rpCampos;
        private System.Windows.Forms.RibbonPanel rpAcciones;
        private System.Windows.Forms.RibbonButton rbtnEjecuta;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator4;
        private System.Windows.Forms.RibbonButton rbtnCargaSQL;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator5;
        private System.Windows.Forms.RibbonButton rbtnGuardaSQL;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator6;
        private System.Windows.Forms.RibbonButton rbtnHistoricoSQL;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator7;
        private System.Windows.Forms.RibbonButton rbtCalculadora;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator8;
        private System.Windows.Forms.RibbonButton rbtnXLS;
        private System.Windows.Forms.RibbonSeparator ribbonSeparator9;
        private System.Windows.Forms.RibbonButton rbtnSalir;
        internal System.Windows.Forms.RichTextBox rtxtSQL;
        internal System.Windows.Forms.TabControl PQueries;
        private System.Windows.Forms.RibbonHost rhTablas;
        private System.Windows.Forms.ComboBox cmbTablas;
        private System.Windows.Forms.RibbonHost rhCampos;
        private System.Windows.Forms.ComboBox cmbCampos;
        internal System.Windows.Forms.SaveFileDialog sfdGuardar;
        internal System.Windows.Forms.OpenFileDialog ofdAbrir;
        private System.Windows.Forms.Panel pnlHistorico;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox txtHistorico;
        internal System.Windows.Forms.TabPage TabPage1;
        private DevExpress.XtraGrid.GridControl HojaTab1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoja;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
