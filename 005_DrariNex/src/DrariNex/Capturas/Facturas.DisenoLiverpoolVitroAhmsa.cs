/*
 * Lays out the Liverpool, Vitro, AHMSA and Mabe addenda pages, setting grid cells, input lengths,
 * uppercase entry, combo defaults and Validating handlers.
 */
namespace DrariNex.Capturas
{
	public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        /// <summary>
        /// Read-only fields here also set TabStop false, so tabbing skips them.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label76.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.label76, 4);
            this.label76.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label76.Location = new System.Drawing.Point(3, 2);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(843, 20);
            this.label76.TabIndex = 191;
            this.label76.Text = "Addenda Liverpool";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(74, 108);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(39, 13);
            this.label41.TabIndex = 14;
            this.label41.Text = "Pedido";
            this.txtLiv_Pedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_Pedido.Location = new System.Drawing.Point(119, 105);
            this.txtLiv_Pedido.Name = "txtLiv_Pedido";
            this.txtLiv_Pedido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_Pedido.Properties.MaxLength = 20;
            this.txtLiv_Pedido.Size = new System.Drawing.Size(309, 20);
            this.txtLiv_Pedido.TabIndex = 3;
            this.txtLiv_Pedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtLiv_Pedido_Validating);
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(56, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(57, 13);
            this.label39.TabIndex = 8;
            this.label39.Text = "Proveedor";
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(522, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(22, 13);
            this.label38.TabIndex = 9;
            this.label38.Text = "Gln";
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(37, 78);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 13);
            this.label37.TabIndex = 10;
            this.label37.Text = "Departamento";
            this.txtLiv_Gln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_Gln.Location = new System.Drawing.Point(550, 45);
            this.txtLiv_Gln.Name = "txtLiv_Gln";
            this.txtLiv_Gln.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_Gln.Properties.MaxLength = 13;
            this.txtLiv_Gln.Properties.ReadOnly = true;
            this.txtLiv_Gln.Size = new System.Drawing.Size(296, 20);
            this.txtLiv_Gln.TabIndex = 1;
            this.txtLiv_Gln.TabStop = false;
            this.txtLiv_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_Proveedor.Location = new System.Drawing.Point(119, 45);
            this.txtLiv_Proveedor.Name = "txtLiv_Proveedor";
            this.txtLiv_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_Proveedor.Properties.MaxLength = 35;
            this.txtLiv_Proveedor.Properties.ReadOnly = true;
            this.txtLiv_Proveedor.Size = new System.Drawing.Size(309, 20);
            this.txtLiv_Proveedor.TabIndex = 0;
            this.txtLiv_Proveedor.TabStop = false;
            this.txtLiv_Departamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_Departamento.Location = new System.Drawing.Point(119, 75);
            this.txtLiv_Departamento.Name = "txtLiv_Departamento";
            this.txtLiv_Departamento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_Departamento.Properties.MaxLength = 40;
            this.txtLiv_Departamento.Properties.ReadOnly = true;
            this.txtLiv_Departamento.Size = new System.Drawing.Size(309, 20);
            this.txtLiv_Departamento.TabIndex = 2;
            this.txtLiv_Departamento.TabStop = false;
            this.txtLiv_Remision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_Remision.Location = new System.Drawing.Point(119, 135);
            this.txtLiv_Remision.Name = "txtLiv_Remision";
            this.txtLiv_Remision.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_Remision.Properties.MaxLength = 20;
            this.txtLiv_Remision.Size = new System.Drawing.Size(309, 20);
            this.txtLiv_Remision.TabIndex = 5;
            this.txtLiv_Remision.Validating += new System.ComponentModel.CancelEventHandler(this.txtLiv_Remision_Validating);
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(473, 108);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 13);
            this.label40.TabIndex = 15;
            this.label40.Text = "Fecha pedido";
            this.dtLiv_FechaPedido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtLiv_FechaPedido.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtLiv_FechaPedido.Location = new System.Drawing.Point(550, 104);
            this.dtLiv_FechaPedido.Name = "dtLiv_FechaPedido";
            this.dtLiv_FechaPedido.Size = new System.Drawing.Size(97, 21);
            this.dtLiv_FechaPedido.TabIndex = 4;
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(64, 138);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "Remisión";
            this.txtLiv_ContraRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLiv_ContraRecibo.Location = new System.Drawing.Point(119, 165);
            this.txtLiv_ContraRecibo.Name = "txtLiv_ContraRecibo";
            this.txtLiv_ContraRecibo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLiv_ContraRecibo.Properties.MaxLength = 20;
            this.txtLiv_ContraRecibo.Size = new System.Drawing.Size(309, 20);
            this.txtLiv_ContraRecibo.TabIndex = 6;
            this.txtLiv_ContraRecibo.Validating += new System.ComponentModel.CancelEventHandler(this.txtLiv_ContraRecibo_Validating);
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(442, 168);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(102, 13);
            this.label42.TabIndex = 21;
            this.label42.Text = "Fecha contra recibo";
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(41, 168);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Contra recibo";
            this.dtLiv_Contrarecibo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtLiv_Contrarecibo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtLiv_Contrarecibo.Location = new System.Drawing.Point(550, 164);
            this.dtLiv_Contrarecibo.Name = "dtLiv_Contrarecibo";
            this.dtLiv_Contrarecibo.Size = new System.Drawing.Size(97, 21);
            this.dtLiv_Contrarecibo.TabIndex = 7;
            this.navPageVitro.Controls.Add(this.tableLayoutPanel12);
            this.navPageVitro.Name = "navPageVitro";
            this.navPageVitro.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel12.ColumnCount = 5;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.53421F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.8266F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.86775F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.81065F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.960784F));
            this.tableLayoutPanel12.Controls.Add(this.label77, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.label45, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.txtVit_Proveedor, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.label48, 2, 4);
            this.tableLayoutPanel12.Controls.Add(this.label49, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.txtVit_OrdenCompra, 3, 3);
            this.tableLayoutPanel12.Controls.Add(this.label44, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.label46, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.cmbVit_Estatus, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.label47, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.cmbVit_Identificador, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.txtVit_Documento, 3, 4);
            this.tableLayoutPanel12.Controls.Add(this.txtVit_NumEntrada, 1, 5);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 7;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel12.TabIndex = 0;
            this.label77.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel12.SetColumnSpan(this.label77, 4);
            this.label77.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label77.Location = new System.Drawing.Point(3, 2);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(824, 20);
            this.label77.TabIndex = 192;
            this.label77.Text = "Addenda Vitro";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(54, 48);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(57, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "Proveedor";
            this.txtVit_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVit_Proveedor.Location = new System.Drawing.Point(117, 45);
            this.txtVit_Proveedor.Name = "txtVit_Proveedor";
            this.txtVit_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVit_Proveedor.Properties.MaxLength = 35;
            this.txtVit_Proveedor.Properties.ReadOnly = true;
            this.txtVit_Proveedor.Size = new System.Drawing.Size(281, 20);
            this.txtVit_Proveedor.TabIndex = 0;
            this.txtVit_Proveedor.TabStop = false;
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(471, 108);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(61, 13);
            this.label48.TabIndex = 15;
            this.label48.Text = "Documento";
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 138);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 13);
            this.label49.TabIndex = 16;
            this.label49.Text = "Numero de entrada";
            this.txtVit_OrdenCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVit_OrdenCompra.Location = new System.Drawing.Point(538, 75);
            this.txtVit_OrdenCompra.Name = "txtVit_OrdenCompra";
            this.txtVit_OrdenCompra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVit_OrdenCompra.Properties.MaxLength = 10;
            this.txtVit_OrdenCompra.Size = new System.Drawing.Size(289, 20);
            this.txtVit_OrdenCompra.TabIndex = 2;
            this.txtVit_OrdenCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtVit_OrdenCompra_Validating);
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(442, 78);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 13);
            this.label44.TabIndex = 14;
            this.label44.Text = "Orden de compra";
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(68, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(43, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Estatus";
            this.cmbVit_Estatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVit_Estatus.EditValue = "ORIGINAL";
            this.cmbVit_Estatus.Location = new System.Drawing.Point(117, 75);
            this.cmbVit_Estatus.MenuManager = this.RibbonCtrl;
            this.cmbVit_Estatus.Name = "cmbVit_Estatus";
            this.cmbVit_Estatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVit_Estatus.Properties.Items.AddRange(new object[] {
            "ORIGINAL",
            "REEMPLAZA"});
            this.cmbVit_Estatus.Size = new System.Drawing.Size(281, 20);
            this.cmbVit_Estatus.TabIndex = 1;
            this.cmbVit_Estatus.Validating += new System.ComponentModel.CancelEventHandler(this.cmbVit_Estatus_Validating);
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(43, 108);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Identificador";
            this.cmbVit_Identificador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVit_Identificador.EditValue = "IV";
            this.cmbVit_Identificador.Location = new System.Drawing.Point(117, 105);
            this.cmbVit_Identificador.MenuManager = this.RibbonCtrl;
            this.cmbVit_Identificador.Name = "cmbVit_Identificador";
            this.cmbVit_Identificador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVit_Identificador.Properties.Items.AddRange(new object[] {
            "IV",
            "AWR",
            "ACE"});
            this.cmbVit_Identificador.Size = new System.Drawing.Size(281, 20);
            this.cmbVit_Identificador.TabIndex = 3;
            this.cmbVit_Identificador.SelectedIndexChanged += new System.EventHandler(this.cmbVit_Identificador_SelectedIndexChanged);
            this.cmbVit_Identificador.Validating += new System.ComponentModel.CancelEventHandler(this.cmbVit_Identificador_Validating);
            this.txtVit_Documento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVit_Documento.Location = new System.Drawing.Point(538, 105);
            this.txtVit_Documento.Name = "txtVit_Documento";
            this.txtVit_Documento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVit_Documento.Properties.MaxLength = 15;
            this.txtVit_Documento.Size = new System.Drawing.Size(289, 20);
            this.txtVit_Documento.TabIndex = 4;
            this.txtVit_Documento.Validating += new System.ComponentModel.CancelEventHandler(this.txtVit_Documento_Validating);
            this.txtVit_NumEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVit_NumEntrada.Location = new System.Drawing.Point(117, 135);
            this.txtVit_NumEntrada.Name = "txtVit_NumEntrada";
            this.txtVit_NumEntrada.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVit_NumEntrada.Properties.MaxLength = 15;
            this.txtVit_NumEntrada.Size = new System.Drawing.Size(281, 20);
            this.txtVit_NumEntrada.TabIndex = 5;
            this.navPageAHMSA.Controls.Add(this.tableLayoutPanel13);
            this.navPageAHMSA.Name = "navPageAHMSA";
            this.navPageAHMSA.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel13.ColumnCount = 7;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.50779F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.1247F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.30271F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.72765F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.79574F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.35767F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.183741F));
            this.tableLayoutPanel13.Controls.Add(this.label78, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label51, 2, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Correo, 3, 2);
            this.tableLayoutPanel13.Controls.Add(this.label62, 4, 6);
            this.tableLayoutPanel13.Controls.Add(this.label63, 2, 7);
            this.tableLayoutPanel13.Controls.Add(this.label64, 4, 7);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_HojaServicio, 3, 6);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Ejercicio, 5, 6);
            this.tableLayoutPanel13.Controls.Add(this.dtAhm_FechaInicio, 3, 7);
            this.tableLayoutPanel13.Controls.Add(this.dtAhm_FechaFin, 5, 7);
            this.tableLayoutPanel13.Controls.Add(this.label50, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Proveedor, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Moneda, 5, 3);
            this.tableLayoutPanel13.Controls.Add(this.label56, 4, 3);
            this.tableLayoutPanel13.Controls.Add(this.cmbAhm_Clase, 3, 3);
            this.tableLayoutPanel13.Controls.Add(this.label53, 2, 3);
            this.tableLayoutPanel13.Controls.Add(this.label52, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.cmbAhm_Tipo, 1, 3);
            this.tableLayoutPanel13.Controls.Add(this.label57, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Pedido, 1, 4);
            this.tableLayoutPanel13.Controls.Add(this.label60, 2, 4);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Transporte, 3, 4);
            this.tableLayoutPanel13.Controls.Add(this.label54, 4, 4);
            this.tableLayoutPanel13.Controls.Add(this.cmbAhm_Sociedad, 5, 4);
            this.tableLayoutPanel13.Controls.Add(this.label58, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_Recepcion, 1, 5);
            this.tableLayoutPanel13.Controls.Add(this.label61, 2, 5);
            this.tableLayoutPanel13.Controls.Add(this.txtAhm_CxP, 3, 5);
            this.tableLayoutPanel13.Controls.Add(this.label55, 4, 5);
            this.tableLayoutPanel13.Controls.Add(this.cmbAhm_Division, 5, 5);
            this.tableLayoutPanel13.Controls.Add(this.label59, 2, 6);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 9;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel13.TabIndex = 0;
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel13.SetColumnSpan(this.label78, 7);
            this.label78.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label78.Location = new System.Drawing.Point(3, 2);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(843, 20);
            this.label78.TabIndex = 192;
            this.label78.Text = "Addenda AHMSA";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(342, 48);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 13);
            this.label51.TabIndex = 31;
            this.label51.Text = "E-mail";
            this.txtAhm_Correo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel13.SetColumnSpan(this.txtAhm_Correo, 3);
            this.txtAhm_Correo.Location = new System.Drawing.Point(383, 45);
            this.txtAhm_Correo.Name = "txtAhm_Correo";
            this.txtAhm_Correo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtAhm_Correo.Properties.MaxLength = 200;
            this.txtAhm_Correo.Size = new System.Drawing.Size(441, 20);
            this.txtAhm_Correo.TabIndex = 1;
            this.txtAhm_Correo.Validating += new System.ComponentModel.CancelEventHandler(this.txtAhm_Correo_Validating);
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(623, 168);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 43;
            this.label62.Text = "Ejercicio";
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(315, 198);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(62, 13);
            this.label63.TabIndex = 44;
            this.label63.Text = "Fecha inicio";
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(618, 198);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(51, 13);
            this.label64.TabIndex = 45;
            this.label64.Text = "Fecha fin";
            this.txtAhm_HojaServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_HojaServicio.Location = new System.Drawing.Point(383, 165);
            this.txtAhm_HojaServicio.Name = "txtAhm_HojaServicio";
            this.txtAhm_HojaServicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_HojaServicio.Properties.MaxLength = 100;
            this.txtAhm_HojaServicio.Size = new System.Drawing.Size(161, 20);
            this.txtAhm_HojaServicio.TabIndex = 11;
            this.txtAhm_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Ejercicio.Location = new System.Drawing.Point(675, 165);
            this.txtAhm_Ejercicio.Name = "txtAhm_Ejercicio";
            this.txtAhm_Ejercicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Ejercicio.Properties.MaxLength = 100;
            this.txtAhm_Ejercicio.Size = new System.Drawing.Size(149, 20);
            this.txtAhm_Ejercicio.TabIndex = 12;
            this.dtAhm_FechaInicio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtAhm_FechaInicio.EditValue = null;
            this.dtAhm_FechaInicio.Location = new System.Drawing.Point(383, 195);
            this.dtAhm_FechaInicio.MenuManager = this.RibbonCtrl;
            this.dtAhm_FechaInicio.Name = "dtAhm_FechaInicio";
            this.dtAhm_FechaInicio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtAhm_FechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAhm_FechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAhm_FechaInicio.Size = new System.Drawing.Size(100, 20);
            this.dtAhm_FechaInicio.TabIndex = 13;
            this.dtAhm_FechaFin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtAhm_FechaFin.EditValue = null;
            this.dtAhm_FechaFin.Location = new System.Drawing.Point(675, 195);
            this.dtAhm_FechaFin.MenuManager = this.RibbonCtrl;
            this.dtAhm_FechaFin.Name = "dtAhm_FechaFin";
            this.dtAhm_FechaFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtAhm_FechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAhm_FechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAhm_FechaFin.Size = new System.Drawing.Size(100, 20);
            this.dtAhm_FechaFin.TabIndex = 14;
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(37, 48);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(57, 13);
            this.label50.TabIndex = 29;
            this.label50.Text = "Proveedor";
            this.txtAhm_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Proveedor.Location = new System.Drawing.Point(100, 45);
            this.txtAhm_Proveedor.Name = "txtAhm_Proveedor";
            this.txtAhm_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAhm_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.txtAhm_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Proveedor.Properties.MaxLength = 35;
            this.txtAhm_Proveedor.Properties.ReadOnly = true;
            this.txtAhm_Proveedor.Properties.UseReadOnlyAppearance = false;
            this.txtAhm_Proveedor.Size = new System.Drawing.Size(139, 20);
            this.txtAhm_Proveedor.TabIndex = 0;
            this.txtAhm_Proveedor.TabStop = false;
            this.txtAhm_Proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txtAhm_Proveedor_Validating);
            this.txtAhm_Moneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Moneda.Location = new System.Drawing.Point(675, 75);
            this.txtAhm_Moneda.Name = "txtAhm_Moneda";
            this.txtAhm_Moneda.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Moneda.Properties.MaxLength = 3;
            this.txtAhm_Moneda.Size = new System.Drawing.Size(149, 20);
            this.txtAhm_Moneda.TabIndex = 4;
            this.txtAhm_Moneda.Validating += new System.ComponentModel.CancelEventHandler(this.txtAhm_Moneda_Validating);
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(624, 78);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(45, 13);
            this.label56.TabIndex = 37;
            this.label56.Text = "Moneda";
            this.cmbAhm_Clase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAhm_Clase.EditValue = "HS";
            this.cmbAhm_Clase.Location = new System.Drawing.Point(383, 75);
            this.cmbAhm_Clase.MenuManager = this.RibbonCtrl;
            this.cmbAhm_Clase.Name = "cmbAhm_Clase";
            this.cmbAhm_Clase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAhm_Clase.Properties.Items.AddRange(new object[] {
            "PE",
            "PS",
            "PA",
            "AS",
            "HS",
            "FC",
            "FV",
            "AA",
            "CO",
            "KT",
            "PT",
            "AC",
            "NC"});
            this.cmbAhm_Clase.Size = new System.Drawing.Size(161, 20);
            this.cmbAhm_Clase.TabIndex = 3;
            this.cmbAhm_Clase.Validating += new System.ComponentModel.CancelEventHandler(this.cmbAhm_Clase_Validating);
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(344, 78);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(33, 13);
            this.label53.TabIndex = 32;
            this.label53.Text = "Clase";
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(67, 78);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(27, 13);
            this.label52.TabIndex = 30;
            this.label52.Text = "Tipo";
            this.cmbAhm_Tipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAhm_Tipo.EditValue = "1";
            this.cmbAhm_Tipo.Location = new System.Drawing.Point(100, 75);
            this.cmbAhm_Tipo.MenuManager = this.RibbonCtrl;
            this.cmbAhm_Tipo.Name = "cmbAhm_Tipo";
            this.cmbAhm_Tipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAhm_Tipo.Properties.DropDownRows = 2;
            this.cmbAhm_Tipo.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbAhm_Tipo.Size = new System.Drawing.Size(139, 20);
            this.cmbAhm_Tipo.TabIndex = 2;
            this.cmbAhm_Tipo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbAhm_Tipo_Validating);
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(55, 108);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(39, 13);
            this.label57.TabIndex = 38;
            this.label57.Text = "Pedido";
            this.txtAhm_Pedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Pedido.Location = new System.Drawing.Point(100, 105);
            this.txtAhm_Pedido.Name = "txtAhm_Pedido";
            this.txtAhm_Pedido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Pedido.Properties.MaxLength = 100;
            this.txtAhm_Pedido.Size = new System.Drawing.Size(139, 20);
            this.txtAhm_Pedido.TabIndex = 5;
            this.txtAhm_Pedido.Validating += new System.ComponentModel.CancelEventHandler(this.txtAhm_Pedido_Validating);
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(317, 108);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 13);
            this.label60.TabIndex = 41;
            this.label60.Text = "Transporte";
            this.txtAhm_Transporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Transporte.Location = new System.Drawing.Point(383, 105);
            this.txtAhm_Transporte.Name = "txtAhm_Transporte";
            this.txtAhm_Transporte.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Transporte.Properties.MaxLength = 100;
            this.txtAhm_Transporte.Size = new System.Drawing.Size(161, 20);
            this.txtAhm_Transporte.TabIndex = 6;
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(619, 108);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(50, 13);
            this.label54.TabIndex = 33;
            this.label54.Text = "Sociedad";
            this.cmbAhm_Sociedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAhm_Sociedad.EditValue = "S001";
            this.cmbAhm_Sociedad.Location = new System.Drawing.Point(675, 105);
            this.cmbAhm_Sociedad.MenuManager = this.RibbonCtrl;
            this.cmbAhm_Sociedad.Name = "cmbAhm_Sociedad";
            this.cmbAhm_Sociedad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAhm_Sociedad.Properties.Items.AddRange(new object[] {
            "S001",
            "S002",
            "S003",
            "S004",
            "S005",
            "S006",
            "S007",
            "S008",
            "S009",
            "S010",
            "S011",
            "S012",
            "S013",
            "S014",
            "S015",
            "S016",
            "S017",
            "S018",
            "S019",
            "S020",
            "S021",
            "S022",
            "S023",
            "S024",
            "S025",
            "S026",
            "S027",
            "S028",
            "S029",
            "S030",
            "S031",
            "S032",
            "S033",
            "S034",
            "S035",
            "S036",
            "S037",
            "S038",
            "S039",
            "S040"});
            this.cmbAhm_Sociedad.Size = new System.Drawing.Size(149, 20);
            this.cmbAhm_Sociedad.TabIndex = 7;
            this.cmbAhm_Sociedad.Validating += new System.ComponentModel.CancelEventHandler(this.cmbAhm_Sociedad_Validating);
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(38, 138);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(56, 13);
            this.label58.TabIndex = 39;
            this.label58.Text = "Recepcion";
            this.txtAhm_Recepcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_Recepcion.Location = new System.Drawing.Point(100, 135);
            this.txtAhm_Recepcion.Name = "txtAhm_Recepcion";
            this.txtAhm_Recepcion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_Recepcion.Properties.MaxLength = 100;
            this.txtAhm_Recepcion.Size = new System.Drawing.Size(139, 20);
            this.txtAhm_Recepcion.TabIndex = 8;
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(285, 138);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(92, 13);
            this.label61.TabIndex = 42;
            this.label61.Text = "Cuenta por pagar";
            this.txtAhm_CxP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAhm_CxP.Location = new System.Drawing.Point(383, 135);
            this.txtAhm_CxP.Name = "txtAhm_CxP";
            this.txtAhm_CxP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAhm_CxP.Properties.MaxLength = 100;
            this.txtAhm_CxP.Size = new System.Drawing.Size(161, 20);
            this.txtAhm_CxP.TabIndex = 9;
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(626, 138);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(43, 13);
            this.label55.TabIndex = 34;
            this.label55.Text = "División";
            this.cmbAhm_Division.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAhm_Division.EditValue = "D002";
            this.cmbAhm_Division.Location = new System.Drawing.Point(675, 135);
            this.cmbAhm_Division.MenuManager = this.RibbonCtrl;
            this.cmbAhm_Division.Name = "cmbAhm_Division";
            this.cmbAhm_Division.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAhm_Division.Properties.Items.AddRange(new object[] {
            "D002",
            "D003",
            "D018",
            "D020"});
            this.cmbAhm_Division.Size = new System.Drawing.Size(149, 20);
            this.cmbAhm_Division.TabIndex = 10;
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(293, 168);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(84, 13);
            this.label59.TabIndex = 40;
            this.label59.Text = "Hoja de Servicio";
            this.navPageMabe.Controls.Add(this.tableLayoutPanel14);
            this.navPageMabe.Name = "navPageMabe";
            this.navPageMabe.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel14.ColumnCount = 8;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.64054F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.41931F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.46151F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.64884F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.01434F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90399F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.72496F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.186504F));
            this.tableLayoutPanel14.Controls.Add(this.label79, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.label68, 5, 5);
            this.tableLayoutPanel14.Controls.Add(this.label65, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_OrdenCompra, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.label66, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_Planta, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.label67, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_Direccion, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.label69, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_Exterior, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.label70, 2, 5);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_Interior, 3, 5);
            this.tableLayoutPanel14.Controls.Add(this.txtMabe_CodigoPostal, 6, 5);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 7;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel14.TabIndex = 0;
            this.label79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.SetColumnSpan(this.label79, 8);
            this.label79.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label79.Location = new System.Drawing.Point(3, 2);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(843, 20);
            this.label79.TabIndex = 192;
            this.label79.Text = "Addenda Mabe";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(646, 138);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(72, 13);
            this.label68.TabIndex = 43;
            this.label68.Text = "Código postal";
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(44, 48);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(77, 13);
            this.label65.TabIndex = 40;
            this.label65.Text = "Orden Compra";
            this.txtMabe_OrdenCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMabe_OrdenCompra.Location = new System.Drawing.Point(127, 45);
            this.txtMabe_OrdenCompra.Name = "txtMabe_OrdenCompra";
            this.txtMabe_OrdenCompra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMabe_OrdenCompra.Properties.MaxLength = 100;
            this.txtMabe_OrdenCompra.Size = new System.Drawing.Size(133, 20);
            this.txtMabe_OrdenCompra.TabIndex = 0;
            this.txtMabe_OrdenCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtMab_OrdenCompra_Validating);
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(84, 78);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(37, 13);
            this.label66.TabIndex = 41;
            this.label66.Text = "Planta";
            this.txtMabe_Planta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.SetColumnSpan(this.txtMabe_Planta, 6);
            this.txtMabe_Planta.Location = new System.Drawing.Point(127, 75);
            this.txtMabe_Planta.Name = "txtMabe_Planta";
            this.txtMabe_Planta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMabe_Planta.Properties.MaxLength = 100;
            this.txtMabe_Planta.Size = new System.Drawing.Size(699, 20);
            this.txtMabe_Planta.TabIndex = 1;
            this.txtMabe_Planta.Validating += new System.ComponentModel.CancelEventHandler(this.txtMab_Planta_Validating);
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(71, 108);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(50, 13);
            this.label67.TabIndex = 42;
            this.label67.Text = "Dirección";
            this.txtMabe_Direccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.SetColumnSpan(this.txtMabe_Direccion, 6);
            this.txtMabe_Direccion.Location = new System.Drawing.Point(127, 105);
            this.txtMabe_Direccion.Name = "txtMabe_Direccion";
            this.txtMabe_Direccion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMabe_Direccion.Properties.MaxLength = 100;
            this.txtMabe_Direccion.Size = new System.Drawing.Size(699, 20);
            this.txtMabe_Direccion.TabIndex = 2;
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(56, 138);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 13);
            this.label69.TabIndex = 49;
            this.label69.Text = "No. Exterior";
            this.txtMabe_Exterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMabe_Exterior.Location = new System.Drawing.Point(127, 135);
            this.txtMabe_Exterior.Name = "txtMabe_Exterior";
            this.txtMabe_Exterior.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMabe_Exterior.Properties.MaxLength = 100;
            this.txtMabe_Exterior.Size = new System.Drawing.Size(133, 20);
            this.txtMabe_Exterior.TabIndex = 3;
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(328, 138);
            this.label70.Name = "label70";
        }
    }
}
