/*
 * Lays out the MitaVio addenda page with its currency, percent and date fields, then ends batched
 * initialization and resumes layout on the form's containers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Its EndInit and ResumeLayout calls close the batched setup, so controls configured after
        /// them would skip that batching.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtPepsico_RetISR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_RetISR.Properties.Mask.EditMask = "c2";
            this.txtPepsico_RetISR.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_RetISR.Properties.ReadOnly = true;
            this.txtPepsico_RetISR.Size = new System.Drawing.Size(131, 20);
            this.txtPepsico_RetISR.TabIndex = 210;
            this.txtPepsico_RetISR.TabStop = false;
            // 
            // label110
            // 
            this.label110.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(528, 138);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(82, 13);
            this.label110.TabIndex = 211;
            this.label110.Text = "Ret IVA factura";
            // 
            // txtPepsico_RetIVA
            // 
            this.txtPepsico_RetIVA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_RetIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_RetIVA.Location = new System.Drawing.Point(616, 135);
            this.txtPepsico_RetIVA.MenuManager = this.ribbonCtrl;
            this.txtPepsico_RetIVA.Name = "txtPepsico_RetIVA";
            this.txtPepsico_RetIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_RetIVA.Properties.Mask.EditMask = "c2";
            this.txtPepsico_RetIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_RetIVA.Properties.ReadOnly = true;
            this.txtPepsico_RetIVA.Size = new System.Drawing.Size(131, 20);
            this.txtPepsico_RetIVA.TabIndex = 212;
            this.txtPepsico_RetIVA.TabStop = false;
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(541, 168);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(69, 13);
            this.label111.TabIndex = 213;
            this.label111.Text = "Total factura";
            // 
            // txtPepsico_Total
            // 
            this.txtPepsico_Total.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_Total.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_Total.Location = new System.Drawing.Point(616, 165);
            this.txtPepsico_Total.MenuManager = this.ribbonCtrl;
            this.txtPepsico_Total.Name = "txtPepsico_Total";
            this.txtPepsico_Total.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject105, serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_Total.Properties.Mask.EditMask = "c2";
            this.txtPepsico_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_Total.Properties.ReadOnly = true;
            this.txtPepsico_Total.Size = new System.Drawing.Size(131, 20);
            this.txtPepsico_Total.TabIndex = 214;
            this.txtPepsico_Total.TabStop = false;
            // 
            // txtPepsico_Referencia
            // 
            this.txtPepsico_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPepsico_Referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPepsico_Referencia.Decimales = 0;
            this.txtPepsico_Referencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPepsico_Referencia.Location = new System.Drawing.Point(117, 74);
            this.txtPepsico_Referencia.Name = "txtPepsico_Referencia";
            this.txtPepsico_Referencia.Size = new System.Drawing.Size(137, 21);
            this.txtPepsico_Referencia.TabIndex = 3;
            this.txtPepsico_Referencia.TipoDato = "S";
            this.txtPepsico_Referencia.Valor = "txtBox1";
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(52, 78);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(59, 13);
            this.label112.TabIndex = 216;
            this.label112.Text = "Referencia";
            // 
            // navPageModelo
            // 
            this.navPageModelo.Controls.Add(this.tableLayoutPanel22);
            this.navPageModelo.Name = "navPageModelo";
            this.navPageModelo.Size = new System.Drawing.Size(773, 470);
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 7;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.57403F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.07223F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.634543F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.89737F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.29785F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.35565F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.108157F));
            this.tableLayoutPanel22.Controls.Add(this.label113, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.label114, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_Proveedor, 1, 2);
            this.tableLayoutPanel22.Controls.Add(this.label117, 2, 2);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_DescripcionCompra, 1, 3);
            this.tableLayoutPanel22.Controls.Add(this.label123, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.label122, 4, 10);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_Total, 5, 10);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_GLN, 3, 2);
            this.tableLayoutPanel22.Controls.Add(this.label124, 0, 4);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_PosicionCompra, 1, 4);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_ReferenciaSAP, 5, 2);
            this.tableLayoutPanel22.Controls.Add(this.label125, 4, 2);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_ReferenciaModelo, 5, 4);
            this.tableLayoutPanel22.Controls.Add(this.label126, 4, 4);
            this.tableLayoutPanel22.Controls.Add(this.label121, 4, 9);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_RetIVA, 5, 9);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_RetISR, 5, 8);
            this.tableLayoutPanel22.Controls.Add(this.label120, 4, 8);
            this.tableLayoutPanel22.Controls.Add(this.label119, 4, 7);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_IVA, 5, 7);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_Subtotal, 5, 6);
            this.tableLayoutPanel22.Controls.Add(this.label118, 4, 6);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_Carga, 3, 7);
            this.tableLayoutPanel22.Controls.Add(this.label116, 2, 7);
            this.tableLayoutPanel22.Controls.Add(this.label115, 2, 6);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_MinOrder, 3, 6);
            this.tableLayoutPanel22.Controls.Add(this.label127, 0, 5);
            this.tableLayoutPanel22.Controls.Add(this.dtModelo_FechaEntrega, 1, 5);
            this.tableLayoutPanel22.Controls.Add(this.dtModelo_FechaReferencia, 1, 6);
            this.tableLayoutPanel22.Controls.Add(this.label128, 0, 6);
            this.tableLayoutPanel22.Controls.Add(this.label129, 0, 7);
            this.tableLayoutPanel22.Controls.Add(this.txtModelo_TasaIVA, 1, 7);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 12;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(773, 470);
            this.tableLayoutPanel22.TabIndex = 4;
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel22.SetColumnSpan(this.label113, 7);
            this.label113.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.FromArgb(31, 71, 91);
            this.label113.Location = new System.Drawing.Point(3, 5);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(767, 20);
            this.label113.TabIndex = 16;
            this.label113.Text = "Addenda MitaVio";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(99, 53);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(57, 13);
            this.label114.TabIndex = 196;
            this.label114.Text = "Proveedor";
            // 
            // txtModelo_Proveedor
            // 
            this.txtModelo_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_Proveedor.Location = new System.Drawing.Point(162, 50);
            this.txtModelo_Proveedor.Name = "txtModelo_Proveedor";
            this.txtModelo_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_Proveedor.Properties.MaxLength = 35;
            this.txtModelo_Proveedor.Properties.ReadOnly = true;
            this.txtModelo_Proveedor.Size = new System.Drawing.Size(149, 20);
            this.txtModelo_Proveedor.TabIndex = 0;
            this.txtModelo_Proveedor.TabStop = false;
            // 
            // label117
            // 
            this.label117.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(344, 53);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(26, 13);
            this.label117.TabIndex = 198;
            this.label117.Text = "GLN";
            // 
            // txtModelo_DescripcionCompra
            // 
            this.txtModelo_DescripcionCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_DescripcionCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel22.SetColumnSpan(this.txtModelo_DescripcionCompra, 5);
            this.txtModelo_DescripcionCompra.Decimales = 0;
            this.txtModelo_DescripcionCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_DescripcionCompra.Location = new System.Drawing.Point(162, 79);
            this.txtModelo_DescripcionCompra.Name = "txtModelo_DescripcionCompra";
            this.txtModelo_DescripcionCompra.Size = new System.Drawing.Size(589, 21);
            this.txtModelo_DescripcionCompra.TabIndex = 3;
            this.txtModelo_DescripcionCompra.TipoDato = "S";
            this.txtModelo_DescripcionCompra.Valor = "txtBox1";
            this.txtModelo_DescripcionCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtModelo_DescripcionCompra_Validating);
            // 
            // label123
            // 
            this.label123.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(37, 83);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(119, 13);
            this.label123.TabIndex = 216;
            this.label123.Text = "Descripción de compras";
            // 
            // label122
            // 
            this.label122.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(541, 293);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(69, 13);
            this.label122.TabIndex = 213;
            this.label122.Text = "Total factura";
            // 
            // txtModelo_Total
            // 
            this.txtModelo_Total.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_Total.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_Total.Location = new System.Drawing.Point(616, 290);
            this.txtModelo_Total.MenuManager = this.ribbonCtrl;
            this.txtModelo_Total.Name = "txtModelo_Total";
            this.txtModelo_Total.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_Total.Properties.Mask.EditMask = "c2";
            this.txtModelo_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_Total.Properties.ReadOnly = true;
            this.txtModelo_Total.Size = new System.Drawing.Size(131, 20);
            this.txtModelo_Total.TabIndex = 15;
            this.txtModelo_Total.TabStop = false;
            // 
            // txtModelo_GLN
            // 
            this.txtModelo_GLN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_GLN.Location = new System.Drawing.Point(376, 50);
            this.txtModelo_GLN.Name = "txtModelo_GLN";
            this.txtModelo_GLN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_GLN.Properties.MaxLength = 35;
            this.txtModelo_GLN.Properties.ReadOnly = true;
            this.txtModelo_GLN.Size = new System.Drawing.Size(132, 20);
            this.txtModelo_GLN.TabIndex = 1;
            this.txtModelo_GLN.TabStop = false;
            // 
            // label124
            // 
            this.label124.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(36, 107);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(120, 26);
            this.label124.TabIndex = 218;
            this.label124.Text = "Posición de la orden de compra";
            // 
            // txtModelo_PosicionCompra
            // 
            this.txtModelo_PosicionCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_PosicionCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_PosicionCompra.Decimales = 0;
            this.txtModelo_PosicionCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_PosicionCompra.Location = new System.Drawing.Point(162, 109);
            this.txtModelo_PosicionCompra.Name = "txtModelo_PosicionCompra";
            this.txtModelo_PosicionCompra.Size = new System.Drawing.Size(149, 21);
            this.txtModelo_PosicionCompra.TabIndex = 4;
            this.txtModelo_PosicionCompra.TipoDato = "S";
            this.txtModelo_PosicionCompra.Valor = "txtBox1";
            this.txtModelo_PosicionCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtModelo_PosicionCompra_Validating);
            // 
            // txtModelo_ReferenciaSAP
            // 
            this.txtModelo_ReferenciaSAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_ReferenciaSAP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_ReferenciaSAP.Decimales = 0;
            this.txtModelo_ReferenciaSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_ReferenciaSAP.Location = new System.Drawing.Point(616, 49);
            this.txtModelo_ReferenciaSAP.Name = "txtModelo_ReferenciaSAP";
            this.txtModelo_ReferenciaSAP.Size = new System.Drawing.Size(135, 21);
            this.txtModelo_ReferenciaSAP.TabIndex = 2;
            this.txtModelo_ReferenciaSAP.TipoDato = "S";
            this.txtModelo_ReferenciaSAP.Valor = "txtBox1";
            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(529, 53);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(81, 13);
            this.label125.TabIndex = 220;
            this.label125.Text = "Referencia SAP";
            // 
            // txtModelo_ReferenciaModelo
            // 
            this.txtModelo_ReferenciaModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_ReferenciaModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_ReferenciaModelo.Decimales = 0;
            this.txtModelo_ReferenciaModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_ReferenciaModelo.Location = new System.Drawing.Point(616, 109);
            this.txtModelo_ReferenciaModelo.Name = "txtModelo_ReferenciaModelo";
            this.txtModelo_ReferenciaModelo.Size = new System.Drawing.Size(135, 21);
            this.txtModelo_ReferenciaModelo.TabIndex = 5;
            this.txtModelo_ReferenciaModelo.TipoDato = "S";
            this.txtModelo_ReferenciaModelo.Valor = "txtBox1";
            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(514, 113);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(96, 13);
            this.label126.TabIndex = 222;
            this.label126.Text = "Referencia modelo";
            // 
            // label121
            // 
            this.label121.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(528, 263);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(82, 13);
            this.label121.TabIndex = 211;
            this.label121.Text = "Ret IVA factura";
            // 
            // txtModelo_RetIVA
            // 
            this.txtModelo_RetIVA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_RetIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_RetIVA.Location = new System.Drawing.Point(616, 260);
            this.txtModelo_RetIVA.MenuManager = this.ribbonCtrl;
            this.txtModelo_RetIVA.Name = "txtModelo_RetIVA";
            this.txtModelo_RetIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_RetIVA.Properties.Mask.EditMask = "c2";
            this.txtModelo_RetIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_RetIVA.Properties.ReadOnly = true;
            this.txtModelo_RetIVA.Size = new System.Drawing.Size(131, 20);
            this.txtModelo_RetIVA.TabIndex = 14;
            this.txtModelo_RetIVA.TabStop = false;
            // 
            // txtModelo_RetISR
            // 
            this.txtModelo_RetISR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_RetISR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_RetISR.Location = new System.Drawing.Point(616, 229);
            this.txtModelo_RetISR.MenuManager = this.ribbonCtrl;
            this.txtModelo_RetISR.Name = "txtModelo_RetISR";
            this.txtModelo_RetISR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_RetISR.Properties.Mask.EditMask = "c2";
            this.txtModelo_RetISR.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_RetISR.Properties.ReadOnly = true;
            this.txtModelo_RetISR.Size = new System.Drawing.Size(131, 20);
            this.txtModelo_RetISR.TabIndex = 13;
            this.txtModelo_RetISR.TabStop = false;
            // 
            // label120
            // 
            this.label120.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(528, 233);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(82, 13);
            this.label120.TabIndex = 207;
            this.label120.Text = "Ret ISR factura";
            // 
            // label119
            // 
            this.label119.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(548, 203);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(62, 13);
            this.label119.TabIndex = 209;
            this.label119.Text = "IVA factura";
            // 
            // txtModelo_IVA
            // 
            this.txtModelo_IVA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_IVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_IVA.Location = new System.Drawing.Point(616, 199);
            this.txtModelo_IVA.MenuManager = this.ribbonCtrl;
            this.txtModelo_IVA.Name = "txtModelo_IVA";
            this.txtModelo_IVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_IVA.Properties.Mask.EditMask = "c2";
            this.txtModelo_IVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_IVA.Properties.ReadOnly = true;
            this.txtModelo_IVA.Size = new System.Drawing.Size(131, 20);
            this.txtModelo_IVA.TabIndex = 12;
            this.txtModelo_IVA.TabStop = false;
            // 
            // txtModelo_Subtotal
            // 
            this.txtModelo_Subtotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_Subtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_Subtotal.Location = new System.Drawing.Point(616, 170);
            this.txtModelo_Subtotal.MenuManager = this.ribbonCtrl;
            this.txtModelo_Subtotal.Name = "txtModelo_Subtotal";
            this.txtModelo_Subtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_Subtotal.Properties.Mask.EditMask = "c2";
            this.txtModelo_Subtotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_Subtotal.Properties.ReadOnly = true;
            this.txtModelo_Subtotal.Size = new System.Drawing.Size(131, 20);
            this.txtModelo_Subtotal.TabIndex = 11;
            this.txtModelo_Subtotal.TabStop = false;
            // 
            // label118
            // 
            this.label118.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(525, 173);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(85, 13);
            this.label118.TabIndex = 200;
            this.label118.Text = "Subtotal factura";
            // 
            // txtModelo_Carga
            // 
            this.txtModelo_Carga.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_Carga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_Carga.Location = new System.Drawing.Point(376, 199);
            this.txtModelo_Carga.MenuManager = this.ribbonCtrl;
            this.txtModelo_Carga.Name = "txtModelo_Carga";
            this.txtModelo_Carga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject129, serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_Carga.Properties.Mask.EditMask = "c2";
            this.txtModelo_Carga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_Carga.Size = new System.Drawing.Size(132, 20);
            this.txtModelo_Carga.TabIndex = 10;
            this.txtModelo_Carga.EditValueChanged += new System.EventHandler(this.txtModelo_Carga_EditValueChanged);
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(329, 203);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(41, 13);
            this.label116.TabIndex = 205;
            this.label116.Text = "Freigth";
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(335, 167);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(35, 26);
            this.label115.TabIndex = 202;
            this.label115.Text = "Min Order";
            // 
            // txtModelo_MinOrder
            // 
            this.txtModelo_MinOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_MinOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_MinOrder.Location = new System.Drawing.Point(376, 170);
            this.txtModelo_MinOrder.MenuManager = this.ribbonCtrl;
            this.txtModelo_MinOrder.Name = "txtModelo_MinOrder";
            this.txtModelo_MinOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject133, serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_MinOrder.Properties.Mask.EditMask = "c2";
            this.txtModelo_MinOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_MinOrder.Size = new System.Drawing.Size(132, 20);
            this.txtModelo_MinOrder.TabIndex = 9;
            this.txtModelo_MinOrder.EditValueChanged += new System.EventHandler(this.txtModelo_MinOrder_EditValueChanged);
            // 
            // label127
            // 
            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(79, 143);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(77, 13);
            this.label127.TabIndex = 224;
            this.label127.Text = "Fecha entrega";
            // 
            // dtModelo_FechaEntrega
            // 
            this.dtModelo_FechaEntrega.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtModelo_FechaEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtModelo_FechaEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtModelo_FechaEntrega.Location = new System.Drawing.Point(162, 139);
            this.dtModelo_FechaEntrega.Name = "dtModelo_FechaEntrega";
            this.dtModelo_FechaEntrega.Size = new System.Drawing.Size(95, 21);
            this.dtModelo_FechaEntrega.TabIndex = 6;
            // 
            // dtModelo_FechaReferencia
            // 
            this.dtModelo_FechaReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtModelo_FechaReferencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtModelo_FechaReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtModelo_FechaReferencia.Location = new System.Drawing.Point(162, 169);
            this.dtModelo_FechaReferencia.Name = "dtModelo_FechaReferencia";
            this.dtModelo_FechaReferencia.Size = new System.Drawing.Size(95, 21);
            this.dtModelo_FechaReferencia.TabIndex = 7;
            // 
            // label128
            // 
            this.label128.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(68, 173);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(88, 13);
            this.label128.TabIndex = 226;
            this.label128.Text = "Fecha referencia";
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(60, 203);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(96, 13);
            this.label129.TabIndex = 228;
            this.label129.Text = "Tasa global de IVA";
            // 
            // txtModelo_TasaIVA
            // 
            this.txtModelo_TasaIVA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtModelo_TasaIVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModelo_TasaIVA.Location = new System.Drawing.Point(162, 199);
            this.txtModelo_TasaIVA.MenuManager = this.ribbonCtrl;
            this.txtModelo_TasaIVA.Name = "txtModelo_TasaIVA";
            this.txtModelo_TasaIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject137, serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_TasaIVA.Properties.Mask.EditMask = "P2";
            this.txtModelo_TasaIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_TasaIVA.Size = new System.Drawing.Size(95, 20);
            this.txtModelo_TasaIVA.TabIndex = 8;
            // 
            // NotasDevoluciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 656);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "NotasDevoluciones";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Notas de devolución";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Devoluciones_Load);
            this.Resize += new System.EventHandler(this.Devoluciones_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navFrame)).EndInit();
            this.navFrame.ResumeLayout(false);
            this.navPageGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.navPageAmazon.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmazon_TipoRelacion.Properties)).EndInit();
            this.gbAmazon_Atributo1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.navPageDallavo.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.gbDallavoDelivery.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.gbDallavoPedimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_Pedimentos.Properties)).EndInit();
            this.gbDallavoReference.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_NumSAP.Properties)).EndInit();
            this.gbNovozymeCustomer.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_Address.Properties)).EndInit();
            this.navPageProcter.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_GR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_NoSAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_CentroCostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProcter_SAPBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_Cuenta.Properties)).EndInit();
            this.navPagePepsico.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_MinOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Carga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_GR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_IVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_RetISR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_RetIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Total.Properties)).EndInit();
            this.navPageModelo.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_GLN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_RetIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_RetISR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_IVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Carga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_MinOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_TasaIVA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
