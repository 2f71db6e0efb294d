/*
 * Designer half of the Roles form. It lays out a ribbon with Aceptar, Cancelar, Copiar permisos
 * and Salir above a two-column table. One column holds the description box and the grid of the
 * role's users with its navigator, and the other holds the permission tree with its expand,
 * collapse, mark and unmark buttons. InitializeComponent also wires every event handler that the
 * other half of the class implements.
 */
namespace DrariNex.Capturas
{
    partial class Roles
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Roles));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbMiembros = new System.Windows.Forms.GroupBox();
            this.NavegaLista = new System.Windows.Forms.BindingNavigator(this.components);
            this.EnlaceLista = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.gbDescripcion = new System.Windows.Forms.GroupBox();
            this.txtDescripcion = new JALRATO.txtBox();
            this.tlPermisos = new DevExpress.XtraTreeList.TreeList();
            this.nMenu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.nAltas = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkAltas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.nBajas = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkBajas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.nCambios = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkCambios = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.nConsulta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkConsulta = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.nAcceso = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnCopiarPermisos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnDesmarca = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcar = new DevExpress.XtraEditors.SimpleButton();
            this.btnContrae = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbMiembros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavegaLista)).BeginInit();
            this.NavegaLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnlaceLista)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.gbDescripcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCambios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlPermisos, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.66234F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.33766F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(914, 311);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(50)))), ((int)(((byte)(63)))));
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.btnContrae);
            this.panel1.Controls.Add(this.btnMarcar);
            this.panel1.Controls.Add(this.btnDesmarca);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(458, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(453, 38);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Permisos";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(50)))), ((int)(((byte)(63)))));
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(452, 38);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "General";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbMiembros);
            this.panel3.Controls.Add(this.gbDescripcion);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(6, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(446, 258);
            this.panel3.TabIndex = 0;
            // 
            // gbMiembros
            // 
            this.gbMiembros.Controls.Add(this.NavegaLista);
            this.gbMiembros.Controls.Add(this.tableLayoutPanel2);
            this.gbMiembros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMiembros.Location = new System.Drawing.Point(0, 60);
            this.gbMiembros.Name = "gbMiembros";
            this.gbMiembros.Size = new System.Drawing.Size(446, 198);
            this.gbMiembros.TabIndex = 2;
            this.gbMiembros.TabStop = false;
            this.gbMiembros.Text = "Usuarios";
            // 
            // NavegaLista
            // 
            this.NavegaLista.AddNewItem = null;
            this.NavegaLista.BindingSource = this.EnlaceLista;
            this.NavegaLista.CountItem = this.toolStripLabel1;
            this.NavegaLista.DeleteItem = null;
            this.NavegaLista.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator3});
            this.NavegaLista.Location = new System.Drawing.Point(3, 17);
            this.NavegaLista.MoveFirstItem = this.toolStripButton3;
            this.NavegaLista.MoveLastItem = this.toolStripButton6;
            this.NavegaLista.MoveNextItem = this.toolStripButton5;
            this.NavegaLista.MovePreviousItem = this.toolStripButton4;
            this.NavegaLista.Name = "NavegaLista";
            this.NavegaLista.PositionItem = this.toolStripTextBox1;
            this.NavegaLista.Size = new System.Drawing.Size(440, 25);
            this.NavegaLista.TabIndex = 19;
            this.NavegaLista.Text = "bindingNavigator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel1.Text = "de {0}";
            this.toolStripLabel1.ToolTipText = "Total number of items";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Move first";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Move previous";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Current position";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Move next";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Move last";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgvLista, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(440, 178);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(3, 3);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.Size = new System.Drawing.Size(434, 354);
            this.dgvLista.TabIndex = 18;
            // 
            // gbDescripcion
            // 
            this.gbDescripcion.Controls.Add(this.txtDescripcion);
            this.gbDescripcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDescripcion.Location = new System.Drawing.Point(0, 0);
            this.gbDescripcion.Name = "gbDescripcion";
            this.gbDescripcion.Size = new System.Drawing.Size(446, 60);
            this.gbDescripcion.TabIndex = 0;
            this.gbDescripcion.TabStop = false;
            this.gbDescripcion.Text = "Descripción";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Decimales = 0;
            this.txtDescripcion.Location = new System.Drawing.Point(16, 23);
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(411, 21);
            this.txtDescripcion.TabIndex = 0;
            this.txtDescripcion.TipoDato = "S";
            this.txtDescripcion.Valor = "";
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
            // 
            // tlPermisos
            // 
            this.tlPermisos.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nMenu,
            this.nAltas,
            this.nBajas,
            this.nCambios,
            this.nConsulta,
            this.nAcceso});
            this.tlPermisos.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlPermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPermisos.KeyFieldName = "IdMenu";
            this.tlPermisos.Location = new System.Drawing.Point(461, 47);
            this.tlPermisos.Name = "tlPermisos";
            this.tlPermisos.OptionsView.BestFitNodes = DevExpress.XtraTreeList.TreeListBestFitNodes.Display;
            this.tlPermisos.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlPermisos.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.tlPermisos.ParentFieldName = "ParentId";
            this.tlPermisos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAltas,
            this.chkBajas,
            this.chkCambios,
            this.chkConsulta});
            this.tlPermisos.Size = new System.Drawing.Size(447, 258);
            this.tlPermisos.TabIndex = 7;
            this.tlPermisos.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tlPermisos_CustomNodeCellEdit);
            this.tlPermisos.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tlPermisos_NodeCellStyle);
            this.tlPermisos.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tlPermisos_BeforeCheckNode);
            this.tlPermisos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tlPermisos_ShowingEditor);
            // 
            // nMenu
            // 
            this.nMenu.AppearanceHeader.Options.UseTextOptions = true;
            this.nMenu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nMenu.Caption = "Menú";
            this.nMenu.FieldName = "Menu";
            this.nMenu.MinWidth = 52;
            this.nMenu.Name = "nMenu";
            this.nMenu.Visible = true;
            this.nMenu.VisibleIndex = 0;
            this.nMenu.Width = 205;
            // 
            // nAltas
            // 
            this.nAltas.AppearanceHeader.Options.UseTextOptions = true;
            this.nAltas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nAltas.Caption = "Altas";
            this.nAltas.ColumnEdit = this.chkAltas;
            this.nAltas.FieldName = "Altas";
            this.nAltas.Name = "nAltas";
            this.nAltas.Visible = true;
            this.nAltas.VisibleIndex = 1;
            this.nAltas.Width = 55;
            // 
            // chkAltas
            // 
            this.chkAltas.AutoHeight = false;
            this.chkAltas.Name = "chkAltas";
            // 
            // nBajas
            // 
            this.nBajas.AppearanceHeader.Options.UseTextOptions = true;
            this.nBajas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nBajas.Caption = "Bajas";
            this.nBajas.ColumnEdit = this.chkBajas;
            this.nBajas.FieldName = "Bajas";
            this.nBajas.Name = "nBajas";
            this.nBajas.Visible = true;
            this.nBajas.VisibleIndex = 2;
            this.nBajas.Width = 55;
            // 
            // chkBajas
            // 
            this.chkBajas.AutoHeight = false;
            this.chkBajas.Name = "chkBajas";
            // 
            // nCambios
            // 
            this.nCambios.AppearanceHeader.Options.UseTextOptions = true;
            this.nCambios.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nCambios.Caption = "Cambios";
            this.nCambios.ColumnEdit = this.chkCambios;
            this.nCambios.FieldName = "Cambios";
            this.nCambios.Name = "nCambios";
            this.nCambios.Visible = true;
            this.nCambios.VisibleIndex = 3;
            this.nCambios.Width = 56;
            // 
            // chkCambios
            // 
            this.chkCambios.AutoHeight = false;
            this.chkCambios.Name = "chkCambios";
            // 
            // nConsulta
            // 
            this.nConsulta.AppearanceHeader.Options.UseTextOptions = true;
            this.nConsulta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nConsulta.Caption = "Consulta";
            this.nConsulta.ColumnEdit = this.chkConsulta;
            this.nConsulta.FieldName = "Consulta";
            this.nConsulta.Name = "nConsulta";
            this.nConsulta.Visible = true;
            this.nConsulta.VisibleIndex = 4;
            this.nConsulta.Width = 56;
            // 
            // chkConsulta
            // 
            this.chkConsulta.AutoHeight = false;
            this.chkConsulta.Name = "chkConsulta";
            // 
            // nAcceso
            // 
            this.nAcceso.Caption = "Acceso";
            this.nAcceso.FieldName = "Acceso";
            this.nAcceso.Name = "nAcceso";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnCopiarPermisos,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 5;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(914, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnCopiarPermisos
            // 
            this.rbtnCopiarPermisos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCopiarPermisos.Caption = "Copiar permisos";
            this.rbtnCopiarPermisos.Id = 1;
            this.rbtnCopiarPermisos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiarPermisos.ImageOptions.SvgImage")));
            this.rbtnCopiarPermisos.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCopiarPermisos.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCopiarPermisos.Name = "rbtnCopiarPermisos";
            this.rbtnCopiarPermisos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiarPermisos_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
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
            this.rbtnCancelar.Id = 3;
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
            this.rbtnSalir.Id = 4;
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
            this.rPageInicio.Text = "Roles";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCopiarPermisos, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 469);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(914, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // btnDesmarca
            // 
            this.btnDesmarca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDesmarca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDesmarca.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDesmarca.ImageOptions.SvgImage")));
            this.btnDesmarca.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnDesmarca.Location = new System.Drawing.Point(410, 4);
            this.btnDesmarca.Name = "btnDesmarca";
            this.btnDesmarca.Size = new System.Drawing.Size(40, 30);
            this.btnDesmarca.TabIndex = 5;
            this.btnDesmarca.ToolTip = "Desmarcar todos los permisos";
            this.btnDesmarca.Click += new System.EventHandler(this.btnDesmarca_Click);
            // 
            // btnMarcar
            // 
            this.btnMarcar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMarcar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMarcar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage2")));
            this.btnMarcar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnMarcar.Location = new System.Drawing.Point(367, 4);
            this.btnMarcar.Name = "btnMarcar";
            this.btnMarcar.Size = new System.Drawing.Size(40, 30);
            this.btnMarcar.TabIndex = 6;
            this.btnMarcar.ToolTip = "Seleccionar todos los permisos";
            this.btnMarcar.Click += new System.EventHandler(this.btnSeleccionaTodo_Click);
            // 
            // btnContrae
            // 
            this.btnContrae.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnContrae.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnContrae.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage1")));
            this.btnContrae.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnContrae.Location = new System.Drawing.Point(324, 4);
            this.btnContrae.Name = "btnContrae";
            this.btnContrae.Size = new System.Drawing.Size(40, 30);
            this.btnContrae.TabIndex = 7;
            this.btnContrae.ToolTip = "Colapsar todos los nodos";
            this.btnContrae.Click += new System.EventHandler(this.btnContrae_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.simpleButton1.Location = new System.Drawing.Point(281, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(40, 30);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.ToolTip = "Expandir todos los nodoa";
            this.simpleButton1.Click += new System.EventHandler(this.btnExpande_Click);
            // 
            // Roles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 493);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Roles";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Maestra";
            this.Load += new System.EventHandler(this.Roles_Load);
            this.Resize += new System.EventHandler(this.Roles_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.gbMiembros.ResumeLayout(false);
            this.gbMiembros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavegaLista)).EndInit();
            this.NavegaLista.ResumeLayout(false);
            this.NavegaLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnlaceLista)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.gbDescripcion.ResumeLayout(false);
            this.gbDescripcion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCambios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbMiembros;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.GroupBox gbDescripcion;
        /// <summary>
        /// Turns input to upper case, holds at most 100 characters and has its Validating event
        /// wired to the empty and duplicate checks.
        /// </summary>
        private JALRATO.txtBox txtDescripcion;
        /// <summary>
        /// Builds its hierarchy from the flat list through KeyFieldName IdMenu and ParentFieldName
        /// ParentId and shows node check boxes; its column FieldName values must match the per
        /// properties.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlPermisos;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nAltas;
        /// <summary>
        /// Designer editor for the Altas column; CustomNodeCellEdit replaces it cell by cell with
        /// item or chk wherever the menu has a row in _dtMenus, and the same holds for the other
        /// three check editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAltas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nBajas;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBajas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nCambios;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCambios;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nConsulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkConsulta;
        /// <summary>
        /// Bound to Acceso but never made visible; AsignaPermisos reads it to set each node's
        /// check.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn nAcceso;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Filled with the role's users by CargarDatos; NavegaLista pages through it and dgvLista
        /// shows it.
        /// </summary>
        private System.Windows.Forms.BindingSource EnlaceLista;
        private System.Windows.Forms.BindingNavigator NavegaLista;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarPermisos;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraEditors.SimpleButton btnDesmarca;
        /// <summary>
        /// Expand button, wired to btnExpande_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnContrae;
        private DevExpress.XtraEditors.SimpleButton btnMarcar;
    }
}
