#pragma warning disable 1591

namespace DrariNex.Capturas {
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void InitializeComponentPart9() {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // txtPepsico_Proveedor
            // 
            this.txtPepsico_Proveedor.Properties.MaxLength = 35;
            this.txtPepsico_Proveedor.Properties.ReadOnly = true;
            this.txtPepsico_Proveedor.Size = new System.Drawing.Size(151, 20);
            this.txtPepsico_Proveedor.TabIndex = 0;
            this.txtPepsico_Proveedor.TabStop = false;
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(304, 78);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(54, 13);
            this.label106.TabIndex = 202;
            this.label106.Text = "Min Order";
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(317, 108);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(41, 13);
            this.label107.TabIndex = 205;
            this.label107.Text = "Freigth";
            // 
            // txtPepsico_MinOrder
            // 
            this.txtPepsico_MinOrder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_MinOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_MinOrder.EditValueChanged += new System.EventHandler(this.txtPepsico_MinOrder_EditValueChanged);
            this.txtPepsico_MinOrder.Location = new System.Drawing.Point(364, 75);
            this.txtPepsico_MinOrder.MenuManager = this.RibbonCtrl;
            this.txtPepsico_MinOrder.Name = "txtPepsico_MinOrder";
            this.txtPepsico_MinOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_MinOrder.Properties.Mask.EditMask = "c2";
            this.txtPepsico_MinOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_MinOrder.Size = new System.Drawing.Size(141, 20);
            this.txtPepsico_MinOrder.TabIndex = 1;
            // 
            // txtPepsico_Carga
            // 
            this.txtPepsico_Carga.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_Carga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_Carga.EditValueChanged += new System.EventHandler(this.txtPepsico_Carga_EditValueChanged);
            this.txtPepsico_Carga.Location = new System.Drawing.Point(364, 105);
            this.txtPepsico_Carga.MenuManager = this.RibbonCtrl;
            this.txtPepsico_Carga.Name = "txtPepsico_Carga";
            this.txtPepsico_Carga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_Carga.Properties.Mask.EditMask = "c2";
            this.txtPepsico_Carga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_Carga.Size = new System.Drawing.Size(141, 20);
            this.txtPepsico_Carga.TabIndex = 2;
            // 
            // txtPepsico_GR
            // 
            this.txtPepsico_GR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPepsico_GR.Location = new System.Drawing.Point(364, 45);
            this.txtPepsico_GR.Name = "txtPepsico_GR";
            this.txtPepsico_GR.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPepsico_GR.Properties.MaxLength = 10;
            this.txtPepsico_GR.Size = new System.Drawing.Size(183, 20);
            this.txtPepsico_GR.TabIndex = 0;
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(337, 48);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(21, 13);
            this.label103.TabIndex = 198;
            this.label103.Text = "GR";
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(585, 48);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(85, 13);
            this.label104.TabIndex = 200;
            this.label104.Text = "Subtotal factura";
            // 
            // txtPepsico_Subtotal
            // 
            this.txtPepsico_Subtotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_Subtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_Subtotal.Location = new System.Drawing.Point(676, 45);
            this.txtPepsico_Subtotal.MenuManager = this.RibbonCtrl;
            this.txtPepsico_Subtotal.Name = "txtPepsico_Subtotal";
            this.txtPepsico_Subtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_Subtotal.Properties.Mask.EditMask = "c2";
            this.txtPepsico_Subtotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_Subtotal.Properties.ReadOnly = true;
            this.txtPepsico_Subtotal.Size = new System.Drawing.Size(131, 20);
            this.txtPepsico_Subtotal.TabIndex = 204;
            this.txtPepsico_Subtotal.TabStop = false;
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(608, 78);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(62, 13);
            this.label109.TabIndex = 209;
            this.label109.Text = "IVA factura";
            // 
            // txtPepsico_IVA
            // 
            this.txtPepsico_IVA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_IVA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_IVA.Location = new System.Drawing.Point(676, 75);
            this.txtPepsico_IVA.MenuManager = this.RibbonCtrl;
            this.txtPepsico_IVA.Name = "txtPepsico_IVA";
            this.txtPepsico_IVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPepsico_IVA.Properties.Mask.EditMask = "c2";
            this.txtPepsico_IVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPepsico_IVA.Properties.ReadOnly = true;
            this.txtPepsico_IVA.Size = new System.Drawing.Size(131, 20);
            this.txtPepsico_IVA.TabIndex = 208;
            this.txtPepsico_IVA.TabStop = false;
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(588, 108);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(82, 13);
            this.label108.TabIndex = 207;
            this.label108.Text = "Ret ISR factura";
            // 
            // txtPepsico_RetISR
            // 
            this.txtPepsico_RetISR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPepsico_RetISR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPepsico_RetISR.Location = new System.Drawing.Point(676, 105);
            this.txtPepsico_RetISR.MenuManager = this.RibbonCtrl;
            this.txtPepsico_RetISR.Name = "txtPepsico_RetISR";
            this.txtPepsico_RetISR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.label110.Location = new System.Drawing.Point(588, 138);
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
            this.txtPepsico_RetIVA.Location = new System.Drawing.Point(676, 135);
            this.txtPepsico_RetIVA.MenuManager = this.RibbonCtrl;
            this.txtPepsico_RetIVA.Name = "txtPepsico_RetIVA";
            this.txtPepsico_RetIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.label111.Location = new System.Drawing.Point(601, 168);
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
            this.txtPepsico_Total.Location = new System.Drawing.Point(676, 165);
            this.txtPepsico_Total.MenuManager = this.RibbonCtrl;
            this.txtPepsico_Total.Name = "txtPepsico_Total";
            this.txtPepsico_Total.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.txtPepsico_Referencia.Decimales = ((byte)(0));
            this.txtPepsico_Referencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPepsico_Referencia.Location = new System.Drawing.Point(128, 74);
            this.txtPepsico_Referencia.Name = "txtPepsico_Referencia";
            this.txtPepsico_Referencia.Size = new System.Drawing.Size(151, 21);
            this.txtPepsico_Referencia.TabIndex = 3;
            this.txtPepsico_Referencia.TipoDato = "S";
            this.txtPepsico_Referencia.Valor = "txtBox1";
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(63, 78);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(59, 13);
            this.label112.TabIndex = 216;
            this.label112.Text = "Referencia";
            // 
            // navPageModelo
            // 
            this.navPageModelo.Controls.Add(this.tableLayoutPanel22);
            this.navPageModelo.Name = "navPageModelo";
            this.navPageModelo.Size = new System.Drawing.Size(849, 593);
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
            this.tableLayoutPanel22.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel22.TabIndex = 3;
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel22.SetColumnSpan(this.label113, 7);
            this.label113.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label113.Location = new System.Drawing.Point(3, 5);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(843, 20);
            this.label113.TabIndex = 16;
            this.label113.Text = "Addenda MitaVio";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(114, 53);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(57, 13);
            this.label114.TabIndex = 196;
            this.label114.Text = "Proveedor";
            // 
            // txtModelo_Proveedor
            // 
            this.txtModelo_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_Proveedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_Proveedor.Location = new System.Drawing.Point(177, 50);
            this.txtModelo_Proveedor.Properties.MaxLength = 35;
            this.txtModelo_Proveedor.Name = "txtModelo_Proveedor";
            this.txtModelo_Proveedor.Properties.ReadOnly = true;
            this.txtModelo_Proveedor.Size = new System.Drawing.Size(164, 20);
            this.txtModelo_Proveedor.TabIndex = 0;
            this.txtModelo_Proveedor.TabStop = false;
            // 
            // label117
            // 
            this.label117.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(379, 53);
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
            this.txtModelo_DescripcionCompra.Decimales = ((byte)(0));
            this.txtModelo_DescripcionCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_DescripcionCompra.Location = new System.Drawing.Point(177, 79);
            this.txtModelo_DescripcionCompra.Name = "txtModelo_DescripcionCompra";
            this.txtModelo_DescripcionCompra.Size = new System.Drawing.Size(647, 21);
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
            this.label123.Location = new System.Drawing.Point(52, 83);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(119, 13);
            this.label123.TabIndex = 216;
            this.label123.Text = "Descripción de compras";
            // 
            // label122
            // 
            this.label122.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(600, 293);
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
            this.txtModelo_Total.Location = new System.Drawing.Point(675, 290);
            this.txtModelo_Total.MenuManager = this.RibbonCtrl;
            this.txtModelo_Total.Name = "txtModelo_Total";
            this.txtModelo_Total.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.txtModelo_GLN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_GLN.Location = new System.Drawing.Point(411, 50);
            this.txtModelo_GLN.Properties.MaxLength = 35;
            this.txtModelo_GLN.Name = "txtModelo_GLN";
            this.txtModelo_GLN.Properties.ReadOnly = true;
            this.txtModelo_GLN.Size = new System.Drawing.Size(146, 20);
            this.txtModelo_GLN.TabIndex = 1;
            this.txtModelo_GLN.TabStop = false;
            // 
            // label124
            // 
            this.label124.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(16, 113);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(155, 13);
            this.label124.TabIndex = 218;
            this.label124.Text = "Posición de la orden de compra";
            // 
            // txtModelo_PosicionCompra
            // 
            this.txtModelo_PosicionCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_PosicionCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_PosicionCompra.Decimales = ((byte)(0));
            this.txtModelo_PosicionCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_PosicionCompra.Location = new System.Drawing.Point(177, 109);
            this.txtModelo_PosicionCompra.Name = "txtModelo_PosicionCompra";
            this.txtModelo_PosicionCompra.Size = new System.Drawing.Size(164, 21);
            this.txtModelo_PosicionCompra.TabIndex = 4;
            this.txtModelo_PosicionCompra.TipoDato = "S";
            this.txtModelo_PosicionCompra.Valor = "txtBox1";
            this.txtModelo_PosicionCompra.Validating += new System.ComponentModel.CancelEventHandler(this.txtModelo_PosicionCompra_Validating);
            // 
            // txtModelo_ReferenciaSAP
            // 
            this.txtModelo_ReferenciaSAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_ReferenciaSAP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_ReferenciaSAP.Decimales = ((byte)(0));
            this.txtModelo_ReferenciaSAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_ReferenciaSAP.Location = new System.Drawing.Point(675, 49);
            this.txtModelo_ReferenciaSAP.Name = "txtModelo_ReferenciaSAP";
            this.txtModelo_ReferenciaSAP.Size = new System.Drawing.Size(149, 21);
            this.txtModelo_ReferenciaSAP.TabIndex = 2;
            this.txtModelo_ReferenciaSAP.TipoDato = "S";
            this.txtModelo_ReferenciaSAP.Valor = "txtBox1";
            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(588, 53);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(81, 13);
            this.label125.TabIndex = 220;
            this.label125.Text = "Referencia SAP";
            // 
            // txtModelo_ReferenciaModelo
            // 
            this.txtModelo_ReferenciaModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelo_ReferenciaModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo_ReferenciaModelo.Decimales = ((byte)(0));
            this.txtModelo_ReferenciaModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo_ReferenciaModelo.Location = new System.Drawing.Point(675, 109);
            this.txtModelo_ReferenciaModelo.Name = "txtModelo_ReferenciaModelo";
            this.txtModelo_ReferenciaModelo.Size = new System.Drawing.Size(149, 21);
            this.txtModelo_ReferenciaModelo.TabIndex = 5;
            this.txtModelo_ReferenciaModelo.TipoDato = "S";
            this.txtModelo_ReferenciaModelo.Valor = "txtBox1";
            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(573, 113);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(96, 13);
            this.label126.TabIndex = 222;
            this.label126.Text = "Referencia modelo";
            // 
            // label121
            // 
            this.label121.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(587, 263);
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
            this.txtModelo_RetIVA.Location = new System.Drawing.Point(675, 260);
            this.txtModelo_RetIVA.MenuManager = this.RibbonCtrl;
            this.txtModelo_RetIVA.Name = "txtModelo_RetIVA";
            this.txtModelo_RetIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.txtModelo_RetISR.Location = new System.Drawing.Point(675, 229);
            this.txtModelo_RetISR.MenuManager = this.RibbonCtrl;
            this.txtModelo_RetISR.Name = "txtModelo_RetISR";
            this.txtModelo_RetISR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.label120.Location = new System.Drawing.Point(587, 233);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(82, 13);
            this.label120.TabIndex = 207;
            this.label120.Text = "Ret ISR factura";
            // 
            // label119
            // 
            this.label119.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(607, 203);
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
            this.txtModelo_IVA.Location = new System.Drawing.Point(675, 199);
            this.txtModelo_IVA.MenuManager = this.RibbonCtrl;
            this.txtModelo_IVA.Name = "txtModelo_IVA";
            this.txtModelo_IVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.txtModelo_Subtotal.Location = new System.Drawing.Point(675, 170);
            this.txtModelo_Subtotal.MenuManager = this.RibbonCtrl;
            this.txtModelo_Subtotal.Name = "txtModelo_Subtotal";
            this.txtModelo_Subtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.label118.Location = new System.Drawing.Point(584, 173);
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
            this.txtModelo_Carga.EditValueChanged += new System.EventHandler(this.txtModelo_Carga_EditValueChanged);
            this.txtModelo_Carga.Location = new System.Drawing.Point(411, 199);
            this.txtModelo_Carga.MenuManager = this.RibbonCtrl;
            this.txtModelo_Carga.Name = "txtModelo_Carga";
            this.txtModelo_Carga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_Carga.Properties.Mask.EditMask = "c2";
            this.txtModelo_Carga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_Carga.Size = new System.Drawing.Size(133, 20);
            this.txtModelo_Carga.TabIndex = 10;
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(364, 203);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(41, 13);
            this.label116.TabIndex = 205;
            this.label116.Text = "Freigth";
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(351, 173);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(54, 13);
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
            this.txtModelo_MinOrder.EditValueChanged += new System.EventHandler(this.txtModelo_MinOrder_EditValueChanged);
            this.txtModelo_MinOrder.Location = new System.Drawing.Point(411, 170);
            this.txtModelo_MinOrder.MenuManager = this.RibbonCtrl;
            this.txtModelo_MinOrder.Name = "txtModelo_MinOrder";
            this.txtModelo_MinOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_MinOrder.Properties.Mask.EditMask = "c2";
            this.txtModelo_MinOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_MinOrder.Size = new System.Drawing.Size(133, 20);
            this.txtModelo_MinOrder.TabIndex = 9;
            // 
            // label127
            // 
            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(94, 143);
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
            this.dtModelo_FechaEntrega.Location = new System.Drawing.Point(177, 139);
            this.dtModelo_FechaEntrega.Name = "dtModelo_FechaEntrega";
            this.dtModelo_FechaEntrega.Size = new System.Drawing.Size(95, 21);
            this.dtModelo_FechaEntrega.TabIndex = 6;
            // 
            // dtModelo_FechaReferencia
            // 
            this.dtModelo_FechaReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtModelo_FechaReferencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtModelo_FechaReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtModelo_FechaReferencia.Location = new System.Drawing.Point(177, 169);
            this.dtModelo_FechaReferencia.Name = "dtModelo_FechaReferencia";
            this.dtModelo_FechaReferencia.Size = new System.Drawing.Size(95, 21);
        }
    }
}

#pragma warning restore 1591
