namespace DrariNex.Capturas
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // label91
            // 
            label91.Size = new Size(70, 13);
            label91.TabIndex = 0;
            label91.Text = "Del note. no.";
            // 
            // label92
            // 
            label92.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label92.AutoSize = true;
            label92.Font = new Font("Tahoma", 8.25F);
            label92.Location = new Point(213, 2);
            label92.Name = "label92";
            label92.Size = new Size(54, 26);
            label92.TabIndex = 3;
            label92.Text = "Del. note date";

            // txtDallavo_DelOrderNo
            txtDallavo_DelOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_DelOrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_DelOrderNo.Decimales = 0;
            txtDallavo_DelOrderNo.Font = new Font("Tahoma", 8.25F);
            txtDallavo_DelOrderNo.Location = new Point(90, 34);
            txtDallavo_DelOrderNo.Name = "txtDallavo_DelOrderNo";
            txtDallavo_DelOrderNo.Size = new Size(97, 21);
            txtDallavo_DelOrderNo.TabIndex = 2;
            txtDallavo_DelOrderNo.TipoDato = "S";
            txtDallavo_DelOrderNo.Valor = "txtBox1";
            // 
            // label93
            // 
            label93.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label93.AutoSize = true;
            label93.Font = new Font("Tahoma", 8.25F);
            label93.Location = new Point(30, 38);
            label93.Name = "label93";
            label93.Size = new Size(54, 13);
            label93.TabIndex = 5;
            label93.Text = "Order no.";
            // 
            // label94
            // 
            label94.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label94.AutoSize = true;
            label94.Font = new Font("Tahoma", 8.25F);
            label94.Location = new Point(207, 38);
            label94.Name = "label94";
            label94.Size = new Size(60, 13);
            label94.TabIndex = 7;
            label94.Text = "Order date";
            // 
            // dtDallavo_DelNoteNo
            // 
            dtDallavo_DelNoteNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            dtDallavo_DelNoteNo.Font = new Font("Tahoma", 8.25F);
            dtDallavo_DelNoteNo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtDallavo_DelNoteNo.Location = new Point(273, 4);
            dtDallavo_DelNoteNo.Name = "dtDallavo_DelNoteNo";
            dtDallavo_DelNoteNo.Size = new Size(95, 21);
            dtDallavo_DelNoteNo.TabIndex = 1;
            // 
            // dtDallavo_DelOrderDate
            // 
            dtDallavo_DelOrderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            dtDallavo_DelOrderDate.Font = new Font("Tahoma", 8.25F);
            dtDallavo_DelOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtDallavo_DelOrderDate.Location = new Point(273, 34);
            dtDallavo_DelOrderDate.Name = "dtDallavo_DelOrderDate";
            dtDallavo_DelOrderDate.Size = new Size(95, 21);
            dtDallavo_DelOrderDate.TabIndex = 3;


            // GroupBox Pedimentos
            gbDallavoPedimentos.Controls.Add(this.txtDallavo_Pedimentos);
            gbDallavoPedimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDallavoPedimentos.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbDallavoPedimentos.Location = new Point(389, 253);
            gbDallavoPedimentos.Name = "gbDallavoPedimentos";
            gbDallavoPedimentos.Size = new Size(381, 214);
            gbDallavoPedimentos.TabIndex = 4;
            gbDallavoPedimentos.TabStop = false;
            gbDallavoPedimentos.Text = "Pedimentos";
            // txtDallavo_Pedimentos
            this.txtDallavo_Pedimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDallavo_Pedimentos.Location = new Point(3, 17);
            this.txtDallavo_Pedimentos.MenuManager = this.ribbonCtrl;
            this.txtDallavo_Pedimentos.Name = "txtDallavo_Pedimentos";
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtDallavo_Pedimentos.Properties.ReadOnly = true;
            this.txtDallavo_Pedimentos.Size = new Size(375, 194);
            this.txtDallavo_Pedimentos.TabIndex = 0;

            
            // GroupBox Reference
            gbDallavoReference.Controls.Add(this.tableLayoutPanel18);
            gbDallavoReference.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDallavoReference.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbDallavoReference.Location = new Point(389, 33);
            gbDallavoReference.Name = "gbDallavoReference";
            gbDallavoReference.Size = new Size(381, 214);
            gbDallavoReference.TabIndex = 2;
            gbDallavoReference.TabStop = false;
            gbDallavoReference.Text = "Reference";
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 4;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.48062F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.45736F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.53746F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.52455F));
            this.tableLayoutPanel18.Controls.Add(this.label88, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_OurVATNo, 1, 3);
            this.tableLayoutPanel18.Controls.Add(this.label89, 2, 3);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_Customer, 3, 3);
            this.tableLayoutPanel18.Controls.Add(this.label86, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_RefNo, 1, 2);
            this.tableLayoutPanel18.Controls.Add(this.label87, 2, 2);
            this.tableLayoutPanel18.Controls.Add(this.dtDallavo_RefDate, 3, 2);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_Name, 3, 1);
            this.tableLayoutPanel18.Controls.Add(this.label85, 2, 1);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_OurReference, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.label84, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.label130, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.txtDallavo_NumSAP, 1, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new Point(3, 17);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 5;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new Size(375, 194);
            this.tableLayoutPanel18.TabIndex = 1;
            // 
            // label88
            // 
            label88.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label88.AutoSize = true;
            label88.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label88.Location = new Point(15, 98);
            label88.Name = "label88";
            label88.Size = new Size(66, 13);
            label88.TabIndex = 9;
            label88.Text = "Our VAT no.";

            // txtDallavo_OurVATNo
            txtDallavo_OurVATNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_OurVATNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_OurVATNo.Decimales = 0;
            txtDallavo_OurVATNo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_OurVATNo.Location = new Point(87, 94);
            txtDallavo_OurVATNo.Name = "txtDallavo_OurVATNo";
            txtDallavo_OurVATNo.Size = new Size(104, 21);
            txtDallavo_OurVATNo.TabIndex = 5;
            txtDallavo_OurVATNo.TipoDato = "S";
            txtDallavo_OurVATNo.Valor = "txtBox1";
            // 
            // label89
            // 
            label89.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label89.AutoSize = true;
            label89.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label89.Location = new Point(200, 98);
            label89.Name = "label89";
            label89.Size = new Size(53, 13);
            label89.TabIndex = 11;
            label89.Text = "Customer";

            // txtDallavo_Customer
            txtDallavo_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_Customer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_Customer.Decimales = 0;
            txtDallavo_Customer.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_Customer.Location = new Point(259, 94);
            txtDallavo_Customer.Name = "txtDallavo_Customer";
            txtDallavo_Customer.Size = new Size(113, 21);
            txtDallavo_Customer.TabIndex = 6;
            txtDallavo_Customer.TipoDato = "S";
            txtDallavo_Customer.Valor = "txtBox1";
            // 
            // label86
            // 
            label86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label86.AutoSize = true;
            label86.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label86.Location = new Point(34, 68);
            label86.Name = "label86";
            label86.Size = new Size(47, 13);
            label86.TabIndex = 5;
            label86.Text = "Ref. no.";

            // txtDallavo_RefNo
            txtDallavo_RefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_RefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_RefNo.Decimales = 0;
            txtDallavo_RefNo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_RefNo.Location = new Point(87, 64);
            txtDallavo_RefNo.Name = "txtDallavo_RefNo";
            txtDallavo_RefNo.Size = new Size(104, 21);
            txtDallavo_RefNo.TabIndex = 3;
            txtDallavo_RefNo.TipoDato = "S";
            txtDallavo_RefNo.Valor = "txtBox1";
            // 
            // label87
            // 
            label87.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label87.AutoSize = true;
            label87.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label87.Location = new Point(200, 68);
            label87.Name = "label87";
            label87.Size = new Size(53, 13);
            label87.TabIndex = 7;
            label87.Text = "Ref. date";

            // dtDallavo_RefDate
            dtDallavo_RefDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            dtDallavo_RefDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtDallavo_RefDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtDallavo_RefDate.Location = new Point(259, 64);
            dtDallavo_RefDate.Name = "dtDallavo_RefDate";
            dtDallavo_RefDate.Size = new Size(95, 21);
            dtDallavo_RefDate.TabIndex = 4;

            // txtDallavo_Name
            txtDallavo_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_Name.Decimales = 0;
            txtDallavo_Name.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_Name.Location = new Point(259, 34);
            txtDallavo_Name.Name = "txtDallavo_Name";
            txtDallavo_Name.Size = new Size(113, 21);
            txtDallavo_Name.TabIndex = 2;
            txtDallavo_Name.TipoDato = "S";
            txtDallavo_Name.Valor = "txtBox1";
            // 
            // label85
            // 
            label85.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label85.AutoSize = true;
            label85.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label85.Location = new Point(219, 38);
            label85.Name = "label85";
            label85.Size = new Size(34, 13);
            label85.TabIndex = 3;
            label85.Text = "Name";

            // txtDallavo_OurReference
            txtDallavo_OurReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_OurReference.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_OurReference.Decimales = 0;
            txtDallavo_OurReference.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_OurReference.Location = new Point(87, 34);
            txtDallavo_OurReference.Name = "txtDallavo_OurReference";
            txtDallavo_OurReference.Size = new Size(104, 21);
            txtDallavo_OurReference.TabIndex = 1;
            txtDallavo_OurReference.TipoDato = "S";
            txtDallavo_OurReference.Valor = "txtBox1";
            // 
            // label84
            // 
            label84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label84.AutoSize = true;
            label84.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label84.Location = new Point(6, 38);
            label84.Name = "label84";
            label84.Size = new Size(75, 13);
            label84.TabIndex = 0;
            label84.Text = "Our reference";
            // label130
            // 
            label130.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label130.AutoSize = true;
            label130.Font = new Font("Tahoma", 8.25F);
            label130.Location = new Point(35, 8);
            label130.Name = "label130";
            label130.Size = new Size(46, 13);
            label130.TabIndex = 42;
            label130.Text = "No. SAP";
            // 
            // txtDallavo_NumSAP
            // 
            this.txtDallavo_NumSAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_NumSAP.Location = new Point(87, 5);
            this.txtDallavo_NumSAP.Name = "txtDallavo_NumSAP";
            this.txtDallavo_NumSAP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_NumSAP.Properties.MaxLength = 10;
            this.txtDallavo_NumSAP.Size = new Size(104, 20);
            this.txtDallavo_NumSAP.TabIndex = 0;
            this.txtDallavo_NumSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtDallavo_NumSAP_Validating);
            
            // label81
            // 
            label81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(label81, 2);
            label81.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label81.ForeColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            label81.Location = new Point(3, 5);
            label81.Name = "label81";
            label81.Size = new Size(767, 20);
            label81.TabIndex = 0;
            label81.Text = "Dallavo";
            label81.TextAlign = ContentAlignment.MiddleCenter;

            // gbNovozymeCustomer
            gbNovozymeCustomer.Controls.Add(this.tableLayoutPanel17);
            gbNovozymeCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            gbNovozymeCustomer.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gbNovozymeCustomer.Location = new Point(3, 33);
            gbNovozymeCustomer.Name = "gbNovozymeCustomer";
            gbNovozymeCustomer.Size = new Size(380, 214);
            gbNovozymeCustomer.TabIndex = 1;
            gbNovozymeCustomer.TabStop = false;
            gbNovozymeCustomer.Text = "Customer";
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.02067F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.97933F));
            this.tableLayoutPanel17.Controls.Add(this.label82, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtDallavo_ShipTo, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.label83, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.txtDallavo_Address, 1, 1);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new Point(3, 17);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new Size(374, 194);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // label82
            // 
            label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label82.AutoSize = true;
            label82.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label82.Location = new Point(7, 0);
            label82.Name = "label82";
            label82.Size = new Size(49, 30);
            label82.TabIndex = 0;
            label82.Text = "Ship to";

            // txtDallavo_ShipTo
            txtDallavo_ShipTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtDallavo_ShipTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDallavo_ShipTo.Decimales = 0;
            txtDallavo_ShipTo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtDallavo_ShipTo.Location = new Point(62, 3);
            txtDallavo_ShipTo.Name = "txtDallavo_ShipTo";
            txtDallavo_ShipTo.Size = new Size(309, 33);
            txtDallavo_ShipTo.TabIndex = 0;
            txtDallavo_ShipTo.TipoDato = "S";
            txtDallavo_ShipTo.Valor = "txtBox1";
            // 
            // label83
            // 
            label83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label83.AutoSize = true;
            label83.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label83.Location = new Point(9, 87);
            label83.Name = "label83";
            label83.Size = new Size(47, 50);
            label83.TabIndex = 2;
            label83.Text = "Address";
            // 
            // txtDallavo_Address
            // 
            this.txtDallavo_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDallavo_Address.Location = new Point(62, 33);
            this.txtDallavo_Address.MenuManager = this.ribbonCtrl;
            this.txtDallavo_Address.Name = "txtDallavo_Address";
            this.txtDallavo_Address.Properties.Appearance.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDallavo_Address.Properties.Appearance.Options.UseFont = true;
            this.txtDallavo_Address.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_Address.Size = new Size(309, 158);
            this.txtDallavo_Address.TabIndex = 1;


            // navPageProcter
            navPageProcter.Controls.Add(this.tableLayoutPanel20);
            navPageProcter.Name = "navPageProcter";
            navPageProcter.Size = new Size(773, 470);
            // 
            // tableLayoutPanel20
            // 
            tableLayoutPanel20.ColumnCount = 7;
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.68693F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.81768F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.530989F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.57013F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.510638F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.52691F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.342779F));
            tableLayoutPanel20.Controls.Add(label7, 0, 0);
            tableLayoutPanel20.Controls.Add(txtProcter_GR, 5, 2);
            tableLayoutPanel20.Controls.Add(label101, 4, 2);
            tableLayoutPanel20.Controls.Add(label96, 2, 2);
            tableLayoutPanel20.Controls.Add(label102, 0, 2);
            tableLayoutPanel20.Controls.Add(txtProcter_NoSAP, 3, 2);
            tableLayoutPanel20.Controls.Add(txtProcter_Proveedor, 1, 2);
            tableLayoutPanel20.Controls.Add(label99, 0, 3);
            tableLayoutPanel20.Controls.Add(txtProcter_CentroCostos, 1, 3);
            tableLayoutPanel20.Controls.Add(rgProcter_SAPBox, 1, 4);
            tableLayoutPanel20.Controls.Add(label95, 0, 4);
            tableLayoutPanel20.Controls.Add(label97, 2, 3);
            tableLayoutPanel20.Controls.Add(txtProcter_Cuenta, 3, 3);
            tableLayoutPanel20.Controls.Add(label98, 4, 3);
            tableLayoutPanel20.Controls.Add(txtProcter_Referencia, 5, 3);
            tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel20.Location = new Point(0, 0);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 6;
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.Size = new Size(773, 470);
            tableLayoutPanel20.TabIndex = 2;
            // 
            // label7
            // 
            label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel20.SetColumnSpan(label7, 7);
            label7.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            label7.Location = new Point(3, 2);
            label7.Name = "label7";
            label7.Size = new Size(767, 20);
            label7.TabIndex = 192;
            label7.Text = "Addenda Procter && Gamble";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtProcter_GR
            // 
            txtProcter_GR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_GR.Location = new Point(588, 45);
            txtProcter_GR.Name = "txtProcter_GR";
            txtProcter_GR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_GR.Properties.MaxLength = 10;
            txtProcter_GR.Size = new Size(160, 20);
            txtProcter_GR.TabIndex = 2;
            // label101
            //
            label101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label101.AutoSize = true;
            label101.Location = new Point(561, 48);
            label101.Name = "label101";
            label101.Size = new Size(21, 13);
            label101.TabIndex = 198;
            label101.Text = "GR";

            // label96
            label96.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label96.AutoSize = true;
            label96.Location = new Point(305, 48);
            label96.Name = "label96";
            label96.Size = new Size(46, 13);
            label96.TabIndex = 40;
            label96.Text = "No. SAP";
            // 
            // label102
            // 
            label102.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label102.AutoSize = true;
            label102.Location = new Point(61, 48);
            label102.Name = "label102";
            label102.Size = new Size(57, 13);
            label102.TabIndex = 196;
            label102.Text = "Proveedor";
            // 
            // txtProcter_NoSAP
            // 
            txtProcter_NoSAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_NoSAP.Location = new Point(357, 45);
            txtProcter_NoSAP.Name = "txtProcter_NoSAP";
            txtProcter_NoSAP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_NoSAP.Properties.MaxLength = 10;
            txtProcter_NoSAP.Size = new Size(160, 20);
            txtProcter_NoSAP.TabIndex = 1;
            txtProcter_NoSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtProcter_NoSAP_Validating);
            // 
            // txtProcter_Proveedor
            // 
            txtProcter_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_Proveedor.Location = new Point(124, 45);
            txtProcter_Proveedor.Name = "txtProcter_Proveedor";
            txtProcter_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_Proveedor.Properties.MaxLength = 35;
            txtProcter_Proveedor.Properties.ReadOnly = true;
            txtProcter_Proveedor.Size = new Size(154, 20);
            txtProcter_Proveedor.TabIndex = 0;
            txtProcter_Proveedor.TabStop = false;
            // 
            // label99
            // 
            label99.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label99.AutoSize = true;
            label99.Location = new Point(29, 78);
            label99.Name = "label99";
            label99.Size = new Size(89, 13);
            label99.TabIndex = 49;
            label99.Text = "Centro de costos";
            // 
            // txtProcter_CentroCostos
            // 
            txtProcter_CentroCostos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_CentroCostos.Location = new Point(124, 75);
            txtProcter_CentroCostos.Name = "txtProcter_CentroCostos";
            txtProcter_CentroCostos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_CentroCostos.Properties.MaxLength = 100;
            txtProcter_CentroCostos.Size = new Size(154, 20);
            txtProcter_CentroCostos.TabIndex = 3;
            // 
            // rgProcter_SAPBox
            // 
            tableLayoutPanel20.SetColumnSpan(rgProcter_SAPBox, 5);
            rgProcter_SAPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            rgProcter_SAPBox.EditValue = "G4P";
            rgProcter_SAPBox.Location = new Point(124, 103);
            rgProcter_SAPBox.MenuManager = ribbonCtrl;
            rgProcter_SAPBox.Name = "rgProcter_SAPBox";
            rgProcter_SAPBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("G4P", "G4P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L6P", "L6P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L7P", "L7P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("GBP", "GBP")});
            rgProcter_SAPBox.Size = new Size(624, 24);
            rgProcter_SAPBox.TabIndex = 6;
            rgProcter_SAPBox.Validating += new System.ComponentModel.CancelEventHandler(this.rgProcter_SAPBox_Validating);
            // 
            // label95
            // 
            label95.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label95.AutoSize = true;
            label95.Location = new Point(71, 108);
            label95.Name = "label95";
            label95.Size = new Size(47, 13);
            label95.TabIndex = 43;
            label95.Text = "SAP Box";
            // 
            // label97
            // 
            label97.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label97.AutoSize = true;
            label97.Location = new Point(309, 78);
            label97.Name = "label97";
            label97.Size = new Size(42, 13);
            label97.TabIndex = 201;
            label97.Text = "Cuenta";
            // 
            // txtProcter_Cuenta
            // 
            txtProcter_Cuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_Cuenta.Location = new Point(357, 75);
            txtProcter_Cuenta.Name = "txtProcter_Cuenta";
            txtProcter_Cuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_Cuenta.Properties.MaxLength = 100;
            txtProcter_Cuenta.Size = new Size(160, 20);
            txtProcter_Cuenta.TabIndex = 4;
            txtProcter_Cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txtProcter_Cuenta_Validating);
            // 
            // label98
            // 
            label98.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label98.AutoSize = true;
            label98.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label98.Location = new Point(523, 78);
            label98.Name = "label98";
            label98.Size = new Size(59, 13);
            label98.TabIndex = 203;
            label98.Text = "Referencia";
            // 
            // txtProcter_Referencia
            // 
            txtProcter_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtProcter_Referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtProcter_Referencia.Decimales = 0;
            txtProcter_Referencia.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtProcter_Referencia.Location = new Point(588, 74);
            txtProcter_Referencia.Name = "txtProcter_Referencia";
            txtProcter_Referencia.Size = new Size(160, 21);
            txtProcter_Referencia.TabIndex = 5;
            txtProcter_Referencia.TipoDato = "S";
            txtProcter_Referencia.Valor = "txtBox1";


            // navPagePepsico
            // 
            navPagePepsico.Controls.Add(this.tableLayoutPanel21);
            navPagePepsico.Name = "navPagePepsico";
            navPagePepsico.Size = new Size(773, 470);
            // 
            // tableLayoutPanel21
            // 
            tableLayoutPanel21.ColumnCount = 7;
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.74363F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.54356F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.3244F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.27785F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.51815F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.27284F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.098647F));
            tableLayoutPanel21.Controls.Add(label100, 0, 0);
            tableLayoutPanel21.Controls.Add(label105, 0, 2);
            tableLayoutPanel21.Controls.Add(txtPepsico_Proveedor, 1, 2);
            tableLayoutPanel21.Controls.Add(label106, 2, 3);
            tableLayoutPanel21.Controls.Add(label107, 2, 4);
            tableLayoutPanel21.Controls.Add(txtPepsico_MinOrder, 3, 3);
            tableLayoutPanel21.Controls.Add(txtPepsico_Carga, 3, 4);
            tableLayoutPanel21.Controls.Add(txtPepsico_GR, 3, 2);
            tableLayoutPanel21.Controls.Add(label103, 2, 2);
            tableLayoutPanel21.Controls.Add(label104, 4, 2);
            tableLayoutPanel21.Controls.Add(txtPepsico_Subtotal, 5, 2);
            tableLayoutPanel21.Controls.Add(label109, 4, 3);
            tableLayoutPanel21.Controls.Add(txtPepsico_IVA, 5, 3);
            tableLayoutPanel21.Controls.Add(label108, 4, 4);
            tableLayoutPanel21.Controls.Add(txtPepsico_RetISR, 5, 4);
            tableLayoutPanel21.Controls.Add(label110, 4, 5);
            tableLayoutPanel21.Controls.Add(txtPepsico_RetIVA, 5, 5);
            tableLayoutPanel21.Controls.Add(label111, 4, 6);
            tableLayoutPanel21.Controls.Add(txtPepsico_Total, 5, 6);
            tableLayoutPanel21.Controls.Add(txtPepsico_Referencia, 1, 3);
            tableLayoutPanel21.Controls.Add(label112, 0, 3);
            tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel21.Location = new Point(0, 0);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            tableLayoutPanel21.RowCount = 10;
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Size = new Size(773, 470);
            tableLayoutPanel21.TabIndex = 3;
            // 
            // label100
            // 
            label100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel21.SetColumnSpan(label100, 7);
            label100.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label100.ForeColor = Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            label100.Location = new Point(3, 2);
            label100.Name = "label100";
            label100.Size = new Size(767, 20);
            label100.TabIndex = 192;
            label100.Text = "Addenda Pepsico";
            label100.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            label105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label105.AutoSize = true;
            label105.Location = new Point(54, 48);
            label105.Name = "label105";
            label105.Size = new Size(57, 13);
            label105.TabIndex = 196;
            label105.Text = "Proveedor";
            // 
            // txtPepsico_Proveedor
            // 
            txtPepsico_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtPepsico_Proveedor.Location = new Point(117, 45);
            txtPepsico_Proveedor.Name = "txtPepsico_Proveedor";
            txtPepsico_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPepsico_Proveedor.Properties.MaxLength = 35;
            txtPepsico_Proveedor.Properties.ReadOnly = true;
            txtPepsico_Proveedor.Size = new Size(137, 20);
            txtPepsico_Proveedor.TabIndex = 0;
            txtPepsico_Proveedor.TabStop = false;
            // 
            // label106
            // 
            label106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label106.AutoSize = true;
            label106.Location = new Point(272, 78);
            label106.Name = "label106";
            label106.Size = new Size(54, 13);
            label106.TabIndex = 202;
            label106.Text = "Min Order";
            // label107
            // 
            label107.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label107.AutoSize = true;
            label107.Location = new Point(285, 108);
            label107.Name = "label107";
            label107.Size = new Size(41, 13);
            label107.TabIndex = 205;
            label107.Text = "Freigth";
            // 
            // txtPepsico_MinOrder
            // 
            txtPepsico_MinOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            txtPepsico_MinOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPepsico_MinOrder.Location = new Point(332, 75);
            txtPepsico_MinOrder.MenuManager = ribbonCtrl;
            txtPepsico_MinOrder.Name = "txtPepsico_MinOrder";
            txtPepsico_MinOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtPepsico_MinOrder.Properties.Mask.EditMask = "c2";
            txtPepsico_MinOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtPepsico_MinOrder.Size = new Size(141, 20);
            txtPepsico_MinOrder.TabIndex = 1;
            txtPepsico_MinOrder.EditValueChanged += new System.EventHandler(this.txtPepsico_MinOrder_EditValueChanged);
            // 
            // txtPepsico_Carga
            // 
            txtPepsico_Carga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            txtPepsico_Carga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPepsico_Carga.Location = new Point(332, 105);
            txtPepsico_Carga.MenuManager = ribbonCtrl;
            txtPepsico_Carga.Name = "txtPepsico_Carga";
            txtPepsico_Carga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtPepsico_Carga.Properties.Mask.EditMask = "c2";
            txtPepsico_Carga.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtPepsico_Carga.Size = new Size(141, 20);
            txtPepsico_Carga.TabIndex = 2;
            txtPepsico_Carga.EditValueChanged += new System.EventHandler(this.txtPepsico_Carga_EditValueChanged);
            // 
            // txtPepsico_GR
            // 
            txtPepsico_GR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            txtPepsico_GR.Location = new Point(332, 45);
            txtPepsico_GR.Name = "txtPepsico_GR";
            txtPepsico_GR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPepsico_GR.Properties.MaxLength = 10;
            txtPepsico_GR.Size = new Size(166, 20);
            txtPepsico_GR.TabIndex = 0;
            // 
            // label103
            // 
            label103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label103.AutoSize = true;
            label103.Location = new Point(305, 48);
            label103.Name = "label103";
            label103.Size = new Size(21, 13);
            label103.TabIndex = 198;
            label103.Text = "GR";
            // 
            // label104
            // 
            label104.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label104.AutoSize = true;
            label104.Location = new Point(525, 48);
            label104.Name = "label104";
            label104.Size = new Size(85, 13);
            label104.TabIndex = 200;
            label104.Text = "Subtotal factura";
            // 
            // txtPepsico_Subtotal
            // 
            txtPepsico_Subtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            txtPepsico_Subtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPepsico_Subtotal.Location = new Point(616, 45);
            txtPepsico_Subtotal.MenuManager = ribbonCtrl;
            txtPepsico_Subtotal.Name = "txtPepsico_Subtotal";
            txtPepsico_Subtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtPepsico_Subtotal.Properties.Mask.EditMask = "c2";
            txtPepsico_Subtotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtPepsico_Subtotal.Properties.ReadOnly = true;
            txtPepsico_Subtotal.Size = new Size(131, 20);
            txtPepsico_Subtotal.TabIndex = 204;
            txtPepsico_Subtotal.TabStop = false;
            // 
            // label109
            // 
            label109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label109.AutoSize = true;
            label109.Location = new Point(548, 78);
            label109.Name = "label109";
            label109.Size = new Size(62, 13);
            label109.TabIndex = 209;
            label109.Text = "IVA factura";
            // 
            // txtPepsico_IVA
            // 
            txtPepsico_IVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            txtPepsico_IVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPepsico_IVA.Location = new Point(616, 75);
            txtPepsico_IVA.MenuManager = ribbonCtrl;
            txtPepsico_IVA.Name = "txtPepsico_IVA";
            txtPepsico_IVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtPepsico_IVA.Properties.Mask.EditMask = "c2";
            txtPepsico_IVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtPepsico_IVA.Properties.ReadOnly = true;
            txtPepsico_IVA.Size = new Size(131, 20);
            txtPepsico_IVA.TabIndex = 208;
            txtPepsico_IVA.TabStop = false;
            // 
            // label108
            // 
            label108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            label108.AutoSize = true;
            label108.Location = new Point(528, 108);
            label108.Name = "label108";
            label108.Size = new Size(82, 13);
            label108.TabIndex = 207;
            label108.Text = "Ret ISR factura";
            // 
            // txtPepsico_RetISR
            // 
            txtPepsico_RetISR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            txtPepsico_RetISR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPepsico_RetISR.Location = new Point(616, 105);
            txtPepsico_RetISR.MenuManager = ribbonCtrl;
            txtPepsico_RetISR.Name = "txtPepsico_RetISR";
        }
    }
}
