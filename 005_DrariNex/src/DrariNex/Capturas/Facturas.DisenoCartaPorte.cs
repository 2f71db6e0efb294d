/*
 * Lays out the Carta Porte pages: locations grid, vehicle fields and insurance panels, with event
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace DrariNex.Capturas
{
    public partial class Facturas
    {
        /// <summary>
        /// Editor button options and appearance objects come first because the button constructors
        /// below take them.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Facturas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dtModelo_FechaReferencia.TabIndex = 7;
            // 
            // label128
            // 
            this.label128.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label128.Location = new System.Drawing.Point(83, 173);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(88, 13);
            this.label128.TabIndex = 226;
            this.label128.Text = "Fecha referencia";
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(75, 203);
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
            this.txtModelo_TasaIVA.Location = new System.Drawing.Point(177, 199);
            this.txtModelo_TasaIVA.MenuManager = this.RibbonCtrl;
            this.txtModelo_TasaIVA.Name = "txtModelo_TasaIVA";
            this.txtModelo_TasaIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtModelo_TasaIVA.Properties.Mask.EditMask = "P2";
            this.txtModelo_TasaIVA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModelo_TasaIVA.Size = new System.Drawing.Size(95, 20);
            this.txtModelo_TasaIVA.TabIndex = 8;
            // 
            // navPageCartaPorte
            // 
            this.navPageCartaPorte.Controls.Add(this.tableLayoutPanel24);
            this.navPageCartaPorte.Name = "navPageCartaPorte";
            this.navPageCartaPorte.Size = new System.Drawing.Size(849, 593);
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 1;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Controls.Add(this.label141, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.navPaneCartaPorte, 0, 1);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 2;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(849, 593);
            this.tableLayoutPanel24.TabIndex = 0;
            // 
            // label141
            // 
            this.label141.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel24.SetColumnSpan(this.label141, 7);
            this.label141.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label141.Location = new System.Drawing.Point(3, 5);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(843, 20);
            this.label141.TabIndex = 17;
            this.label141.Text = "Carta Porte";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navPaneCartaPorte
            // 
            this.navPaneCartaPorte.Controls.Add(this.navPageCP_Ubicaciones);
            this.navPaneCartaPorte.Controls.Add(this.navPageCP_AutoTransporte);
            this.navPaneCartaPorte.Controls.Add(this.navPageCP_Mercancias);
            this.navPaneCartaPorte.Controls.Add(this.navPageCP_Operador);
            this.navPaneCartaPorte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navPaneCartaPorte.Location = new System.Drawing.Point(3, 33);
            this.navPaneCartaPorte.Name = "navPaneCartaPorte";
            this.navPaneCartaPorte.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navPaneCartaPorte.PageProperties.AppearanceCaption.Options.UseFont = true;
            this.navPaneCartaPorte.PageProperties.ShowCollapseButton = false;
            this.navPaneCartaPorte.PageProperties.ShowExpandButton = false;
            this.navPaneCartaPorte.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageCP_Ubicaciones,
            this.navPageCP_AutoTransporte,
            this.navPageCP_Operador,
            this.navPageCP_Mercancias});
            this.navPaneCartaPorte.RegularSize = new System.Drawing.Size(843, 557);
            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Ubicaciones;
            this.navPaneCartaPorte.Size = new System.Drawing.Size(843, 557);
            this.navPaneCartaPorte.TabIndex = 0;
            this.navPaneCartaPorte.Text = "navigationPane1";
            this.navPaneCartaPorte.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navPaneCartaPorte_SelectedPageChanged);
            // 
            // navPageCP_Ubicaciones
            // 
            this.navPageCP_Ubicaciones.Caption = "Ubicaciones";
            this.navPageCP_Ubicaciones.Controls.Add(this.tableLayoutPanel25);
            this.navPageCP_Ubicaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageCP_Ubicaciones.ImageOptions.SvgImage")));
            this.navPageCP_Ubicaciones.Name = "navPageCP_Ubicaciones";
            this.navPageCP_Ubicaciones.Size = new System.Drawing.Size(756, 487);
            toolTipTitleItem7.Text = "Origen";
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.navPageCP_Ubicaciones.SuperTip = superToolTip4;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Controls.Add(this.cnCP_Ubicaciones, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.gCP_Ubicaciones, 0, 1);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 2;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(756, 487);
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // cnCP_Ubicaciones
            // 
            this.cnCP_Ubicaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnCP_Ubicaciones.Buttons.CancelEdit.Visible = false;
            this.cnCP_Ubicaciones.Buttons.Edit.Visible = false;
            this.cnCP_Ubicaciones.Buttons.EndEdit.Visible = false;
            this.cnCP_Ubicaciones.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cnCP_Ubicaciones.Location = new System.Drawing.Point(3, 3);
            this.cnCP_Ubicaciones.Name = "cnCP_Ubicaciones";
            this.cnCP_Ubicaciones.NavigatableControl = this.gCP_Ubicaciones;
            this.cnCP_Ubicaciones.Size = new System.Drawing.Size(750, 24);
            this.cnCP_Ubicaciones.TabIndex = 0;
            this.cnCP_Ubicaciones.Text = "controlNavigator1";
            this.cnCP_Ubicaciones.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.cnCP_Ubicaciones.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.cnCP_Ubicaciones_ButtonClick);
            // 
            // gCP_Ubicaciones
            // 
            this.gCP_Ubicaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCP_Ubicaciones.Location = new System.Drawing.Point(3, 33);
            this.gCP_Ubicaciones.MainView = this.gvCP_Ubicaciones;
            this.gCP_Ubicaciones.MenuManager = this.RibbonCtrl;
            this.gCP_Ubicaciones.Name = "gCP_Ubicaciones";
            this.gCP_Ubicaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtCPU_fechas,
            this.txtCPU_Distancia});
            this.gCP_Ubicaciones.Size = new System.Drawing.Size(750, 451);
            this.gCP_Ubicaciones.TabIndex = 1;
            this.gCP_Ubicaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCP_Ubicaciones});
            this.gCP_Ubicaciones.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gCP_Ubicaciones_MouseDown);
            // 
            // gvCP_Ubicaciones
            // 
            this.gvCP_Ubicaciones.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gvCP_Ubicaciones.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCPU_FechaSalida,
            this.colCPU_FechaLlegada,
            this.colCPU_Distancia,
            this.colCPU_FolioOrigen,
            this.colCPU_RFC_Origen,
            this.colCPU_Nombre_Origen,
            this.colCPU_Estado_Origen,
            this.colCPU_FolioDestino,
            this.colCPU_RFC_Destino,
            this.colCPU_Nombre_Destino,
            this.colCPU_Estado_Destino});
            this.gvCP_Ubicaciones.GridControl = this.gCP_Ubicaciones;
            this.gvCP_Ubicaciones.Name = "gvCP_Ubicaciones";
            this.gvCP_Ubicaciones.OptionsView.ShowGroupPanel = false;
            this.gvCP_Ubicaciones.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvCP_Ubicaciones_ShowingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand1.AppearanceHeader.ForeColor = System.Drawing.Color.White;
            this.gridBand1.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "GENERALES";
            this.gridBand1.Columns.Add(this.colCPU_FechaSalida);
            this.gridBand1.Columns.Add(this.colCPU_FechaLlegada);
            this.gridBand1.Columns.Add(this.colCPU_Distancia);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 225;
            // 
            // colCPU_FechaSalida
            // 
            this.colCPU_FechaSalida.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_FechaSalida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_FechaSalida.Caption = "Salida";
            this.colCPU_FechaSalida.ColumnEdit = this.dtCPU_fechas;
            this.colCPU_FechaSalida.FieldName = "FechaSalida";
            this.colCPU_FechaSalida.Name = "colCPU_FechaSalida";
            this.colCPU_FechaSalida.OptionsColumn.ReadOnly = true;
            this.colCPU_FechaSalida.Visible = true;
            // 
            // dtCPU_fechas
            // 
            this.dtCPU_fechas.AutoHeight = false;
            this.dtCPU_fechas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtCPU_fechas.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCPU_fechas.DisplayFormat.FormatString = "g";
            this.dtCPU_fechas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCPU_fechas.EditFormat.FormatString = "g";
            this.dtCPU_fechas.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCPU_fechas.Mask.EditMask = "g";
            this.dtCPU_fechas.Mask.UseMaskAsDisplayFormat = true;
            this.dtCPU_fechas.Name = "dtCPU_fechas";
            // 
            // colCPU_FechaLlegada
            // 
            this.colCPU_FechaLlegada.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_FechaLlegada.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_FechaLlegada.Caption = "Llegada";
            this.colCPU_FechaLlegada.ColumnEdit = this.dtCPU_fechas;
            this.colCPU_FechaLlegada.FieldName = "FechaLlegada";
            this.colCPU_FechaLlegada.Name = "colCPU_FechaLlegada";
            this.colCPU_FechaLlegada.OptionsColumn.ReadOnly = true;
            this.colCPU_FechaLlegada.Visible = true;
            // 
            // colCPU_Distancia
            // 
            this.colCPU_Distancia.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_Distancia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_Distancia.Caption = "Distancia";
            this.colCPU_Distancia.ColumnEdit = this.txtCPU_Distancia;
            this.colCPU_Distancia.FieldName = "Distancia";
            this.colCPU_Distancia.Name = "colCPU_Distancia";
            this.colCPU_Distancia.OptionsColumn.ReadOnly = true;
            this.colCPU_Distancia.Visible = true;
            // 
            // txtCPU_Distancia
            // 
            this.txtCPU_Distancia.AutoHeight = false;
            this.txtCPU_Distancia.DisplayFormat.FormatString = "{0:n2} Km.";
            this.txtCPU_Distancia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtCPU_Distancia.Name = "txtCPU_Distancia";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand2.AppearanceHeader.ForeColor = System.Drawing.Color.White;
            this.gridBand2.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "ORIGEN";
            this.gridBand2.Columns.Add(this.colCPU_FolioOrigen);
            this.gridBand2.Columns.Add(this.colCPU_RFC_Origen);
            this.gridBand2.Columns.Add(this.colCPU_Nombre_Origen);
            this.gridBand2.Columns.Add(this.colCPU_Estado_Origen);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 300;
            // 
            // colCPU_FolioOrigen
            // 
            this.colCPU_FolioOrigen.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_FolioOrigen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_FolioOrigen.Caption = "Folio";
            this.colCPU_FolioOrigen.FieldName = "Folio_Origen";
            this.colCPU_FolioOrigen.Name = "colCPU_FolioOrigen";
            this.colCPU_FolioOrigen.Visible = true;
            // 
            // colCPU_RFC_Origen
            // 
            this.colCPU_RFC_Origen.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_RFC_Origen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_RFC_Origen.Caption = "RFC";
            this.colCPU_RFC_Origen.FieldName = "RFC_Origen";
            this.colCPU_RFC_Origen.Name = "colCPU_RFC_Origen";
            this.colCPU_RFC_Origen.OptionsColumn.ReadOnly = true;
            this.colCPU_RFC_Origen.Visible = true;
            // 
            // colCPU_Nombre_Origen
            // 
            this.colCPU_Nombre_Origen.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_Nombre_Origen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_Nombre_Origen.Caption = "Nombre";
            this.colCPU_Nombre_Origen.FieldName = "Nombre_Origen";
            this.colCPU_Nombre_Origen.Name = "colCPU_Nombre_Origen";
            this.colCPU_Nombre_Origen.OptionsColumn.ReadOnly = true;
            this.colCPU_Nombre_Origen.Visible = true;
            // 
            // colCPU_Estado_Origen
            // 
            this.colCPU_Estado_Origen.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_Estado_Origen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_Estado_Origen.Caption = "Estado";
            this.colCPU_Estado_Origen.FieldName = "Estado_Origen";
            this.colCPU_Estado_Origen.Name = "colCPU_Estado_Origen";
            this.colCPU_Estado_Origen.OptionsColumn.ReadOnly = true;
            this.colCPU_Estado_Origen.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand3.AppearanceHeader.ForeColor = System.Drawing.Color.White;
            this.gridBand3.AppearanceHeader.Options.UseBackColor = true;
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "DESTINO";
            this.gridBand3.Columns.Add(this.colCPU_FolioDestino);
            this.gridBand3.Columns.Add(this.colCPU_RFC_Destino);
            this.gridBand3.Columns.Add(this.colCPU_Nombre_Destino);
            this.gridBand3.Columns.Add(this.colCPU_Estado_Destino);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 300;
            // 
            // colCPU_FolioDestino
            // 
            this.colCPU_FolioDestino.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_FolioDestino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_FolioDestino.Caption = "Folio";
            this.colCPU_FolioDestino.FieldName = "Folio_Destino";
            this.colCPU_FolioDestino.Name = "colCPU_FolioDestino";
            this.colCPU_FolioDestino.Visible = true;
            // 
            // colCPU_RFC_Destino
            // 
            this.colCPU_RFC_Destino.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_RFC_Destino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_RFC_Destino.Caption = "RFC";
            this.colCPU_RFC_Destino.FieldName = "RFC_Destino";
            this.colCPU_RFC_Destino.Name = "colCPU_RFC_Destino";
            this.colCPU_RFC_Destino.OptionsColumn.ReadOnly = true;
            this.colCPU_RFC_Destino.Visible = true;
            // 
            // colCPU_Nombre_Destino
            // 
            this.colCPU_Nombre_Destino.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_Nombre_Destino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_Nombre_Destino.Caption = "Nombre";
            this.colCPU_Nombre_Destino.FieldName = "Nombre_Destino";
            this.colCPU_Nombre_Destino.Name = "colCPU_Nombre_Destino";
            this.colCPU_Nombre_Destino.OptionsColumn.ReadOnly = true;
            this.colCPU_Nombre_Destino.Visible = true;
            // 
            // colCPU_Estado_Destino
            // 
            this.colCPU_Estado_Destino.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPU_Estado_Destino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPU_Estado_Destino.Caption = "Estado";
            this.colCPU_Estado_Destino.FieldName = "Estado_Destino";
            this.colCPU_Estado_Destino.Name = "colCPU_Estado_Destino";
            this.colCPU_Estado_Destino.OptionsColumn.ReadOnly = true;
            this.colCPU_Estado_Destino.Visible = true;
            // 
            // navPageCP_AutoTransporte
            // 
            this.navPageCP_AutoTransporte.Caption = "Autotransporte";
            this.navPageCP_AutoTransporte.Controls.Add(this.PControlAutoTransporte);
            this.navPageCP_AutoTransporte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navPageCP_AutoTransporte.ImageOptions.SvgImage")));
            this.navPageCP_AutoTransporte.Name = "navPageCP_AutoTransporte";
            this.navPageCP_AutoTransporte.Size = new System.Drawing.Size(756, 487);
            toolTipTitleItem8.Text = "Autotransporte";
            superToolTip5.Items.Add(toolTipTitleItem8);
            this.navPageCP_AutoTransporte.SuperTip = superToolTip5;
            // 
            // PControlAutoTransporte
            // 
            this.PControlAutoTransporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PControlAutoTransporte.Location = new System.Drawing.Point(0, 0);
            this.PControlAutoTransporte.Name = "PControlAutoTransporte";
            this.PControlAutoTransporte.SelectedTabPage = this.tabPageVehiculo;
            this.PControlAutoTransporte.Size = new System.Drawing.Size(756, 487);
            this.PControlAutoTransporte.TabIndex = 0;
            this.PControlAutoTransporte.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageVehiculo,
            this.tabPageSeguros,
            this.tabPageRemolques});
            // 
            // tabPageVehiculo
            // 
            this.tabPageVehiculo.Appearance.Header.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageVehiculo.Appearance.Header.ForeColor = System.Drawing.Color.SteelBlue;
            this.tabPageVehiculo.Appearance.Header.Options.UseFont = true;
            this.tabPageVehiculo.Appearance.Header.Options.UseForeColor = true;
            this.tabPageVehiculo.Controls.Add(this.tableLayoutPanel31);
            this.tabPageVehiculo.Name = "tabPageVehiculo";
            this.tabPageVehiculo.Size = new System.Drawing.Size(754, 458);
            this.tabPageVehiculo.Text = "Vehículo";
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 5;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.76705F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.61538F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.91512F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.10603F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.448798F));
            this.tableLayoutPanel31.Controls.Add(this.label155, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.txtCP_PermisoSCT, 1, 2);
            this.tableLayoutPanel31.Controls.Add(this.label176, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.luCP_TipoPermiso, 1, 1);
            this.tableLayoutPanel31.Controls.Add(this.luCP_Autotransportes, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.label173, 0, 3);
            this.tableLayoutPanel31.Controls.Add(this.luCP_ConfigVehicular, 1, 3);
            this.tableLayoutPanel31.Controls.Add(this.label174, 0, 4);
            this.tableLayoutPanel31.Controls.Add(this.txtCP_Placas, 1, 4);
            this.tableLayoutPanel31.Controls.Add(this.label175, 2, 4);
            this.tableLayoutPanel31.Controls.Add(this.txtCP_Anio, 3, 4);
            this.tableLayoutPanel31.Controls.Add(this.label170, 0, 2);
            this.tableLayoutPanel31.Controls.Add(this.txtPesoBrutoVehicular, 3, 2);
            this.tableLayoutPanel31.Controls.Add(this.label187, 2, 2);
            this.tableLayoutPanel31.Controls.Add(this.chkLogisticaInversa, 3, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 6;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(754, 458);
            this.tableLayoutPanel31.TabIndex = 1;
            // 
            // label155
            // 
            this.label155.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label155.ForeColor = System.Drawing.Color.Black;
            this.label155.Location = new System.Drawing.Point(55, 8);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(61, 13);
            this.label155.TabIndex = 174;
            this.label155.Text = "Seleccionar";
            // 
            // txtCP_PermisoSCT
            // 
            this.txtCP_PermisoSCT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_PermisoSCT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_PermisoSCT.Decimales = 0;
            this.txtCP_PermisoSCT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_PermisoSCT.ForeColor = System.Drawing.Color.Black;
            this.txtCP_PermisoSCT.Location = new System.Drawing.Point(122, 64);
            this.txtCP_PermisoSCT.MaxLength = 50;
            this.txtCP_PermisoSCT.Name = "txtCP_PermisoSCT";
            this.txtCP_PermisoSCT.Size = new System.Drawing.Size(225, 21);
            this.txtCP_PermisoSCT.TabIndex = 3;
            this.txtCP_PermisoSCT.TipoDato = "S";
            this.txtCP_PermisoSCT.Valor = "";
            this.txtCP_PermisoSCT.Validating += new System.ComponentModel.CancelEventHandler(this.txtCP_PermisoSCT_Validating);
            // 
            // label176
            // 
            this.label176.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label176.ForeColor = System.Drawing.Color.Black;
            this.label176.Location = new System.Drawing.Point(50, 38);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(66, 13);
            this.label176.TabIndex = 189;
            this.label176.Text = "Permiso SCT";
            // 
            // luCP_TipoPermiso
            // 
            this.luCP_TipoPermiso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel31.SetColumnSpan(this.luCP_TipoPermiso, 3);
            this.luCP_TipoPermiso.Location = new System.Drawing.Point(122, 35);
            this.luCP_TipoPermiso.Name = "luCP_TipoPermiso";
            this.luCP_TipoPermiso.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_TipoPermiso.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_TipoPermiso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_TipoPermiso.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_TipoPermiso.Properties.NullText = "";
            this.luCP_TipoPermiso.Properties.PopupView = this.gridView26;
            this.luCP_TipoPermiso.Size = new System.Drawing.Size(609, 20);
            this.luCP_TipoPermiso.TabIndex = 2;
            this.luCP_TipoPermiso.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luCP_TipoPermiso.EditValueChanged += new System.EventHandler(this.luCP_TipoPermiso_EditValueChanged);
            this.luCP_TipoPermiso.Validating += new System.ComponentModel.CancelEventHandler(this.luCP_TipoPermiso_Validating);
            // 
            // gridView26
            // 
            this.gridView26.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44,
            this.gridColumn45});
            this.gridView26.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView26.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn44.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn44.Caption = "Clave";
            this.gridColumn44.FieldName = "Clave";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.Caption = "Descripción";
            this.gridColumn45.FieldName = "Descripcion";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 1;
            // 
            // luCP_Autotransportes
            // 
            this.luCP_Autotransportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel31.SetColumnSpan(this.luCP_Autotransportes, 2);
            this.luCP_Autotransportes.Location = new System.Drawing.Point(122, 5);
            this.luCP_Autotransportes.MenuManager = this.RibbonCtrl;
            this.luCP_Autotransportes.Name = "luCP_Autotransportes";
            this.luCP_Autotransportes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_Autotransportes.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_Autotransportes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_Autotransportes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_Autotransportes.Properties.NullText = "";
            this.luCP_Autotransportes.Properties.PopupView = this.gridView28;
            this.luCP_Autotransportes.Size = new System.Drawing.Size(375, 20);
            this.luCP_Autotransportes.TabIndex = 0;
            this.luCP_Autotransportes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luCP_Autotransportes.EditValueChanged += new System.EventHandler(this.luCP_Autotransportes_EditValueChanged);
            this.luCP_Autotransportes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCP_Autotransportes_CustomDisplayText);
            // 
            // gridView28
            // 
            this.gridView28.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAT_IdAutotransporte,
            this.colAT_Codigo,
            this.colAT_Descripcion});
            this.gridView28.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView28.Name = "gridView28";
            this.gridView28.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView28.OptionsView.ShowGroupPanel = false;
            // 
            // colAT_IdAutotransporte
            // 
            this.colAT_IdAutotransporte.Caption = "IdAutotransporte";
            this.colAT_IdAutotransporte.FieldName = "IdAutotransporte";
            this.colAT_IdAutotransporte.Name = "colAT_IdAutotransporte";
            // 
            // colAT_Codigo
            // 
            this.colAT_Codigo.Caption = "Código";
            this.colAT_Codigo.FieldName = "Codigo";
            this.colAT_Codigo.Name = "colAT_Codigo";
            this.colAT_Codigo.Visible = true;
            this.colAT_Codigo.VisibleIndex = 0;
            // 
            // colAT_Descripcion
            // 
            this.colAT_Descripcion.Caption = "Descripción";
            this.colAT_Descripcion.FieldName = "Descripcion";
            this.colAT_Descripcion.Name = "colAT_Descripcion";
            this.colAT_Descripcion.Visible = true;
            this.colAT_Descripcion.VisibleIndex = 1;
            // 
            // label173
            // 
            this.label173.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label173.ForeColor = System.Drawing.Color.Black;
            this.label173.Location = new System.Drawing.Point(28, 98);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(88, 13);
            this.label173.TabIndex = 182;
            this.label173.Text = "Config. Vehicular";
            // 
            // luCP_ConfigVehicular
            // 
            this.luCP_ConfigVehicular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel31.SetColumnSpan(this.luCP_ConfigVehicular, 3);
            this.luCP_ConfigVehicular.Location = new System.Drawing.Point(122, 95);
            this.luCP_ConfigVehicular.Name = "luCP_ConfigVehicular";
            this.luCP_ConfigVehicular.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.luCP_ConfigVehicular.Properties.Appearance.Options.UseForeColor = true;
            this.luCP_ConfigVehicular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCP_ConfigVehicular.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luCP_ConfigVehicular.Properties.NullText = "";
            this.luCP_ConfigVehicular.Properties.PopupView = this.gridView25;
            this.luCP_ConfigVehicular.Size = new System.Drawing.Size(609, 20);
            this.luCP_ConfigVehicular.TabIndex = 5;
            this.luCP_ConfigVehicular.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luCP_ConfigVehicular.EditValueChanged += new System.EventHandler(this.luCP_ConfigVehicular_EditValueChanged);
            this.luCP_ConfigVehicular.Validating += new System.ComponentModel.CancelEventHandler(this.luCP_ConfigVehicular_Validating);
            // 
            // gridView25
            // 
            this.gridView25.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Clave,
            this.col_Descripcion,
            this.col_Remolque});
            this.gridView25.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView25.Name = "gridView25";
            this.gridView25.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView25.OptionsView.ShowGroupPanel = false;
            // 
            // col_Clave
            // 
            this.col_Clave.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Clave.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Clave.Caption = "Clave";
            this.col_Clave.FieldName = "Clave";
            this.col_Clave.Name = "col_Clave";
            this.col_Clave.Visible = true;
            this.col_Clave.VisibleIndex = 0;
            // 
            // col_Descripcion
            // 
            this.col_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Descripcion.Caption = "Descripción";
            this.col_Descripcion.FieldName = "Descripcion";
            this.col_Descripcion.Name = "col_Descripcion";
            this.col_Descripcion.Visible = true;
            this.col_Descripcion.VisibleIndex = 1;
            // 
            // col_Remolque
            // 
            this.col_Remolque.Caption = "Remolque";
            this.col_Remolque.FieldName = "Remolque";
            this.col_Remolque.Name = "col_Remolque";
            this.col_Remolque.Visible = true;
            this.col_Remolque.VisibleIndex = 2;
            // 
            // label174
            // 
            this.label174.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label174.ForeColor = System.Drawing.Color.Black;
            this.label174.Location = new System.Drawing.Point(79, 128);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(37, 13);
            this.label174.TabIndex = 185;
            this.label174.Text = "Placas";
            // 
            // txtCP_Placas
            // 
            this.txtCP_Placas.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_Placas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCP_Placas.Decimales = 0;
            this.txtCP_Placas.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCP_Placas.ForeColor = System.Drawing.Color.Black;
            this.txtCP_Placas.Location = new System.Drawing.Point(122, 124);
            this.txtCP_Placas.MaxLength = 15;
            this.txtCP_Placas.Name = "txtCP_Placas";
            this.txtCP_Placas.Size = new System.Drawing.Size(135, 21);
            this.txtCP_Placas.TabIndex = 6;
            this.txtCP_Placas.TipoDato = "S";
            this.txtCP_Placas.Valor = "";
            this.txtCP_Placas.Validating += new System.ComponentModel.CancelEventHandler(this.txtCP_Placas_Validating);
            // 
            // label175
            // 
            this.label175.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label175.ForeColor = System.Drawing.Color.Black;
            this.label175.Location = new System.Drawing.Point(429, 128);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(68, 13);
            this.label175.TabIndex = 187;
            this.label175.Text = "Año vehículo";
            // 
            // txtCP_Anio
            // 
            this.txtCP_Anio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCP_Anio.Location = new System.Drawing.Point(503, 125);
            this.txtCP_Anio.Name = "txtCP_Anio";
            this.txtCP_Anio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCP_Anio.Properties.Appearance.Options.UseForeColor = true;
            this.txtCP_Anio.Properties.Mask.EditMask = @"\d\d\d\d";
            this.txtCP_Anio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCP_Anio.Size = new System.Drawing.Size(100, 20);
            this.txtCP_Anio.TabIndex = 7;
            this.txtCP_Anio.Validating += new System.ComponentModel.CancelEventHandler(this.txtCP_Anio_Validating);
            // 
            // label170
            // 
            this.label170.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label170.ForeColor = System.Drawing.Color.Black;
            this.label170.Location = new System.Drawing.Point(22, 68);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(94, 13);
            this.label170.TabIndex = 177;
            this.label170.Text = "Num. Permiso SCT";
            // 
            // txtPesoBrutoVehicular
            // 
            this.txtPesoBrutoVehicular.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPesoBrutoVehicular.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPesoBrutoVehicular.Location = new System.Drawing.Point(503, 65);
            this.txtPesoBrutoVehicular.MenuManager = this.RibbonCtrl;
            this.txtPesoBrutoVehicular.Name = "txtPesoBrutoVehicular";
            this.txtPesoBrutoVehicular.Properties.AllowMouseWheel = false;
            this.txtPesoBrutoVehicular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPesoBrutoVehicular.Properties.Mask.EditMask = "n2";
            this.txtPesoBrutoVehicular.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPesoBrutoVehicular.Size = new System.Drawing.Size(100, 20);
            this.txtPesoBrutoVehicular.TabIndex = 4;
            this.txtPesoBrutoVehicular.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesoBrutoVehicular_Validating);
            // 
            // label187
            // 
            this.label187.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(392, 68);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(105, 13);
            this.label187.TabIndex = 192;
            this.label187.Text = "Peso bruto vehicular";
            // 
            // chkLogisticaInversa
            // 
            this.chkLogisticaInversa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkLogisticaInversa.AutoSize = true;
            this.chkLogisticaInversa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLogisticaInversa.Location = new System.Drawing.Point(624, 6);
            this.chkLogisticaInversa.Name = "chkLogisticaInversa";
            this.chkLogisticaInversa.Size = new System.Drawing.Size(107, 17);
            this.chkLogisticaInversa.TabIndex = 1;
            this.chkLogisticaInversa.Text = "Logística Inversa";
            this.chkLogisticaInversa.UseVisualStyleBackColor = true;
            // 
            // tabPageSeguros
            // 
            this.tabPageSeguros.Appearance.Header.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageSeguros.Appearance.Header.ForeColor = System.Drawing.Color.SteelBlue;
            this.tabPageSeguros.Appearance.Header.Options.UseFont = true;
            this.tabPageSeguros.Appearance.Header.Options.UseForeColor = true;
            this.tabPageSeguros.Controls.Add(this.tableLayoutPanel28);
            this.tabPageSeguros.Name = "tabPageSeguros";
            this.tabPageSeguros.Size = new System.Drawing.Size(754, 458);
            this.tabPageSeguros.Text = "Seguros";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 2;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.80925F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.19075F));
            this.tableLayoutPanel28.Controls.Add(this.gbCarga, 0, 2);
            this.tableLayoutPanel28.Controls.Add(this.gbRespCivil, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.gbMedioAmb, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.chkSeguros, 0, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 4;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.61458F));
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.11458F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(754, 458);
            this.tableLayoutPanel28.TabIndex = 1;
            // 
            // gbCarga
            // 
            this.gbCarga.Controls.Add(this.tableLayoutPanel36);
            this.gbCarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCarga.Location = new System.Drawing.Point(159, 205);
            this.gbCarga.Name = "gbCarga";
            this.gbCarga.Size = new System.Drawing.Size(592, 92);
            this.gbCarga.TabIndex = 3;
            this.gbCarga.TabStop = false;
            this.gbCarga.Text = "Carga";
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.ColumnCount = 5;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.44051F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.55949F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel36.Controls.Add(this.label137, 0, 0);
            this.tableLayoutPanel36.Controls.Add(this.txtSeguroCarga, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.label139, 2, 1);
            this.tableLayoutPanel36.Controls.Add(this.txtPrimaSeguroCarga, 3, 1);
            this.tableLayoutPanel36.Controls.Add(this.label138, 0, 1);
            this.tableLayoutPanel36.Controls.Add(this.txtPolizaCarga, 1, 1);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel36.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 2;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        }
    }
}
