/*
 * Sets up part of the Facturas form layout: the recipient address fields, and the local-taxes grid
 * with its read-only totals panel.
 */
namespace DrariNex.Capturas
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using System.Collections.Generic;

    public partial class Facturas
    {
        /// <summary>
        /// Only sets properties on control fields without creating them, so it must run after those
        /// controls are constructed or it throws a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new SerializableAppearanceObject();

            label27.Size = new System.Drawing.Size(50, 13);
            label27.TabIndex = 131;
            label27.Text = "Municipio";

            //
            // label29
            //
            label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label29.AutoSize = true;
            label29.ForeColor = System.Drawing.Color.Black;
            label29.Location = new System.Drawing.Point(433, 110);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(72, 13);
            label29.TabIndex = 133;
            label29.Text = "Código postal";
            // 
            // txtComExt_Municipio
            // 
            this.txtComExt_Municipio.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtComExt_Municipio.CharacterCasing = CharacterCasing.Upper;
            this.tableLayoutPanel8.SetColumnSpan(this.txtComExt_Municipio, 3);
            this.txtComExt_Municipio.Decimales = 0;
            this.txtComExt_Municipio.ForeColor = Color.Black;
            this.txtComExt_Municipio.Location = new Point(511, 81);
            this.txtComExt_Municipio.MaxLength = 255;
            this.txtComExt_Municipio.Name = "txtComExt_Municipio";
            this.txtComExt_Municipio.Size = new Size(315, 21);
            this.txtComExt_Municipio.TabIndex = 7;
            this.txtComExt_Municipio.TipoDato = "S";
            this.txtComExt_Municipio.Valor = "";
            // 
            // txtComExt_CodigoPostal
            // 
            this.txtComExt_CodigoPostal.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtComExt_CodigoPostal.Location = new Point(511, 107);
            this.txtComExt_CodigoPostal.Name = "txtComExt_CodigoPostal";
            this.txtComExt_CodigoPostal.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtComExt_CodigoPostal.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtComExt_CodigoPostal.Size = new Size(93, 20);
            this.txtComExt_CodigoPostal.TabIndex = 9;
            this.txtComExt_CodigoPostal.Validating += new CancelEventHandler(this.txtComExt_CodigoPostal_Validating);
            // 
            // cmbComExt_Estados
            // 
            this.cmbComExt_Estados.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbComExt_Estados.Location = new Point(76, 107);
            this.cmbComExt_Estados.MenuManager = this.RibbonCtrl;
            this.cmbComExt_Estados.Name = "cmbComExt_Estados";
            this.cmbComExt_Estados.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbComExt_Estados.Size = new Size(335, 20);
            this.cmbComExt_Estados.TabIndex = 8;
            this.cmbComExt_Estados.Validating += new CancelEventHandler(cmbComExt_Estados_Validating);

            // 
            // PageCE_Destinatario
            // 
            this.PageCE_Destinatario.Controls.Add(this.tableLayoutPanel30);
            this.PageCE_Destinatario.Location = new System.Drawing.Point(4, 22);
            this.PageCE_Destinatario.Name = "PageCE_Destinatario";
            this.PageCE_Destinatario.Padding = new System.Windows.Forms.Padding(3);
            this.PageCE_Destinatario.Size = new System.Drawing.Size(835, 161);
            this.PageCE_Destinatario.TabIndex = 1;
            this.PageCE_Destinatario.Text = "Destinatario";
            this.PageCE_Destinatario.UseVisualStyleBackColor = true;
             
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 6;
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.2705F));
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39.79819F));
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.4536F));
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.96265F));
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.991182F));
            this.tableLayoutPanel30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.52388F));
            this.tableLayoutPanel30.Controls.Add(this.label145, 0, 1);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Calle, 1, 1);
            this.tableLayoutPanel30.Controls.Add(this.label146, 2, 1);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_NumExt, 3, 1);
            this.tableLayoutPanel30.Controls.Add(this.label147, 4, 1);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_NumInt, 5, 1);
            this.tableLayoutPanel30.Controls.Add(this.label148, 0, 2);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Colonia, 1, 2);
            this.tableLayoutPanel30.Controls.Add(this.label150, 0, 3);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Referencia, 1, 3);
            this.tableLayoutPanel30.Controls.Add(this.label151, 2, 2);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Localidad, 3, 2);
            this.tableLayoutPanel30.Controls.Add(this.label152, 2, 3);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Municipio, 3, 3);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_IdTrib, 3, 0);
            this.tableLayoutPanel30.Controls.Add(this.label154, 2, 0);
            this.tableLayoutPanel30.Controls.Add(this.label156, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_Nombre, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.label144, 0, 4);
            this.tableLayoutPanel30.Controls.Add(this.cmbCE_Recep_Estado, 3, 4);
            this.tableLayoutPanel30.Controls.Add(this.luCE_Recep_Pais, 1, 4);
            this.tableLayoutPanel30.Controls.Add(this.label149, 2, 4);
            this.tableLayoutPanel30.Controls.Add(this.label153, 0, 5);
            this.tableLayoutPanel30.Controls.Add(this.txtCE_Recep_CodigoPostal, 1, 5);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 6;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(829, 155);
            this.tableLayoutPanel30.TabIndex = 2;
            // 
            // label145
            // 
            this.label145.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label145.AutoSize = true;
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(52, 32);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(30, 13);
            this.label145.TabIndex = 128;
            this.label145.Text = "Calle";
            // 
            // txtCE_Recep_Calle
            // 
            this.txtCE_Recep_Calle.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Calle.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_Calle.Decimales = 0;
            this.txtCE_Recep_Calle.ForeColor = Color.Black;
            this.txtCE_Recep_Calle.Location = new Point(88, 29);
            this.txtCE_Recep_Calle.MaxLength = 255;
            this.txtCE_Recep_Calle.Name = "txtCE_Recep_Calle";
            this.txtCE_Recep_Calle.Size = new Size(323, 21);
            this.txtCE_Recep_Calle.TabIndex = 2;
            this.txtCE_Recep_Calle.TipoDato = "S";
            this.txtCE_Recep_Calle.Valor = "";
            this.txtCE_Recep_Calle.Validating += new CancelEventHandler(this.txtCE_Recep_Calle_Validating);
            // 
            // label146
            // 
            this.label146.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Black;
            this.label146.Location = new System.Drawing.Point(432, 32);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(73, 13);
            this.label146.TabIndex = 127;
            this.label146.Text = "Num. exterior";
            // 
            // txtCE_Recep_NumExt
            // 
            this.txtCE_Recep_NumExt.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_NumExt.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_NumExt.Decimales = 0;
            this.txtCE_Recep_NumExt.ForeColor = Color.Black;
            this.txtCE_Recep_NumExt.Location = new Point(511, 29);
            this.txtCE_Recep_NumExt.MaxLength = 25;
            this.txtCE_Recep_NumExt.Name = "txtCE_Recep_NumExt";
            this.txtCE_Recep_NumExt.Size = new Size(93, 21);
            this.txtCE_Recep_NumExt.TabIndex = 3;
            this.txtCE_Recep_NumExt.TipoDato = "S";
            this.txtCE_Recep_NumExt.Valor = "";
            // 
            // label147
            // 
            this.label147.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label147.AutoSize = true;
            this.label147.ForeColor = System.Drawing.Color.Black;
            this.label147.Location = new System.Drawing.Point(617, 32);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(69, 13);
            this.label147.TabIndex = 3;
            this.label147.Text = "Num. interior";
            // 
            // txtCE_Recep_NumInt
            // 
            this.txtCE_Recep_NumInt.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_NumInt.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_NumInt.Decimales = 0;
            this.txtCE_Recep_NumInt.ForeColor = Color.Black;
            this.txtCE_Recep_NumInt.Location = new Point(692, 29);
            this.txtCE_Recep_NumInt.MaxLength = 25;
            this.txtCE_Recep_NumInt.Name = "txtCE_Recep_NumInt";
            this.txtCE_Recep_NumInt.Size = new Size(134, 21);
            this.txtCE_Recep_NumInt.TabIndex = 4;
            this.txtCE_Recep_NumInt.TipoDato = "S";
            this.txtCE_Recep_NumInt.Valor = "";
            // 
            // label148
            // 
            this.label148.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label148.AutoSize = true;
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(40, 58);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(42, 13);
            this.label148.TabIndex = 130;
            this.label148.Text = "Colonia";
            // 
            // txtCE_Recep_Colonia
            // 
            this.txtCE_Recep_Colonia.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Colonia.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_Colonia.Decimales = 0;
            this.txtCE_Recep_Colonia.ForeColor = Color.Black;
            this.txtCE_Recep_Colonia.Location = new Point(88, 55);
            this.txtCE_Recep_Colonia.MaxLength = 255;
            this.txtCE_Recep_Colonia.Name = "txtCE_Recep_Colonia";
            this.txtCE_Recep_Colonia.Size = new Size(323, 21);
            this.txtCE_Recep_Colonia.TabIndex = 5;
            this.txtCE_Recep_Colonia.TipoDato = "S";
            this.txtCE_Recep_Colonia.Valor = "";
            // 
            // label150
            // 
            this.label150.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label150.AutoSize = true;
            this.label150.ForeColor = System.Drawing.Color.Black;
            this.label150.Location = new System.Drawing.Point(23, 84);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(59, 13);
            this.label150.TabIndex = 137;
            this.label150.Text = "Referencia";
            // 
            // txtCE_Recep_Referencia
            // 
            this.txtCE_Recep_Referencia.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Referencia.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_Referencia.Decimales = 0;
            this.txtCE_Recep_Referencia.ForeColor = Color.Black;
            this.txtCE_Recep_Referencia.Location = new Point(88, 81);
            this.txtCE_Recep_Referencia.MaxLength = 255;
            this.txtCE_Recep_Referencia.Name = "txtCE_Recep_Referencia";
            this.txtCE_Recep_Referencia.Size = new Size(323, 21);
            this.txtCE_Recep_Referencia.TabIndex = 7;
            this.txtCE_Recep_Referencia.TipoDato = "S";
            this.txtCE_Recep_Referencia.Valor = "";
            // 
            // label151
            // 
            this.label151.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label151.AutoSize = true;
            this.label151.ForeColor = System.Drawing.Color.Black;
            this.label151.Location = new System.Drawing.Point(454, 58);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(51, 13);
            this.label151.TabIndex = 135;
            this.label151.Text = "Localidad";
            // 
            // txtCE_Recep_Localidad
            // 
            this.txtCE_Recep_Localidad.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Localidad.CharacterCasing = CharacterCasing.Upper;
            this.tableLayoutPanel30.SetColumnSpan(this.txtCE_Recep_Localidad, 3);
            this.txtCE_Recep_Localidad.Decimales = 0;
            this.txtCE_Recep_Localidad.ForeColor = Color.Black;
            this.txtCE_Recep_Localidad.Location = new Point(511, 55);
            this.txtCE_Recep_Localidad.MaxLength = 255;
            this.txtCE_Recep_Localidad.Name = "txtCE_Recep_Localidad";
            this.txtCE_Recep_Localidad.Size = new Size(315, 21);
            this.txtCE_Recep_Localidad.TabIndex = 6;
            this.txtCE_Recep_Localidad.TipoDato = "S";
            this.txtCE_Recep_Localidad.Valor = "";
            // 
            // label152
            // 
            this.label152.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label152.AutoSize = true;
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(455, 84);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(50, 13);
            this.label152.TabIndex = 131;
            this.label152.Text = "Municipio";
            // 
            // txtCE_Recep_Municipio
            // 
            this.txtCE_Recep_Municipio.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Municipio.CharacterCasing = CharacterCasing.Upper;
            this.tableLayoutPanel30.SetColumnSpan(this.txtCE_Recep_Municipio, 3);
            this.txtCE_Recep_Municipio.Decimales = 0;
            this.txtCE_Recep_Municipio.ForeColor = Color.Black;
            this.txtCE_Recep_Municipio.Location = new Point(511, 81);
            this.txtCE_Recep_Municipio.MaxLength = 255;
            this.txtCE_Recep_Municipio.Name = "txtCE_Recep_Municipio";
            this.txtCE_Recep_Municipio.Size = new Size(315, 21);
            this.txtCE_Recep_Municipio.TabIndex = 8;
            this.txtCE_Recep_Municipio.TipoDato = "S";
            this.txtCE_Recep_Municipio.Valor = "";
            // 
            // txtCE_Recep_IdTrib
            // 
            this.txtCE_Recep_IdTrib.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_IdTrib.CharacterCasing = CharacterCasing.Upper;
            this.tableLayoutPanel30.SetColumnSpan(this.txtCE_Recep_IdTrib, 3);
            this.txtCE_Recep_IdTrib.Decimales = 0;
            this.txtCE_Recep_IdTrib.ForeColor = Color.Black;
            this.txtCE_Recep_IdTrib.Location = new Point(511, 3);
            this.txtCE_Recep_IdTrib.MaxLength = 255;
            this.txtCE_Recep_IdTrib.Name = "txtCE_Recep_IdTrib";
            this.txtCE_Recep_IdTrib.Size = new Size(315, 21);
            this.txtCE_Recep_IdTrib.TabIndex = 1;
            this.txtCE_Recep_IdTrib.TipoDato = "S";
            this.txtCE_Recep_IdTrib.Valor = "";
            // 
            // label154
            // 
            this.label154.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label154.AutoSize = true;
            this.label154.ForeColor = System.Drawing.Color.Black;
            this.label154.Location = new System.Drawing.Point(439, 6);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(66, 13);
            this.label154.TabIndex = 139;
            this.label154.Text = "Id Tributario";
            // 
            // label156
            // 
            this.label156.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label156.AutoSize = true;
            this.label156.ForeColor = System.Drawing.Color.Black;
            this.label156.Location = new System.Drawing.Point(38, 6);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(44, 13);
            this.label156.TabIndex = 141;
            this.label156.Text = "Nombre";
            // 
            // txtCE_Recep_Nombre
            // 
            this.txtCE_Recep_Nombre.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCE_Recep_Nombre.CharacterCasing = CharacterCasing.Upper;
            this.txtCE_Recep_Nombre.Decimales = 0;
            this.txtCE_Recep_Nombre.ForeColor = Color.Black;
            this.txtCE_Recep_Nombre.Location = new Point(88, 3);
            this.txtCE_Recep_Nombre.MaxLength = 300;
            this.txtCE_Recep_Nombre.Name = "txtCE_Recep_Nombre";
            this.txtCE_Recep_Nombre.Size = new Size(323, 21);
            this.txtCE_Recep_Nombre.TabIndex = 0;
            this.txtCE_Recep_Nombre.TipoDato = "S";
            this.txtCE_Recep_Nombre.Valor = "";
            // 
            // label144
            // 
            this.label144.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label144.AutoSize = true;
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(56, 110);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(26, 13);
            this.label144.TabIndex = 119;
            this.label144.Text = "País";
            // 
            // cmbCE_Recep_Estado
            // 
            this.cmbCE_Recep_Estado.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel30.SetColumnSpan(this.cmbCE_Recep_Estado, 3);
            this.cmbCE_Recep_Estado.Location = new Point(511, 107);
            this.cmbCE_Recep_Estado.MenuManager = this.RibbonCtrl;
            this.cmbCE_Recep_Estado.Name = "cmbCE_Recep_Estado";
            this.cmbCE_Recep_Estado.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCE_Recep_Estado.Size = new Size(315, 20);
            this.cmbCE_Recep_Estado.TabIndex = 10;
            this.cmbCE_Recep_Estado.Validating += new CancelEventHandler(this.cmbCE_Recep_Estado_Validating);
            // 
            // luCE_Recep_Pais
            // 
            this.luCE_Recep_Pais.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.luCE_Recep_Pais.Location = new Point(88, 107);
            this.luCE_Recep_Pais.Name = "luCE_Recep_Pais";
            this.luCE_Recep_Pais.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.luCE_Recep_Pais.Properties.NullText = "";
            this.luCE_Recep_Pais.Properties.PopupView = this.gridView16;
            this.luCE_Recep_Pais.Size = new Size(323, 20);
            this.luCE_Recep_Pais.TabIndex = 9;
            this.luCE_Recep_Pais.QueryPopUp += new CancelEventHandler(this.luComExt_Paises_QueryPopUp);
            this.luCE_Recep_Pais.EditValueChanged += new EventHandler(this.luCE_Recep_Pais_EditValueChanged);
            this.luCE_Recep_Pais.CustomDisplayText += new CustomDisplayTextEventHandler(this.luComExt_Paises_CustomDisplayText);
            this.luCE_Recep_Pais.Validating += new CancelEventHandler(this.luCE_Recep_Pais_Validating);
            // 
            // gridView16
            // 
            this.gridView16.Columns.AddRange(new GridColumn[] { this.gridColumn25, this.gridColumn26, this.gridColumn27 });
            this.gridView16.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView16.Name = "gridView16";
            this.gridView16.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView16.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Código";
            this.gridColumn25.FieldName = "Codigo";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Descripción";
            this.gridColumn26.FieldName = "Descripcion";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Agrupación";
            this.gridColumn27.FieldName = "Agrupacion";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            // 
            // label149
            // 
            this.label149.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label149.AutoSize = true;
            this.label149.ForeColor = System.Drawing.Color.Black;
            this.label149.Location = new System.Drawing.Point(465, 110);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(40, 13);
            this.label149.TabIndex = 132;
            this.label149.Text = "Estado";
            // 
            // label153
            // 
            this.label153.Anchor = ((AnchorStyles)(AnchorStyles.Right));
            this.label153.AutoSize = true;
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(10, 136);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(72, 13);
            this.label153.TabIndex = 133;
            this.label153.Text = "Código postal";
            // 
            // txtCE_Recep_CodigoPostal
            // 
            this.txtCE_Recep_CodigoPostal.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.txtCE_Recep_CodigoPostal.Location = new Point(88, 133);
            this.txtCE_Recep_CodigoPostal.Name = "txtCE_Recep_CodigoPostal";
            this.txtCE_Recep_CodigoPostal.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.txtCE_Recep_CodigoPostal.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtCE_Recep_CodigoPostal.Size = new Size(87, 20);
            this.txtCE_Recep_CodigoPostal.TabIndex = 11;
            this.txtCE_Recep_CodigoPostal.Validating += new CancelEventHandler(this.txtCE_Recep_CodigoPostal_Validating);

            ////////////////////////////////////////////////////////////////////////////
            //////////////////// NAVPAGE IMPUESTOS  LOCALES ////////////////////////////
            ///////////////////////////////////////////////////////////////////////////
            
            // navPageImpLocales
            //
            this.navPageImpLocales.Controls.Add(this.tableLayoutPanel10);
            this.navPageImpLocales.Name = "navPageImpLocales";
            this.navPageImpLocales.Size = new System.Drawing.Size(849, 593);
            //
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.label75, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.cnImpLocales, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.gImpLocales, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.gbImpLocales, 0, 4);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // label75
            // 
            this.label75.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.label75.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label75.Location = new System.Drawing.Point(3, 2);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(843, 20);
            this.label75.TabIndex = 191;
            this.label75.Text = "Impuestos locales";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cnImpLocales
            // 
            this.cnImpLocales.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
            this.cnImpLocales.Buttons.Append.Visible = false;
            this.cnImpLocales.Buttons.CancelEdit.Visible = false;
            this.cnImpLocales.Buttons.Edit.Visible = false;
            this.cnImpLocales.Buttons.EndEdit.Visible = false;
            this.cnImpLocales.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel10.SetColumnSpan(this.cnImpLocales, 11);
            this.cnImpLocales.Location = new System.Drawing.Point(3, 43);
            this.cnImpLocales.Name = "cnImpLocales";
            this.cnImpLocales.NavigatableControl = this.gImpLocales;
            this.cnImpLocales.Size = new System.Drawing.Size(843, 24);
            this.cnImpLocales.TabIndex = 1;
            this.cnImpLocales.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gImpLocales
            // 
            this.tableLayoutPanel10.SetColumnSpan(this.gImpLocales, 11);
            this.gImpLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gImpLocales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gImpLocales.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gImpLocales.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gImpLocales.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gImpLocales.Location = new System.Drawing.Point(3, 73);
            this.gImpLocales.MainView = this.gvImpLocales;
            this.gImpLocales.Name = "gImpLocales";
            this.gImpLocales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTasa,
            this.cmbConceptos,
            this.cmbTipoImpLocal,
            this.calcImporte});
            this.gImpLocales.Size = new System.Drawing.Size(843, 457);
            this.gImpLocales.TabIndex = 0;
            this.gImpLocales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImpLocales});
            // 
            // gvImpLocales
            //
            this.gvImpLocales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIL_IdImpuestoLocal,
            this.colIL_Tipo,
            this.colIL_Concepto,
            this.colIL_Tasa,
            this.colIL_ImporteMoneda,});
            this.gvImpLocales.GridControl = this.gImpLocales;
            this.gvImpLocales.Name = "gvImpLocales";
            this.gvImpLocales.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvImpLocales.OptionsView.ShowFooter = true;
            this.gvImpLocales.OptionsView.ShowGroupPanel = false;
            this.gvImpLocales.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvImpLocales_CellValueChanged);
            this.gvImpLocales.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvImpLocales.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvImpLocales_ValidateRow);
            // 
            // colIL_IdImpuestoLocal
            // 
            this.colIL_IdImpuestoLocal.Caption = "IdImpuestoLocal";
            this.colIL_IdImpuestoLocal.FieldName = "IdImpuestoLocal";
            this.colIL_IdImpuestoLocal.Name = "colIL_IdImpuestoLocal";
            // 
            // colIL_Tipo
            // 
            this.colIL_Tipo.AppearanceHeader.Options.UseTextOptions = true;
            this.colIL_Tipo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIL_Tipo.Caption = "Tipo";
            this.colIL_Tipo.ColumnEdit = this.cmbTipoImpLocal;
            this.colIL_Tipo.FieldName = "Tipo";
            this.colIL_Tipo.Name = "colIL_Tipo";
            this.colIL_Tipo.Visible = true;
            this.colIL_Tipo.VisibleIndex = 0;
            this.colIL_Tipo.Width = 148;
            //
            // cmbTipoImpLocal
            //
            this.cmbTipoImpLocal.AutoHeight = false;
            this.cmbTipoImpLocal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoImpLocal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbTipoImpLocal.Items.AddRange(new object[] { "TRASLADO", "RETENCIÓN" });
            this.cmbTipoImpLocal.Name = "cmbTipoImpLocal";
            // 
            // colIL_Concepto
            // 
            this.colIL_Concepto.AppearanceHeader.Options.UseTextOptions = true;
            this.colIL_Concepto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIL_Concepto.Caption = "Concepto";
            this.colIL_Concepto.ColumnEdit = this.cmbConceptos;
            this.colIL_Concepto.FieldName = "Concepto";
            this.colIL_Concepto.Name = "colIL_Concepto";
            this.colIL_Concepto.Visible = true;
            this.colIL_Concepto.VisibleIndex = 1;
            this.colIL_Concepto.Width = 438;
            // 
            // Combo tipo de concepto impuestos locales
            // 
            this.cmbConceptos.AutoHeight = false;
            this.cmbConceptos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConceptos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbConceptos.Items.AddRange(new object[] {
            "INSP. Y VIG. 5%",
            "I.C.I.C. 2%",
            "O.B.S. 1%",
            "IMPUESTO CEDULAR",
            "IMPUESTO SOBRE HOSPEDAJE"});
            this.cmbConceptos.Name = "cmbConceptos";
            // 
            // colIL_Tasa
            // 
            this.colIL_Tasa.AppearanceHeader.Options.UseTextOptions = true;
            this.colIL_Tasa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIL_Tasa.Caption = "Tasa";
            this.colIL_Tasa.ColumnEdit = this.txtTasa;
            this.colIL_Tasa.FieldName = "Tasa";
            this.colIL_Tasa.Name = "colIL_Tasa";
            this.colIL_Tasa.Visible = true;
            this.colIL_Tasa.VisibleIndex = 2;
            this.colIL_Tasa.Width = 79;
            // 
            // txtTasa
            // 
            this.txtTasa.AllowMouseWheel = false;
            this.txtTasa.AutoHeight = false;
            this.txtTasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTasa.Mask.EditMask = "P2";
            this.txtTasa.Mask.UseMaskAsDisplayFormat = true;
            this.txtTasa.Name = "txtTasa";
            // 
            // colIL_ImporteMoneda
            // 
            this.colIL_ImporteMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colIL_ImporteMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIL_ImporteMoneda.Caption = "Importe";
            this.colIL_ImporteMoneda.ColumnEdit = this.calcImporte;
            this.colIL_ImporteMoneda.FieldName = "ImporteMoneda";
            this.colIL_ImporteMoneda.Name = "colIL_ImporteMoneda";
            this.colIL_ImporteMoneda.Visible = true;
            this.colIL_ImporteMoneda.VisibleIndex = 3;
            this.colIL_ImporteMoneda.Width = 103;
            // 
            // calcImporte
            // 
            this.calcImporte.AllowMouseWheel = false;
            this.calcImporte.AutoHeight = false;
            this.calcImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcImporte.Mask.EditMask = "c2";
            this.calcImporte.Mask.UseMaskAsDisplayFormat = true;
            this.calcImporte.Name = "calcImporte";
            // 
            // gbImpLocales
            //
            this.gbImpLocales.Controls.Add(this.tableLayoutPanel11);
            this.gbImpLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbImpLocales.Location = new System.Drawing.Point(3, 536);
            this.gbImpLocales.Name = "gbImpLocales";
            this.gbImpLocales.Size = new System.Drawing.Size(843, 54);
            this.gbImpLocales.TabIndex = 2;
            this.gbImpLocales.TabStop = false;
            this.gbImpLocales.Text = "Aplicación de impuestos locales";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 8;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel11.Controls.Add(this.label35, 6, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtILTotalFinalFac, 7, 0);
            this.tableLayoutPanel11.Controls.Add(this.label34, 4, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtILRetenciones, 5, 0);
            this.tableLayoutPanel11.Controls.Add(this.label33, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtILTraslados, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtILTotalFac, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(837, 34);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(617, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 13);
            this.label35.TabIndex = 6;
            this.label35.Text = "Total final factura";
            // 
            // txtILTotalFinalFac
            // 
            this.txtILTotalFinalFac.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtILTotalFinalFac.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtILTotalFinalFac.Location = new System.Drawing.Point(715, 7);
            this.txtILTotalFinalFac.MenuManager = this.RibbonCtrl;
            this.txtILTotalFinalFac.Name = "txtILTotalFinalFac";
            this.txtILTotalFinalFac.Properties.AllowMouseWheel = false;
            this.txtILTotalFinalFac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtILTotalFinalFac.Properties.Mask.EditMask = "c2";
            this.txtILTotalFinalFac.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtILTotalFinalFac.Properties.ReadOnly = true;
            this.txtILTotalFinalFac.Size = new System.Drawing.Size(108, 20);
            this.txtILTotalFinalFac.TabIndex = 7;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(419, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 13);
            this.label34.TabIndex = 4;
            this.label34.Text = "Retenciones";
            // 
            // txtILRetenciones
            // 
            this.txtILRetenciones.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtILRetenciones.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtILRetenciones.Location = new System.Drawing.Point(491, 7);
            this.txtILRetenciones.MenuManager = this.RibbonCtrl;
            this.txtILRetenciones.Name = "txtILRetenciones";
            this.txtILRetenciones.Properties.AllowMouseWheel = false;
            this.txtILRetenciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtILRetenciones.Properties.Mask.EditMask = "c2";
            this.txtILRetenciones.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtILRetenciones.Properties.ReadOnly = true;
            this.txtILRetenciones.Size = new System.Drawing.Size(105, 20);
            this.txtILRetenciones.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(228, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Traslados";
            // 
            // txtILTraslados
            // 
            this.txtILTraslados.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtILTraslados.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtILTraslados.Location = new System.Drawing.Point(287, 7);
            this.txtILTraslados.MenuManager = this.RibbonCtrl;
            this.txtILTraslados.Name = "txtILTraslados";
            this.txtILTraslados.Properties.AllowMouseWheel = false;
            this.txtILTraslados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtILTraslados.Properties.Mask.EditMask = "c2";
            this.txtILTraslados.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtILTraslados.Properties.ReadOnly = true;
            this.txtILTraslados.Size = new System.Drawing.Size(105, 20);
            this.txtILTraslados.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Total factura";
            // 
            // txtILTotalFac
            // 
            this.txtILTotalFac.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.txtILTotalFac.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtILTotalFac.Location = new System.Drawing.Point(83, 7);
            this.txtILTotalFac.MenuManager = this.RibbonCtrl;
            this.txtILTotalFac.Name = "txtILTotalFac";
            this.txtILTotalFac.Properties.AllowMouseWheel = false;
            this.txtILTotalFac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtILTotalFac.Properties.Mask.EditMask = "c2";
            this.txtILTotalFac.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtILTotalFac.Properties.ReadOnly = true;
            this.txtILTotalFac.Size = new System.Drawing.Size(105, 20);
            this.txtILTotalFac.TabIndex = 1;

            //////////// NAV PAGE LIVERPOOL //////////////

            //
            // navPageLiverpool
            //
            this.navPageLiverpool.Controls.Add(this.tableLayoutPanel1);
            this.navPageLiverpool.Name = "navPageLiverpool";
            this.navPageLiverpool.Size = new System.Drawing.Size(849, 593);

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.73264F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.21733F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.72902F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35.32101F));
            this.tableLayoutPanel1.Controls.Add(this.label76, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label41, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_Pedido, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label39, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label38, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label37, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_Gln, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_Proveedor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_Departamento, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_Remision, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label40, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtLiv_FechaPedido, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label36, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtLiv_ContraRecibo, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label42, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label43, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.dtLiv_Contrarecibo, 3, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        }

    }
}
