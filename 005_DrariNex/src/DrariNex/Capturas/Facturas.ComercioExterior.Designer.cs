namespace DrariNex.Capturas {
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void InitializeComponentPart5()
        {
          DevExpress.XtraEditors.Controls.EditorButtonImageOptions ll = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
          DevExpress.Utils.SerializableAppearanceObject lm = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject ln = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lo = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lp = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.XtraEditors.Controls.EditorButtonImageOptions lq = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
          DevExpress.Utils.SerializableAppearanceObject lr = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject ls = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lt = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lu = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.XtraEditors.Controls.EditorButtonImageOptions lv = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
          DevExpress.Utils.SerializableAppearanceObject lw = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lx = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject ly = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SerializableAppearanceObject lz = new DevExpress.Utils.SerializableAppearanceObject();
            this.chkRelacionado.Size = new System.Drawing.Size(139, 17);
            this.chkRelacionado.TabIndex = 3;
            this.chkRelacionado.Text = "Aplica CFDI relacionado";
            this.chkRelacionado.UseVisualStyleBackColor = true;
            this.chkRelacionado.CheckedChanged += new System.EventHandler(this.chkRelacionado_CheckedChanged);
            // 
            // chkImpLocales
            // 
            this.chkImpLocales.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkImpLocales.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkImpLocales, 2);
            this.chkImpLocales.Location = new System.Drawing.Point(3, 316);
            this.chkImpLocales.Name = "chkImpLocales";
            this.chkImpLocales.Size = new System.Drawing.Size(140, 17);
            this.chkImpLocales.TabIndex = 6;
            this.chkImpLocales.Text = "Aplica impuestos locales";
            this.chkImpLocales.UseVisualStyleBackColor = true;
            this.chkImpLocales.CheckedChanged += new System.EventHandler(this.chkImpLocales_CheckedChanged);
            // 
            // lblNumInmueble
            // 
            this.lblNumInmueble.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNumInmueble.AutoSize = true;
            this.lblNumInmueble.Location = new System.Drawing.Point(460, 108);
            this.lblNumInmueble.Name = "lblNumInmueble";
            this.lblNumInmueble.Size = new System.Drawing.Size(51, 13);
            this.lblNumInmueble.TabIndex = 188;
            this.lblNumInmueble.Text = "Inmueble";
            this.lblNumInmueble.Visible = false;
            // 
            // luInmuebles
            // 
            this.luInmuebles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.luInmuebles, 4);
            this.luInmuebles.EditValue = "";
            this.luInmuebles.Location = new System.Drawing.Point(517, 105);
            this.luInmuebles.Name = "luInmuebles";
            this.luInmuebles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luInmuebles.Properties.NullText = "";
            this.luInmuebles.Properties.PopupView = this.gridView6;
            this.luInmuebles.Size = new System.Drawing.Size(318, 20);
            this.luInmuebles.TabIndex = 4;
            this.luInmuebles.Visible = false;
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdInmueble,
            this.colCodigoInmueble,
            this.colTipoInmueble,
            this.colInstrumentoNotarial,
            this.colFacturaInmueble});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colIdInmueble
            // 
            this.colIdInmueble.Caption = "Id";
            this.colIdInmueble.FieldName = "Id";
            this.colIdInmueble.Name = "colIdInmueble";
            // 
            // colCodigoInmueble
            // 
            this.colCodigoInmueble.Caption = "Código";
            this.colCodigoInmueble.FieldName = "Codigo";
            this.colCodigoInmueble.Name = "colCodigoInmueble";
            this.colCodigoInmueble.Visible = true;
            this.colCodigoInmueble.VisibleIndex = 0;
            // 
            // colTipoInmueble
            // 
            this.colTipoInmueble.Caption = "Tipo de inmueble";
            this.colTipoInmueble.FieldName = "TipoInmueble";
            this.colTipoInmueble.Name = "colTipoInmueble";
            this.colTipoInmueble.Visible = true;
            this.colTipoInmueble.VisibleIndex = 2;
            // 
            // colInstrumentoNotarial
            // 
            this.colInstrumentoNotarial.Caption = "Instrumento notarial";
            this.colInstrumentoNotarial.FieldName = "NumInstrumentoNotarial";
            this.colInstrumentoNotarial.Name = "colInstrumentoNotarial";
            this.colInstrumentoNotarial.Visible = true;
            this.colInstrumentoNotarial.VisibleIndex = 1;
            // 
            // colFacturaInmueble
            // 
            this.colFacturaInmueble.Caption = "Factura";
            this.colFacturaInmueble.FieldName = "Factura";
            this.colFacturaInmueble.Name = "colFacturaInmueble";
            this.colFacturaInmueble.Visible = true;
            this.colFacturaInmueble.VisibleIndex = 3;
            // 
            // label71
            // 
            this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.label71, 11);
            this.label71.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label71.Location = new System.Drawing.Point(3, 2);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(843, 20);
            this.label71.TabIndex = 189;
            this.label71.Text = "CFDI";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCartaPorte
            // 
            this.chkCartaPorte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCartaPorte.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkCartaPorte, 2);
            this.chkCartaPorte.Location = new System.Drawing.Point(249, 316);
            this.chkCartaPorte.Name = "chkCartaPorte";
            this.chkCartaPorte.Size = new System.Drawing.Size(111, 17);
            this.chkCartaPorte.TabIndex = 190;
            this.chkCartaPorte.Text = "Aplica carta porte";
            this.chkCartaPorte.UseVisualStyleBackColor = true;
            this.chkCartaPorte.CheckedChanged += new System.EventHandler(this.chkCartaPorte_CheckedChanged);
            // 
            // chkIedu
            // 
            this.chkIedu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIedu.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkIedu, 2);
            this.chkIedu.Location = new System.Drawing.Point(418, 316);
            this.chkIedu.Name = "chkIedu";
            this.chkIedu.Size = new System.Drawing.Size(98, 17);
            this.chkIedu.TabIndex = 191;
            this.chkIedu.Text = "Aplica escuelas";
            this.chkIedu.UseVisualStyleBackColor = true;
            this.chkIedu.CheckedChanged += new System.EventHandler(this.chkIedu_CheckedChanged);
            // 
            // chkINE
            // 
            this.chkINE.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkINE.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkINE, 2);
            this.chkINE.Location = new System.Drawing.Point(607, 316);
            this.chkINE.Name = "chkINE";
            this.chkINE.Size = new System.Drawing.Size(74, 17);
            this.chkINE.TabIndex = 192;
            this.chkINE.Text = "Aplica INE";
            this.chkINE.UseVisualStyleBackColor = true;
            this.chkINE.CheckedChanged += new System.EventHandler(this.chkINE_CheckedChanged);
            // 
            // navPageComExt
            // 
            this.navPageComExt.Controls.Add(this.tableLayoutPanel6);
            this.navPageComExt.Name = "navPageComExt";
            this.navPageComExt.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.label74, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.gbComExtArticulos, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.gbComExtGenerales, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.PControlCE, 0, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // label74
            // 
            this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label74.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label74.Location = new System.Drawing.Point(3, 2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(843, 20);
            this.label74.TabIndex = 190;
            this.label74.Text = "Comercio exterior";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbComExtArticulos
            // 
            this.gbComExtArticulos.Controls.Add(this.tableLayoutPanel9);
            this.gbComExtArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbComExtArticulos.Location = new System.Drawing.Point(3, 316);
            this.gbComExtArticulos.Name = "gbComExtArticulos";
            this.gbComExtArticulos.Size = new System.Drawing.Size(843, 274);
            this.gbComExtArticulos.TabIndex = 2;
            this.gbComExtArticulos.TabStop = false;
            this.gbComExtArticulos.Text = "Artículos";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.cnavComExt, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.gComExt, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.3908F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.60919F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(837, 254);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // cnavComExt
            // 
            this.cnavComExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnavComExt.Buttons.Append.Visible = false;
            this.cnavComExt.Buttons.CancelEdit.Visible = false;
            this.cnavComExt.Buttons.Edit.Visible = false;
            this.cnavComExt.Buttons.EndEdit.Visible = false;
            this.cnavComExt.Buttons.Remove.Visible = false;
            this.cnavComExt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tableLayoutPanel9.SetColumnSpan(this.cnavComExt, 11);
            this.cnavComExt.Location = new System.Drawing.Point(3, 22);
            this.cnavComExt.Name = "cnavComExt";
            this.cnavComExt.NavigatableControl = this.gComExt;
            this.cnavComExt.Size = new System.Drawing.Size(831, 1);
            this.cnavComExt.TabIndex = 18;
            this.cnavComExt.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gComExt
            // 
            this.tableLayoutPanel9.SetColumnSpan(this.gComExt, 11);
            this.gComExt.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gComExt.EmbeddedNavigator
            // 
            this.gComExt.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gComExt.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gComExt.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gComExt.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gComExt.Location = new System.Drawing.Point(3, 49);
            this.gComExt.MainView = this.gvComExt;
            this.gComExt.Name = "gComExt";
            this.gComExt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luCE_Articulos,
            this.txtCE_Importes});
            this.gComExt.Size = new System.Drawing.Size(831, 202);
            this.gComExt.TabIndex = 17;
            this.gComExt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComExt});
            // 
            // gvComExt
            // 
            this.gvComExt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCE_IdDocumento,
            this.colCE_IdArticulo,
            this.colCE_Descripcion,
            this.colCE_UnidadMedida,
            this.colCE_FraccionArancelaria,
            this.colCE_UnidadMedidaAduana,
            this.colCE_CantidadAduana,
            this.colCE_PrecioUnitarioAduana,
            this.colCE_ImporteAduana});
            this.gvComExt.GridControl = this.gComExt;
            this.gvComExt.Name = "gvComExt";
            this.gvComExt.OptionsView.ShowFooter = true;
            this.gvComExt.OptionsView.ShowGroupPanel = false;
            this.gvComExt.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvComExt_ShowingEditor);
            this.gvComExt.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvComExt_CellValueChanged);
            // 
            // colCE_IdDocumento
            // 
            this.colCE_IdDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_IdDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_IdDocumento.Caption = "IdDocumento";
            this.colCE_IdDocumento.FieldName = "IdDocumento";
            this.colCE_IdDocumento.Name = "colCE_IdDocumento";
            // 
            // colCE_IdArticulo
            // 
            this.colCE_IdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_IdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_IdArticulo.Caption = "Artículo";
            this.colCE_IdArticulo.ColumnEdit = this.luCE_Articulos;
            this.colCE_IdArticulo.FieldName = "IdArticulo";
            this.colCE_IdArticulo.Name = "colCE_IdArticulo";
            this.colCE_IdArticulo.Visible = true;
            this.colCE_IdArticulo.VisibleIndex = 0;
            this.colCE_IdArticulo.Width = 64;
            // 
            // luCE_Articulos
            // 
            this.luCE_Articulos.AllowMouseWheel = false;
            this.luCE_Articulos.AutoHeight = false;
            this.luCE_Articulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, ll, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), lm, ln, lo, lp, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luCE_Articulos.Name = "luCE_Articulos";
            this.luCE_Articulos.NullText = "";
            this.luCE_Articulos.PopupView = this.gridView8;
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "IdArticulo";
            this.gridColumn7.FieldName = "IdArticulo";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "AfectaInventarios";
            this.gridColumn8.FieldName = "AfectaInventarios";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "Codigo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Descripción";
            this.gridColumn10.FieldName = "Descripcion";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Código SAT";
            this.gridColumn11.FieldName = "CodigoSat";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "U. SAT";
            this.gridColumn12.FieldName = "UnidadMedidaSat";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Unidad medida";
            this.gridColumn13.FieldName = "UnidadMedida";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Existencia";
            this.gridColumn14.FieldName = "Existencia";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "UsaIEPS";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "TasaIEPS";
            this.gridColumn16.FieldName = "TasaIEPS";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "TasaIVA";
            this.gridColumn17.FieldName = "TasaIVA";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "UsaRetencion";
            this.gridColumn18.FieldName = "UsaRetencion";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "TasaRetISR";
            this.gridColumn19.FieldName = "RetencionISR";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "TasaRetIVA";
            this.gridColumn20.FieldName = "RetencionIVA";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "CostoPromedio";
            this.gridColumn21.FieldName = "CostoPromedio";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // colCE_Descripcion
            // 
            this.colCE_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_Descripcion.Caption = "Descripción";
            this.colCE_Descripcion.FieldName = "Descripcion";
            this.colCE_Descripcion.Name = "colCE_Descripcion";
            this.colCE_Descripcion.Visible = true;
            this.colCE_Descripcion.VisibleIndex = 1;
            this.colCE_Descripcion.Width = 122;
            // 
            // colCE_UnidadMedida
            // 
            this.colCE_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_UnidadMedida.Caption = "UM";
            this.colCE_UnidadMedida.FieldName = "UnidadMedida";
            this.colCE_UnidadMedida.Name = "colCE_UnidadMedida";
            this.colCE_UnidadMedida.OptionsColumn.ReadOnly = true;
            this.colCE_UnidadMedida.OptionsColumn.TabStop = false;
            this.colCE_UnidadMedida.Visible = true;
            this.colCE_UnidadMedida.VisibleIndex = 2;
            this.colCE_UnidadMedida.Width = 47;
            // 
            // colCE_FraccionArancelaria
            // 
            this.colCE_FraccionArancelaria.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_FraccionArancelaria.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_FraccionArancelaria.Caption = "Fracción arancelaria";
            this.colCE_FraccionArancelaria.FieldName = "FraccionArancelaria";
            this.colCE_FraccionArancelaria.Name = "colCE_FraccionArancelaria";
            this.colCE_FraccionArancelaria.Visible = true;
            this.colCE_FraccionArancelaria.VisibleIndex = 3;
            // 
            // colCE_UnidadMedidaAduana
            // 
            this.colCE_UnidadMedidaAduana.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_UnidadMedidaAduana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_UnidadMedidaAduana.Caption = "Unidad aduana";
            this.colCE_UnidadMedidaAduana.FieldName = "UnidadMedidaAduana";
            this.colCE_UnidadMedidaAduana.Name = "colCE_UnidadMedidaAduana";
            this.colCE_UnidadMedidaAduana.Visible = true;
            this.colCE_UnidadMedidaAduana.VisibleIndex = 4;
            // 
            // colCE_CantidadAduana
            // 
            this.colCE_CantidadAduana.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_CantidadAduana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_CantidadAduana.Caption = "Cantidad aduana";
            this.colCE_CantidadAduana.FieldName = "CantidadAduana";
            this.colCE_CantidadAduana.Name = "colCE_CantidadAduana";
            this.colCE_CantidadAduana.Visible = true;
            this.colCE_CantidadAduana.VisibleIndex = 5;
            this.colCE_CantidadAduana.Width = 51;
            // 
            // colCE_PrecioUnitarioAduana
            // 
            this.colCE_PrecioUnitarioAduana.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_PrecioUnitarioAduana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_PrecioUnitarioAduana.Caption = "PU aduana";
            this.colCE_PrecioUnitarioAduana.ColumnEdit = this.txtCE_Importes;
            this.colCE_PrecioUnitarioAduana.FieldName = "PrecioUnitarioAduana";
            this.colCE_PrecioUnitarioAduana.Name = "colCE_PrecioUnitarioAduana";
            this.colCE_PrecioUnitarioAduana.Visible = true;
            this.colCE_PrecioUnitarioAduana.VisibleIndex = 6;
            this.colCE_PrecioUnitarioAduana.Width = 56;
            // 
            // txtCE_Importes
            // 
            this.txtCE_Importes.AllowMouseWheel = false;
            this.txtCE_Importes.AutoHeight = false;
            this.txtCE_Importes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, lq, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), lr, ls, lt, lu, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCE_Importes.Mask.EditMask = "c2";
            this.txtCE_Importes.Mask.UseMaskAsDisplayFormat = true;
            this.txtCE_Importes.Name = "txtCE_Importes";
            // 
            // colCE_ImporteAduana
            // 
            this.colCE_ImporteAduana.AppearanceHeader.Options.UseTextOptions = true;
            this.colCE_ImporteAduana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCE_ImporteAduana.Caption = "Importe aduana";
            this.colCE_ImporteAduana.ColumnEdit = this.txtCE_Importes;
            this.colCE_ImporteAduana.FieldName = "ImporteAduana";
            this.colCE_ImporteAduana.Name = "colCE_ImporteAduana";
            this.colCE_ImporteAduana.OptionsColumn.ReadOnly = true;
            this.colCE_ImporteAduana.OptionsColumn.TabStop = false;
            this.colCE_ImporteAduana.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteAduana", "{0:c2}")});
            this.colCE_ImporteAduana.Visible = true;
            this.colCE_ImporteAduana.VisibleIndex = 7;
            this.colCE_ImporteAduana.Width = 57;
            // 
            // gbComExtGenerales
            // 
            this.gbComExtGenerales.Controls.Add(this.tableLayoutPanel7);
            this.gbComExtGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbComExtGenerales.Location = new System.Drawing.Point(3, 43);
            this.gbComExtGenerales.Name = "gbComExtGenerales";
            this.gbComExtGenerales.Size = new System.Drawing.Size(843, 74);
            this.gbComExtGenerales.TabIndex = 0;
            this.gbComExtGenerales.TabStop = false;
            this.gbComExtGenerales.Text = "Generales";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 6;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.50191F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.911055F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.62897F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.61753F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.01016F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.83863F));
            this.tableLayoutPanel7.Controls.Add(this.luComExt_Incoterm, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label18, 4, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtComExt_TipoCambio, 5, 1);
            this.tableLayoutPanel7.Controls.Add(this.label17, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtComExt_NumExpConfiable, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.label15, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtComExt_CertificadoOrigen, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtComExt_NumeroCertificado, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtComExt_Observaciones, 3, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.85185F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.14815F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(837, 54);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // luComExt_Incoterm
            // 
            this.luComExt_Incoterm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luComExt_Incoterm.Location = new System.Drawing.Point(132, 30);
            this.luComExt_Incoterm.Name = "luComExt_Incoterm";
            this.luComExt_Incoterm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luComExt_Incoterm.Properties.NullText = "";
            this.luComExt_Incoterm.Properties.PopupView = this.gridView5;
            this.luComExt_Incoterm.Size = new System.Drawing.Size(76, 20);
            this.luComExt_Incoterm.TabIndex = 3;
            this.luComExt_Incoterm.Validating += new System.ComponentModel.CancelEventHandler(this.luComExt_Incoterm_Validating);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "Codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descripción";
            this.gridColumn3.FieldName = "Descripcion";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(541, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = "Tipo de cambio Banxico";
            // 
            // txtComExt_TipoCambio
            // 
            this.txtComExt_TipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtComExt_TipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtComExt_TipoCambio.Location = new System.Drawing.Point(665, 30);
            this.txtComExt_TipoCambio.MenuManager = this.RibbonCtrl;
            this.txtComExt_TipoCambio.Name = "txtComExt_TipoCambio";
            this.txtComExt_TipoCambio.Properties.AllowMouseWheel = false;
            this.txtComExt_TipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, lv, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), lw, lx, ly, lz, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtComExt_TipoCambio.Properties.Mask.EditMask = "c4";
            this.txtComExt_TipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtComExt_TipoCambio.Size = new System.Drawing.Size(71, 20);
            this.txtComExt_TipoCambio.TabIndex = 5;
            this.txtComExt_TipoCambio.EditValueChanged += new System.EventHandler(this.txtComExt_TipoCambio_EditValueChanged);
            this.txtComExt_TipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtComExt_TipoCambio_Validating);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(260, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "Observaciones";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(76, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "Incoterm";
            // 
            // txtComExt_NumExpConfiable
            // 
            this.txtComExt_NumExpConfiable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_NumExpConfiable.Location = new System.Drawing.Point(665, 3);
            this.txtComExt_NumExpConfiable.Name = "txtComExt_NumExpConfiable";
            this.txtComExt_NumExpConfiable.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_NumExpConfiable.Size = new System.Drawing.Size(169, 20);
            this.txtComExt_NumExpConfiable.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(556, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Num. exp. confiable";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(226, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Número de certificado";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Certificado de origen";
            // 
            // txtComExt_CertificadoOrigen
            // 
            this.txtComExt_CertificadoOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtComExt_CertificadoOrigen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtComExt_CertificadoOrigen.Location = new System.Drawing.Point(132, 3);
            this.txtComExt_CertificadoOrigen.MenuManager = this.RibbonCtrl;
            this.txtComExt_CertificadoOrigen.Name = "txtComExt_CertificadoOrigen";
            this.txtComExt_CertificadoOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtComExt_CertificadoOrigen.Properties.IsFloatValue = false;
            this.txtComExt_CertificadoOrigen.Properties.Mask.EditMask = "N00";
            this.txtComExt_CertificadoOrigen.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtComExt_CertificadoOrigen.Size = new System.Drawing.Size(41, 20);
            this.txtComExt_CertificadoOrigen.TabIndex = 0;
            this.txtComExt_CertificadoOrigen.EditValueChanged += new System.EventHandler(this.txtComExt_CertificadoOrigen_EditValueChanged);
            // 
            // txtComExt_NumeroCertificado
            // 
            this.txtComExt_NumeroCertificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_NumeroCertificado.Location = new System.Drawing.Point(344, 3);
            this.txtComExt_NumeroCertificado.Name = "txtComExt_NumeroCertificado";
            this.txtComExt_NumeroCertificado.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_NumeroCertificado.Properties.ReadOnly = true;
            this.txtComExt_NumeroCertificado.Size = new System.Drawing.Size(182, 20);
            this.txtComExt_NumeroCertificado.TabIndex = 1;
            this.txtComExt_NumeroCertificado.Validating += new System.ComponentModel.CancelEventHandler(this.txtComExt_NumeroCertificado_Validating);
            // 
            // txtComExt_Observaciones
            // 
            this.txtComExt_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_Observaciones.Location = new System.Drawing.Point(344, 30);
            this.txtComExt_Observaciones.MenuManager = this.RibbonCtrl;
            this.txtComExt_Observaciones.Name = "txtComExt_Observaciones";
            this.txtComExt_Observaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtComExt_Observaciones.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_Observaciones.Properties.MaxLength = 300;
            this.txtComExt_Observaciones.Size = new System.Drawing.Size(182, 20);
            this.txtComExt_Observaciones.TabIndex = 4;
            // 
            // PControlCE
            // 
            this.PControlCE.Controls.Add(this.PageCE_Receptor);
            this.PControlCE.Controls.Add(this.PageCE_Destinatario);
            this.PControlCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PControlCE.Location = new System.Drawing.Point(3, 123);
            this.PControlCE.Name = "PControlCE";
            this.PControlCE.SelectedIndex = 0;
            this.PControlCE.Size = new System.Drawing.Size(843, 187);
            this.PControlCE.TabIndex = 191;
            // 
            // PageCE_Receptor
            // 
            this.PageCE_Receptor.Controls.Add(this.tableLayoutPanel8);
            this.PageCE_Receptor.Location = new System.Drawing.Point(4, 22);
            this.PageCE_Receptor.Name = "PageCE_Receptor";
            this.PageCE_Receptor.Padding = new System.Windows.Forms.Padding(3);
            this.PageCE_Receptor.Size = new System.Drawing.Size(835, 161);
            this.PageCE_Receptor.TabIndex = 0;
            this.PageCE_Receptor.Text = "Receptor";
            this.PageCE_Receptor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 6;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.858156F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.21503F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.45257F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.96157F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.990283F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.52239F));
            this.tableLayoutPanel8.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.luComExt_Paises, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_Direccion, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.label21, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_NumExt, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.label22, 4, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_NumInt, 5, 1);
            this.tableLayoutPanel8.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_Colonia, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.label28, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.label31, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_Referencia, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.label30, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_Localidad, 3, 2);
            this.tableLayoutPanel8.Controls.Add(this.label27, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.label29, 2, 4);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_Municipio, 3, 3);
            this.tableLayoutPanel8.Controls.Add(this.txtComExt_CodigoPostal, 3, 4);
            this.tableLayoutPanel8.Controls.Add(this.cmbComExt_Estados, 1, 4);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 6;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(829, 155);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(44, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 13);
            this.label19.TabIndex = 119;
            this.label19.Text = "País";
            // 
            // luComExt_Paises
            // 
            this.luComExt_Paises.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.luComExt_Paises.Location = new System.Drawing.Point(76, 3);
            this.luComExt_Paises.Name = "luComExt_Paises";
            this.luComExt_Paises.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luComExt_Paises.Properties.NullText = "";
            this.luComExt_Paises.Properties.PopupView = this.searchLookUpEdit1View;
            this.luComExt_Paises.Size = new System.Drawing.Size(335, 20);
            this.luComExt_Paises.TabIndex = 0;
            this.luComExt_Paises.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luComExt_Paises_QueryPopUp);
            this.luComExt_Paises.EditValueChanged += new System.EventHandler(this.luComExt_Paises_EditValueChanged);
            this.luComExt_Paises.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luComExt_Paises_CustomDisplayText);
            this.luComExt_Paises.Validating += new System.ComponentModel.CancelEventHandler(this.luComExt_Paises_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colDescripcion,
            this.colAgrupacion});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            // 
            // colAgrupacion
            // 
            this.colAgrupacion.Caption = "Agrupación";
            this.colAgrupacion.FieldName = "Agrupacion";
            this.colAgrupacion.Name = "colAgrupacion";
            this.colAgrupacion.Visible = true;
            this.colAgrupacion.VisibleIndex = 2;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(20, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 128;
            this.label20.Text = "Dirección";
            // 
            // txtComExt_Direccion
            // 
            this.txtComExt_Direccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_Direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_Direccion.Decimales = 0;
            this.txtComExt_Direccion.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_Direccion.Location = new System.Drawing.Point(76, 29);
            this.txtComExt_Direccion.MaxLength = 255;
            this.txtComExt_Direccion.Name = "txtComExt_Direccion";
            this.txtComExt_Direccion.Size = new System.Drawing.Size(335, 21);
            this.txtComExt_Direccion.TabIndex = 1;
            this.txtComExt_Direccion.TipoDato = "S";
            this.txtComExt_Direccion.Valor = "";
            this.txtComExt_Direccion.Validating += new System.ComponentModel.CancelEventHandler(this.txtComExt_Direccion_Validating);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(432, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 13);
            this.label21.TabIndex = 127;
            this.label21.Text = "Num. exterior";
            // 
            // txtComExt_NumExt
            // 
            this.txtComExt_NumExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_NumExt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_NumExt.Decimales = 0;
            this.txtComExt_NumExt.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_NumExt.Location = new System.Drawing.Point(511, 29);
            this.txtComExt_NumExt.MaxLength = 25;
            this.txtComExt_NumExt.Name = "txtComExt_NumExt";
            this.txtComExt_NumExt.Size = new System.Drawing.Size(93, 21);
            this.txtComExt_NumExt.TabIndex = 2;
            this.txtComExt_NumExt.TipoDato = "S";
            this.txtComExt_NumExt.Valor = "";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(617, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 129;
            this.label22.Text = "Num. interior";
            // 
            // txtComExt_NumInt
            // 
            this.txtComExt_NumInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_NumInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_NumInt.Decimales = 0;
            this.txtComExt_NumInt.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_NumInt.Location = new System.Drawing.Point(692, 29);
            this.txtComExt_NumInt.MaxLength = 25;
            this.txtComExt_NumInt.Name = "txtComExt_NumInt";
            this.txtComExt_NumInt.Size = new System.Drawing.Size(134, 21);
            this.txtComExt_NumInt.TabIndex = 3;
            this.txtComExt_NumInt.TipoDato = "S";
            this.txtComExt_NumInt.Valor = "";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(28, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 13);
            this.label26.TabIndex = 130;
            this.label26.Text = "Colonia";
            // 
            // txtComExt_Colonia
            // 
            this.txtComExt_Colonia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_Colonia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_Colonia.Decimales = 0;
            this.txtComExt_Colonia.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_Colonia.Location = new System.Drawing.Point(76, 55);
            this.txtComExt_Colonia.MaxLength = 255;
            this.txtComExt_Colonia.Name = "txtComExt_Colonia";
            this.txtComExt_Colonia.Size = new System.Drawing.Size(335, 21);
            this.txtComExt_Colonia.TabIndex = 4;
            this.txtComExt_Colonia.TipoDato = "S";
            this.txtComExt_Colonia.Valor = "";
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(30, 110);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 132;
            this.label28.Text = "Estado";
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(11, 84);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 13);
            this.label31.TabIndex = 137;
            this.label31.Text = "Referencia";
            // 
            // txtComExt_Referencia
            // 
            this.txtComExt_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_Referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComExt_Referencia.Decimales = 0;
            this.txtComExt_Referencia.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_Referencia.Location = new System.Drawing.Point(76, 81);
            this.txtComExt_Referencia.MaxLength = 255;
            this.txtComExt_Referencia.Name = "txtComExt_Referencia";
            this.txtComExt_Referencia.Size = new System.Drawing.Size(335, 21);
            this.txtComExt_Referencia.TabIndex = 6;
            this.txtComExt_Referencia.TipoDato = "S";
            this.txtComExt_Referencia.Valor = "";
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(454, 58);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(51, 13);
            this.label30.TabIndex = 135;
            this.label30.Text = "Localidad";
            // 
            // txtComExt_Localidad
            // 
            this.txtComExt_Localidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComExt_Localidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel8.SetColumnSpan(this.txtComExt_Localidad, 3);
            this.txtComExt_Localidad.Decimales = 0;
            this.txtComExt_Localidad.ForeColor = System.Drawing.Color.Black;
            this.txtComExt_Localidad.Location = new System.Drawing.Point(511, 55);
            this.txtComExt_Localidad.MaxLength = 255;
            this.txtComExt_Localidad.Name = "txtComExt_Localidad";
            this.txtComExt_Localidad.Size = new System.Drawing.Size(315, 21);
            this.txtComExt_Localidad.TabIndex = 5;
            this.txtComExt_Localidad.TipoDato = "S";
            this.txtComExt_Localidad.Valor = "";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(455, 84);
            this.label27.Name = "label27";
        }
    }
}
