/*
 * Lays out the customer addenda pages, setting input limits, masks and validation handlers.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every control must already be constructed, since this only sets its properties.
        /// </summary>
        void InitializeComponentPart8()
        {
            // 
            // label70
            // 
            this.label70.Size = new System.Drawing.Size(63, 13);
            this.label70.TabIndex = 50;
            this.label70.Text = "No. Interior";
            // 
            // txtMabe_Interior
            // 
            this.txtMabe_Interior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMabe_Interior.Location = new System.Drawing.Point(397, 135);
            this.txtMabe_Interior.Name = "txtMabe_Interior";
            this.txtMabe_Interior.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtMabe_Interior.Properties.MaxLength = 100;
            this.txtMabe_Interior.Size = new System.Drawing.Size(135, 20);
            this.txtMabe_Interior.TabIndex = 4;
            // 
            // txtMabe_CodigoPostal
            // 
            this.txtMabe_CodigoPostal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMabe_CodigoPostal.Location = new System.Drawing.Point(724, 135);
            this.txtMabe_CodigoPostal.Name = "txtMabe_CodigoPostal";
            this.txtMabe_CodigoPostal.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtMabe_CodigoPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMabe_CodigoPostal.Size = new System.Drawing.Size(102, 20);
            this.txtMabe_CodigoPostal.TabIndex = 51;

            // 
            // navPageAmazon
            // 
            this.navPageAmazon.Controls.Add(this.tableLayoutPanel15);
            this.navPageAmazon.Name = "navPageAmazon";
            this.navPageAmazon.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 8;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.65389F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.92667F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.892045F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66402F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02347F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.91484F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.73656F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.188497F));
            
            this.tableLayoutPanel15.Controls.Add(this.label80, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.label72, 0, 3);
            this.tableLayoutPanel15.Controls.Add(this.label73, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.txtAmazon_OrdenCompra, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.txtAmazon_TextoLibre, 1, 2);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 5;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel15.TabIndex = 1;        

            // 
            // label80
            // 
            this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel15.SetColumnSpan(this.label80, 8);
            this.label80.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label80.Location = new System.Drawing.Point(3, 2);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(843, 20);
            this.label80.TabIndex = 192;
            this.label80.Text = "Addenda Amazon";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(44, 78);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(77, 13);
            this.label72.TabIndex = 40;
            this.label72.Text = "Orden Compra";
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(63, 48);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(58, 13);
            this.label73.TabIndex = 41;
            this.label73.Text = "Texto libre";
            // 
            // txtAmazon_OrdenCompra
            // 
            this.txtAmazon_OrdenCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtAmazon_OrdenCompra.Location = new System.Drawing.Point(127, 75);
            this.txtAmazon_OrdenCompra.Name = "txtAmazon_OrdenCompra";
            this.txtAmazon_OrdenCompra.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmazon_OrdenCompra.Properties.MaxLength = 20;
            this.txtAmazon_OrdenCompra.Size = new System.Drawing.Size(197, 20);
            this.txtAmazon_OrdenCompra.TabIndex = 0;
            this.txtAmazon_OrdenCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmazon_OrdenCompra_Validating);
            // 
            // txtAmazon_TextoLibre
            // 
            this.txtAmazon_TextoLibre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.tableLayoutPanel15.SetColumnSpan(this.txtAmazon_TextoLibre, 6);
            this.txtAmazon_TextoLibre.Location = new System.Drawing.Point(127, 45);
            this.txtAmazon_TextoLibre.Name = "txtAmazon_TextoLibre";
            this.txtAmazon_TextoLibre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmazon_TextoLibre.Properties.MaxLength = 150;
            this.txtAmazon_TextoLibre.Size = new System.Drawing.Size(699, 20);
            this.txtAmazon_TextoLibre.TabIndex = 1;
            // 
            // navPageDallavo
            // 
            this.navPageDallavo.Controls.Add(this.tableLayoutPanel16);
            this.navPageDallavo.Name = "navPageDallavo";
            this.navPageDallavo.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.gbDallavoDelivery, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.gbDallavoPedimentos, 1, 3);
            this.tableLayoutPanel16.Controls.Add(this.gbDallavoReference, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.label81, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.gbNovozymeCustomer, 0, 2);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 4;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel16.TabIndex = 2;
            // 
            // gbDallavoDelivery
            // 
            this.gbDallavoDelivery.Controls.Add(this.tableLayoutPanel19);
            this.gbDallavoDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDallavoDelivery.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbDallavoDelivery.Location = new System.Drawing.Point(3, 322);
            this.gbDallavoDelivery.Name = "gbDallavoDelivery";
            this.gbDallavoDelivery.Size = new System.Drawing.Size(418, 268);
            this.gbDallavoDelivery.TabIndex = 3;
            this.gbDallavoDelivery.TabStop = false;
            this.gbDallavoDelivery.Text = "Delivery";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 4;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.28645F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.75653F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.53077F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.42625F));
            this.tableLayoutPanel19.Controls.Add(this.txtDallavo_DelNoteNo, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.label91, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.label92, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtDallavo_DelOrderNo, 1, 1);
            this.tableLayoutPanel19.Controls.Add(this.label93, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.label94, 2, 1);
            this.tableLayoutPanel19.Controls.Add(this.dtDallavo_DelNoteNo, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.dtDallavo_DelOrderDate, 3, 1);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 3;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(412, 248);
            this.tableLayoutPanel19.TabIndex = 1;
            // 
            // txtDallavo_DelNoteNo
            // 
            this.txtDallavo_DelNoteNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_DelNoteNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_DelNoteNo.Decimales = 0;
            this.txtDallavo_DelNoteNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDallavo_DelNoteNo.Location = new System.Drawing.Point(98, 4);
            this.txtDallavo_DelNoteNo.Name = "txtDallavo_DelNoteNo";
            this.txtDallavo_DelNoteNo.Size = new System.Drawing.Size(108, 21);
            this.txtDallavo_DelNoteNo.TabIndex = 0;
            this.txtDallavo_DelNoteNo.TipoDato = "S";
            this.txtDallavo_DelNoteNo.Valor = "txtBox1";
            // 
            // label91
            // 
            this.label91.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label91.Location = new System.Drawing.Point(22, 8);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(70, 13);
            this.label91.TabIndex = 0;
            this.label91.Text = "Del note. no.";
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label92.Location = new System.Drawing.Point(218, 8);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(76, 13);
            this.label92.TabIndex = 3;
            this.label92.Text = "Del. note date";
            // 
            // txtDallavo_DelOrderNo
            // 
            this.txtDallavo_DelOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_DelOrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_DelOrderNo.Decimales = 0;
            this.txtDallavo_DelOrderNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDallavo_DelOrderNo.Location = new System.Drawing.Point(98, 34);
            this.txtDallavo_DelOrderNo.Name = "txtDallavo_DelOrderNo";
            this.txtDallavo_DelOrderNo.Size = new System.Drawing.Size(108, 21);
            this.txtDallavo_DelOrderNo.TabIndex = 2;
            this.txtDallavo_DelOrderNo.TipoDato = "S";
            this.txtDallavo_DelOrderNo.Valor = "txtBox1";
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label93.Location = new System.Drawing.Point(38, 38);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(54, 13);
            this.label93.TabIndex = 5;
            this.label93.Text = "Order no.";
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label94.Location = new System.Drawing.Point(234, 38);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(60, 13);
            this.label94.TabIndex = 7;
            this.label94.Text = "Order date";
            // 
            // dtDallavo_DelNoteNo
            // 
            this.dtDallavo_DelNoteNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.dtDallavo_DelNoteNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtDallavo_DelNoteNo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDallavo_DelNoteNo.Location = new System.Drawing.Point(300, 4);
            this.dtDallavo_DelNoteNo.Name = "dtDallavo_DelNoteNo";
            this.dtDallavo_DelNoteNo.Size = new System.Drawing.Size(95, 21);
            this.dtDallavo_DelNoteNo.TabIndex = 1;
            // 
            // dtDallavo_DelOrderDate
            // 
            this.dtDallavo_DelOrderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.dtDallavo_DelOrderDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtDallavo_DelOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDallavo_DelOrderDate.Location = new System.Drawing.Point(300, 34);
            this.dtDallavo_DelOrderDate.Name = "dtDallavo_DelOrderDate";
            this.dtDallavo_DelOrderDate.Size = new System.Drawing.Size(95, 21);
            this.dtDallavo_DelOrderDate.TabIndex = 3;
            // 
            // gbDallavoPedimentos
            // 
            this.gbDallavoPedimentos.Controls.Add(this.txtDallavo_Pedimentos);
            this.gbDallavoPedimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDallavoPedimentos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbDallavoPedimentos.Location = new System.Drawing.Point(427, 322);
            this.gbDallavoPedimentos.Name = "gbDallavoPedimentos";
            this.gbDallavoPedimentos.Size = new System.Drawing.Size(419, 268);
            this.gbDallavoPedimentos.TabIndex = 4;
            this.gbDallavoPedimentos.TabStop = false;
            this.gbDallavoPedimentos.Text = "Pedimentos";
            // 
            // txtDallavo_Pedimentos
            // 
            this.txtDallavo_Pedimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDallavo_Pedimentos.Location = new System.Drawing.Point(3, 17);
            this.txtDallavo_Pedimentos.MenuManager = this.RibbonCtrl;
            this.txtDallavo_Pedimentos.Name = "txtDallavo_Pedimentos";
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDallavo_Pedimentos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtDallavo_Pedimentos.Properties.ReadOnly = true;
            this.txtDallavo_Pedimentos.Size = new System.Drawing.Size(413, 248);
            this.txtDallavo_Pedimentos.TabIndex = 0;            
            // 
            // gbDallavoReference
            // 
            this.gbDallavoReference.Controls.Add(this.tableLayoutPanel18);
            this.gbDallavoReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDallavoReference.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbDallavoReference.Location = new System.Drawing.Point(427, 48);
            this.gbDallavoReference.Name = "gbDallavoReference";
            this.gbDallavoReference.Size = new System.Drawing.Size(419, 268);
            this.gbDallavoReference.TabIndex = 2;
            this.gbDallavoReference.TabStop = false;
            this.gbDallavoReference.Text = "Reference";
            // 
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
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 5;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(413, 248);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // label88
            // 
            this.label88.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label88.Location = new System.Drawing.Point(23, 98);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(66, 13);
            this.label88.TabIndex = 9;
            this.label88.Text = "Our VAT no.";
            // 
            // txtDallavo_OurVATNo
            // 
            this.txtDallavo_OurVATNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_OurVATNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_OurVATNo.Decimales = 0;
            this.txtDallavo_OurVATNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_OurVATNo.Location = new System.Drawing.Point(95, 94);
            this.txtDallavo_OurVATNo.Name = "txtDallavo_OurVATNo";
            this.txtDallavo_OurVATNo.Size = new System.Drawing.Size(115, 21);
            this.txtDallavo_OurVATNo.TabIndex = 5;
            this.txtDallavo_OurVATNo.TipoDato = "S";
            this.txtDallavo_OurVATNo.Valor = "txtBox1";
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label89.Location = new System.Drawing.Point(225, 98);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(53, 13);
            this.label89.TabIndex = 11;
            this.label89.Text = "Customer";
            // 
            // txtDallavo_Customer
            // 
            this.txtDallavo_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_Customer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_Customer.Decimales = 0;
            this.txtDallavo_Customer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_Customer.Location = new System.Drawing.Point(284, 94);
            this.txtDallavo_Customer.Name = "txtDallavo_Customer";
            this.txtDallavo_Customer.Size = new System.Drawing.Size(126, 21);
            this.txtDallavo_Customer.TabIndex = 6;
            this.txtDallavo_Customer.TipoDato = "S";
            this.txtDallavo_Customer.Valor = "txtBox1";
            // 
            // label86
            // 
            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label86.Location = new System.Drawing.Point(42, 68);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(47, 13);
            this.label86.TabIndex = 5;
            this.label86.Text = "Ref. no.";
            // 
            // txtDallavo_RefNo
            // 
            this.txtDallavo_RefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_RefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_RefNo.Decimales = 0;
            this.txtDallavo_RefNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_RefNo.Location = new System.Drawing.Point(95, 64);
            this.txtDallavo_RefNo.Name = "txtDallavo_RefNo";
            this.txtDallavo_RefNo.Size = new System.Drawing.Size(115, 21);
            this.txtDallavo_RefNo.TabIndex = 3;
            this.txtDallavo_RefNo.TipoDato = "S";
            this.txtDallavo_RefNo.Valor = "txtBox1";
            this.txtDallavo_RefNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtDallavo_RefNo_Validating);
            // 
            // label87
            // 
            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label87.Location = new System.Drawing.Point(225, 68);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(53, 13);
            this.label87.TabIndex = 7;
            this.label87.Text = "Ref. date";
            // 
            // dtDallavo_RefDate
            // 
            this.dtDallavo_RefDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.dtDallavo_RefDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtDallavo_RefDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDallavo_RefDate.Location = new System.Drawing.Point(284, 64);
            this.dtDallavo_RefDate.Name = "dtDallavo_RefDate";
            this.dtDallavo_RefDate.Size = new System.Drawing.Size(95, 21);
            this.dtDallavo_RefDate.TabIndex = 4;
            // 
            // txtDallavo_Name
            // 
            this.txtDallavo_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_Name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_Name.Decimales = 0;
            this.txtDallavo_Name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_Name.Location = new System.Drawing.Point(284, 34);
            this.txtDallavo_Name.Name = "txtDallavo_Name";
            this.txtDallavo_Name.Size = new System.Drawing.Size(126, 21);
            this.txtDallavo_Name.TabIndex = 2;
            this.txtDallavo_Name.TipoDato = "S";
            this.txtDallavo_Name.Valor = "txtBox1";
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label85.Location = new System.Drawing.Point(244, 38);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(34, 13);
            this.label85.TabIndex = 3;
            this.label85.Text = "Name";
            // 
            // txtDallavo_OurReference
            // 
            this.txtDallavo_OurReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_OurReference.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_OurReference.Decimales = 0;
            this.txtDallavo_OurReference.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_OurReference.Location = new System.Drawing.Point(95, 34);
            this.txtDallavo_OurReference.Name = "txtDallavo_OurReference";
            this.txtDallavo_OurReference.Size = new System.Drawing.Size(115, 21);
            this.txtDallavo_OurReference.TabIndex = 1;
            this.txtDallavo_OurReference.TipoDato = "S";
            this.txtDallavo_OurReference.Valor = "txtBox1";
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label84.Location = new System.Drawing.Point(14, 38);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(75, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Our reference";
            // 
            // label130
            // 
            this.label130.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label130.Location = new System.Drawing.Point(43, 8);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(46, 13);
            this.label130.TabIndex = 42;
            this.label130.Text = "No. SAP";
            // 
            // txtDallavo_NumSAP
            // 
            this.txtDallavo_NumSAP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtDallavo_NumSAP.Location = new System.Drawing.Point(95, 5);
            this.txtDallavo_NumSAP.Name = "txtDallavo_NumSAP";
            this.txtDallavo_NumSAP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_NumSAP.Properties.MaxLength = 10;
            this.txtDallavo_NumSAP.Size = new System.Drawing.Size(115, 20);
            this.txtDallavo_NumSAP.TabIndex = 0;
            this.txtDallavo_NumSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtDallavo_NumSAP_Validating);
            // 
            // label81
            // 
            this.label81.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(this.label81, 2);
            this.label81.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label81.Location = new System.Drawing.Point(3, 5);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(843, 20);
            this.label81.TabIndex = 0;
            this.label81.Text = "Dallavo";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbNovozymeCustomer
            // 
            this.gbNovozymeCustomer.Controls.Add(this.tableLayoutPanel17);
            this.gbNovozymeCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNovozymeCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbNovozymeCustomer.Location = new System.Drawing.Point(3, 48);
            this.gbNovozymeCustomer.Name = "gbNovozymeCustomer";
            this.gbNovozymeCustomer.Size = new System.Drawing.Size(418, 268);
            this.gbNovozymeCustomer.TabIndex = 1;
            this.gbNovozymeCustomer.TabStop = false;
            this.gbNovozymeCustomer.Text = "Customer";
            // 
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
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(412, 248);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // label82
            // 
            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label82.Location = new System.Drawing.Point(9, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(54, 30);
            this.label82.TabIndex = 0;
            this.label82.Text = "Ship to";
            // 
            // txtDallavo_ShipTo
            // 
            this.txtDallavo_ShipTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDallavo_ShipTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_ShipTo.Decimales = 0;
            this.txtDallavo_ShipTo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtDallavo_ShipTo.Location = new System.Drawing.Point(69, 3);
            this.txtDallavo_ShipTo.Name = "txtDallavo_ShipTo";
            this.txtDallavo_ShipTo.Size = new System.Drawing.Size(340, 33);
            this.txtDallavo_ShipTo.TabIndex = 0;
            this.txtDallavo_ShipTo.TipoDato = "S";
            this.txtDallavo_ShipTo.Valor = "txtBox1";
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label83.Location = new System.Drawing.Point(9, 114);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(54, 50);
            this.label83.TabIndex = 2;
            this.label83.Text = "Address";
            // 
            // txtDallavo_Address
            // 
            this.txtDallavo_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDallavo_Address.Location = new System.Drawing.Point(69, 33);
            this.txtDallavo_Address.MenuManager = this.RibbonCtrl;
            this.txtDallavo_Address.Name = "txtDallavo_Address";
            this.txtDallavo_Address.Properties.Appearance.Font = new Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDallavo_Address.Properties.Appearance.Options.UseFont = true;
            this.txtDallavo_Address.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDallavo_Address.Size = new System.Drawing.Size(340, 212);
            this.txtDallavo_Address.TabIndex = 1;
            // 
            // navPageProcter
            // 
            this.navPageProcter.Controls.Add(this.tableLayoutPanel20);
            this.navPageProcter.Name = "navPageProcter";
            this.navPageProcter.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 7;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.68693F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.81768F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.530989F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.57013F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.510638F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.52691F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.342779F));
            
            this.tableLayoutPanel20.Controls.Add(this.label90, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_GR, 5, 2);
            this.tableLayoutPanel20.Controls.Add(this.label101, 4, 2);
            this.tableLayoutPanel20.Controls.Add(this.label96, 2, 2);
            this.tableLayoutPanel20.Controls.Add(this.label102, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_NoSAP, 3, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_Proveedor, 1, 2);
            this.tableLayoutPanel20.Controls.Add(this.label99, 0, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_CentroCostos, 1, 3);
            this.tableLayoutPanel20.Controls.Add(this.rgProcter_SAPBox, 1, 4);
            this.tableLayoutPanel20.Controls.Add(this.label95, 0, 4);
            this.tableLayoutPanel20.Controls.Add(this.label97, 2, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_Cuenta, 3, 3);
            this.tableLayoutPanel20.Controls.Add(this.label98, 4, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtProcter_Referencia, 5, 3);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 6;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel20.TabIndex = 1;
            // 
            // label90
            // 
            this.label90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel20.SetColumnSpan(this.label90, 7);
            this.label90.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label90.Location = new System.Drawing.Point(3, 2);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(843, 20);
            this.label90.TabIndex = 192;
            this.label90.Text = "Addenda Procter && Gamble";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtProcter_GR
            // 
            this.txtProcter_GR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtProcter_GR.Location = new System.Drawing.Point(647, 45);
            this.txtProcter_GR.Name = "txtProcter_GR";
            this.txtProcter_GR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_GR.Properties.MaxLength = 10;
            this.txtProcter_GR.Size = new System.Drawing.Size(176, 20);
            this.txtProcter_GR.TabIndex = 2;
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(620, 48);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(21, 13);
            this.label101.TabIndex = 198;
            this.label101.Text = "GR";
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(340, 48);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(46, 13);
            this.label96.TabIndex = 40;
            this.label96.Text = "No. SAP";
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(73, 48);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(57, 13);
            this.label102.TabIndex = 196;
            this.label102.Text = "Proveedor";
            // 
            // txtProcter_NoSAP
            // 
            this.txtProcter_NoSAP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtProcter_NoSAP.Location = new System.Drawing.Point(392, 45);
            this.txtProcter_NoSAP.Name = "txtProcter_NoSAP";
            this.txtProcter_NoSAP.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_NoSAP.Properties.MaxLength = 10;
            this.txtProcter_NoSAP.Size = new System.Drawing.Size(177, 20);
            this.txtProcter_NoSAP.TabIndex = 1;
            this.txtProcter_NoSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtProcter_NoSAP_Validating);
            // 
            // txtProcter_Proveedor
            // 
            this.txtProcter_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtProcter_Proveedor.Location = new System.Drawing.Point(136, 45);
            this.txtProcter_Proveedor.Name = "txtProcter_Proveedor";
            this.txtProcter_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_Proveedor.Properties.MaxLength = 35;
            this.txtProcter_Proveedor.Properties.ReadOnly = true;
            this.txtProcter_Proveedor.Size = new System.Drawing.Size(170, 20);
            this.txtProcter_Proveedor.TabIndex = 0;
            this.txtProcter_Proveedor.TabStop = false;
            // 
            // label99
            // 
            this.label99.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(41, 78);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(89, 13);
            this.label99.TabIndex = 49;
            this.label99.Text = "Centro de costos";
            // 
            // txtProcter_CentroCostos
            // 
            this.txtProcter_CentroCostos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtProcter_CentroCostos.Location = new System.Drawing.Point(136, 75);
            this.txtProcter_CentroCostos.Name = "txtProcter_CentroCostos";
            this.txtProcter_CentroCostos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_CentroCostos.Properties.MaxLength = 100;
            this.txtProcter_CentroCostos.Size = new System.Drawing.Size(170, 20);
            this.txtProcter_CentroCostos.TabIndex = 3;
            // 
            // rgProcter_SAPBox
            // 
            this.tableLayoutPanel20.SetColumnSpan(this.rgProcter_SAPBox, 5);
            this.rgProcter_SAPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgProcter_SAPBox.EditValue = "G4P";
            this.rgProcter_SAPBox.Location = new System.Drawing.Point(136, 103);
            this.rgProcter_SAPBox.MenuManager = this.RibbonCtrl;
            this.rgProcter_SAPBox.Name = "rgProcter_SAPBox";
            this.rgProcter_SAPBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("G4P", "G4P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L6P", "L6P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L7P", "L7P"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("GBP", "GBP")});
            this.rgProcter_SAPBox.Size = new System.Drawing.Size(687, 24);
            this.rgProcter_SAPBox.TabIndex = 6;
            this.rgProcter_SAPBox.Validating += new System.ComponentModel.CancelEventHandler(this.rgProcter_SAPBox_Validating);
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(83, 108);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(47, 13);
            this.label95.TabIndex = 43;
            this.label95.Text = "SAP Box";
            // 
            // label97
            // 
            this.label97.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(344, 78);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(42, 13);
            this.label97.TabIndex = 201;
            this.label97.Text = "Cuenta";
            // 
            // txtProcter_Cuenta
            // 
            this.txtProcter_Cuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtProcter_Cuenta.Location = new System.Drawing.Point(392, 75);
            this.txtProcter_Cuenta.Name = "txtProcter_Cuenta";
            this.txtProcter_Cuenta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_Cuenta.Properties.MaxLength = 100;
            this.txtProcter_Cuenta.Size = new System.Drawing.Size(177, 20);
            this.txtProcter_Cuenta.TabIndex = 4;
            this.txtProcter_Cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txtProcter_Cuenta_Validating);
            // 
            // label98
            // 
            this.label98.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label98.Location = new System.Drawing.Point(582, 78);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(59, 13);
            this.label98.TabIndex = 203;
            this.label98.Text = "Referencia";
            // 
            // txtProcter_Referencia
            // 
            this.txtProcter_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProcter_Referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcter_Referencia.Decimales = 0;
            this.txtProcter_Referencia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtProcter_Referencia.Location = new System.Drawing.Point(647, 74);
            this.txtProcter_Referencia.Name = "txtProcter_Referencia";
            this.txtProcter_Referencia.Size = new System.Drawing.Size(176, 21);
            this.txtProcter_Referencia.TabIndex = 5;
            this.txtProcter_Referencia.TipoDato = "S";
            this.txtProcter_Referencia.Valor = "txtBox1";

            // 
            // navPagePepsico
            // 
            this.navPagePepsico.Controls.Add(this.tableLayoutPanel21);
            this.navPagePepsico.Name = "navPagePepsico";
            this.navPagePepsico.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 7;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.74363F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.54356F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.3244F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.27785F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.51815F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.27284F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.098647F));
            this.tableLayoutPanel21.Controls.Add(this.label100, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.label105, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_Proveedor, 1, 2);
            this.tableLayoutPanel21.Controls.Add(this.label106, 2, 3);
            this.tableLayoutPanel21.Controls.Add(this.label107, 2, 4);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_MinOrder, 3, 3);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_Carga, 3, 4);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_GR, 3, 2);
            this.tableLayoutPanel21.Controls.Add(this.label103, 2, 2);
            this.tableLayoutPanel21.Controls.Add(this.label104, 4, 2);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_Subtotal, 5, 2);
            this.tableLayoutPanel21.Controls.Add(this.label109, 4, 3);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_IVA, 5, 3);
            this.tableLayoutPanel21.Controls.Add(this.label108, 4, 4);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_RetISR, 5, 4);
            this.tableLayoutPanel21.Controls.Add(this.label110, 4, 5);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_RetIVA, 5, 5);
            this.tableLayoutPanel21.Controls.Add(this.label111, 4, 6);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_Total, 5, 6);
            this.tableLayoutPanel21.Controls.Add(this.txtPepsico_Referencia, 1, 3);
            this.tableLayoutPanel21.Controls.Add(this.label112, 0, 3);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 10;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel21.TabIndex = 2;
            // 
            // label100
            // 
            this.label100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel21.SetColumnSpan(this.label100, 7);
            this.label100.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label100.Location = new System.Drawing.Point(3, 2);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(843, 20);
            this.label100.TabIndex = 192;
            this.label100.Text = "Addenda Pepsico";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(65, 48);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(57, 13);
            this.label105.TabIndex = 196;
            this.label105.Text = "Proveedor";
            // 
            // txtPepsico_Proveedor
            // 
            this.txtPepsico_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right))));
            this.txtPepsico_Proveedor.Location = new System.Drawing.Point(128, 45);
            this.txtPepsico_Proveedor.Name = "txtPepsico_Proveedor";
            this.txtPepsico_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
    }
}
