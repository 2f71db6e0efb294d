/*
 * Sets up the INE grid's columns, combo editors and whole-number fields, wires their handlers,
 * then sets the form's window properties and ends initialization and layout suspension.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq.Expressions;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The closing EndInit and ResumeLayout calls come after every property above, so each
        /// control's settings are applied together.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // 
            // gvEntidadesINE
            // 
            this.gvEntidadesINE.GridControl = this.gEntidadesINE;
            this.gvEntidadesINE.Name = "gvEntidadesINE";
            this.gvEntidadesINE.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvEntidadesINE.OptionsView.ShowFooter = true;
            this.gvEntidadesINE.OptionsView.ShowGroupPanel = false;
            this.gvEntidadesINE.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvEntidadesINE_FocusedRowChanged);
            this.gvEntidadesINE.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvEntidadesINE_FocusedColumnChanged);
            this.gvEntidadesINE.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvEntidadesINE_CellValueChanged);
            this.gvEntidadesINE.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvEntidadesINE_InvalidRowException);
            this.gvEntidadesINE.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvEntidadesINE_ValidateRow);
            // 
            // colINE_IdEntidad
            // 
            this.colINE_IdEntidad.Caption = "IdEntidadINE";
            this.colINE_IdEntidad.FieldName = "IdEntidadINE";
            this.colINE_IdEntidad.Name = "colINE_IdEntidad";
            // 
            // colINE_Entidad
            // 
            this.colINE_Entidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colINE_Entidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colINE_Entidad.Caption = "Entidad";
            this.colINE_Entidad.ColumnEdit = this.cmbINE_Entidades;
            this.colINE_Entidad.FieldName = "Entidad";
            this.colINE_Entidad.Name = "colINE_Entidad";
            this.colINE_Entidad.Visible = true;
            this.colINE_Entidad.VisibleIndex = 0;
            // 
            // cmbINE_Entidades
            // 
            this.cmbINE_Entidades.AutoHeight = false;
            this.cmbINE_Entidades.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbINE_Entidades.CharacterCasing = CharacterCasing.Upper;
            this.cmbINE_Entidades.Items.AddRange(new object[] {
            "AGU - AGUASCALIENTES",
            "BCN - BAJA CALIFORNIA",
            "BCS - BAJA CALIFORNIA SUR",
            "CAM - CAMPECHE",
            "CHP - CHIAPAS",
            "CHH - CHIHUAHUA",
            "COA - COAHUILA",
            "COL - COLIMA",
            "CR1 - CIRCUNSCRIPCIÓN 1",
            "CR2 - CIRCUNSCRIPCIÓN 2",
            "CR3 - CIRCUNSCRIPCIÓN 3",
            "CR4 - CIRCUNSCRIPCIÓN 4",
            "CR5 - CIRCUNSCRIPCIÓN 5",
            "DIF - CIUDAD DE MÉXICO",
            "DUR - DURANGO",
            "GUA - GUANAJUATO",
            "GRO - GUERRERO",
            "HID - HIDALGO",
            "JAL - JALISCO",
            "MEX - MÉXICO",
            "MIC - MICHOACÁN",
            "MOR - MORELOS",
            "NAC - NACIONAL",
            "NAY - NAYARIT",
            "NLE - NUEVO LEÓN",
            "OAX - OAXACA",
            "PUE - PUEBLA",
            "QUE - QUERÉTARO",
            "ROO - QUINTANA ROO",
            "SLP - SAN LUIS POTOSÍ",
            "SIN - SINALOA",
            "SON - SONORA",
            "TAB - TABASCO",
            "TAM - TAMAULIPAS",
            "TLA - TLAXCALA",
            "VER - VERACRUZ",
            "YUC - YUCATÁN",
            "ZAC - ZACATECAS"});
            this.cmbINE_Entidades.Name = "cmbINE_Entidades";
            // 
            // colINE_Ambito
            // 
            this.colINE_Ambito.AppearanceHeader.Options.UseTextOptions = true;
            this.colINE_Ambito.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colINE_Ambito.Caption = "Ámbito";
            this.colINE_Ambito.ColumnEdit = this.cmbINE_Ambito;
            this.colINE_Ambito.FieldName = "Ambito";
            this.colINE_Ambito.Name = "colINE_Ambito";
            this.colINE_Ambito.Visible = true;
            this.colINE_Ambito.VisibleIndex = 1;
            // 
            // cmbINE_Ambito
            // 
            this.cmbINE_Ambito.AutoHeight = false;
            this.cmbINE_Ambito.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbINE_Ambito.CharacterCasing = CharacterCasing.Upper;
            this.cmbINE_Ambito.Items.AddRange(new object[] {
            "LOCAL",
            "FEDERAL"});
            this.cmbINE_Ambito.Name = "cmbINE_Ambito";
            // 
            // colINE_IdContabilidad
            // 
            this.colINE_IdContabilidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colINE_IdContabilidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colINE_IdContabilidad.Caption = "Id Contabilidad";
            this.colINE_IdContabilidad.ColumnEdit = this.txtINE_IdContable;
            this.colINE_IdContabilidad.FieldName = "IdContabilidad";
            this.colINE_IdContabilidad.Name = "colINE_IdContabilidad";
            this.colINE_IdContabilidad.Visible = true;
            this.colINE_IdContabilidad.VisibleIndex = 2;
            // 
            // txtINE_IdContable
            // 
            this.txtINE_IdContable.AllowMouseWheel = false;
            this.txtINE_IdContable.AutoHeight = false;
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject21 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject22 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject23 = new SerializableAppearanceObject();
            this.txtINE_IdContable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtINE_IdContable.IsFloatValue = false;
            this.txtINE_IdContable.Mask.EditMask = "g0";
            this.txtINE_IdContable.Mask.UseMaskAsDisplayFormat = true;
            this.txtINE_IdContable.Name = "txtINE_IdContable";
            // 
            // label158
            // 
            this.label158.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel37.SetColumnSpan(this.label158, 7);
            this.label158.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            this.label158.Location = new System.Drawing.Point(3, 5);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(843, 20);
            this.label158.TabIndex = 138;
            this.label158.Text = "INE";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label164
            // 
            this.label164.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label164.AutoSize = true;
            this.label164.ForeColor = System.Drawing.Color.Black;
            this.label164.Location = new System.Drawing.Point(52, 38);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(68, 13);
            this.label164.TabIndex = 137;
            this.label164.Text = "Tipo proceso";
            // 
            // cmbTipoProcesoINE
            // 
            this.cmbTipoProcesoINE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoProcesoINE.FormattingEnabled = true;
            this.cmbTipoProcesoINE.Items.AddRange(new object[] {
            "Ordinario",
            "Precampaña",
            "Campaña"});
            this.cmbTipoProcesoINE.Location = new System.Drawing.Point(126, 34);
            this.cmbTipoProcesoINE.Name = "cmbTipoProcesoINE";
            this.cmbTipoProcesoINE.Size = new System.Drawing.Size(254, 21);
            this.cmbTipoProcesoINE.TabIndex = 0;
            this.cmbTipoProcesoINE.SelectedIndexChanged += new System.EventHandler(this.cmbTipoProcesoINE_SelectedIndexChanged);
            this.cmbTipoProcesoINE.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTipoProcesoINE_Validating);
            // 
            // label161
            // 
            this.label161.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label161.AutoSize = true;
            this.label161.ForeColor = System.Drawing.Color.Black;
            this.label161.Location = new System.Drawing.Point(501, 38);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(61, 13);
            this.label161.TabIndex = 126;
            this.label161.Text = "Tipo comité";
            // 
            // cmbTipoComiteINE
            // 
            this.cmbTipoComiteINE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel37.SetColumnSpan(this.cmbTipoComiteINE, 2);
            this.cmbTipoComiteINE.FormattingEnabled = true;
            this.cmbTipoComiteINE.Items.AddRange(new object[] {
            "Ejecutivo Nacional",
            "Ejecutivo Estatal",
            "Directivo Estatal"});
            this.cmbTipoComiteINE.Location = new System.Drawing.Point(568, 34);
            this.cmbTipoComiteINE.Name = "cmbTipoComiteINE";
            this.cmbTipoComiteINE.Size = new System.Drawing.Size(258, 21);
            this.cmbTipoComiteINE.TabIndex = 1;
            this.cmbTipoComiteINE.SelectedIndexChanged += new System.EventHandler(this.cmbTipoComiteINE_SelectedIndexChanged);
            this.cmbTipoComiteINE.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTipoComiteINE_Validating);
            // 
            // label160
            // 
            this.label160.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label160.AutoSize = true;
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(41, 68);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(79, 13);
            this.label160.TabIndex = 115;
            this.label160.Text = "Id Contabilidad";
            // 
            // txtIdContabilidadINE
            // 
            this.txtIdContabilidadINE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdContabilidadINE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIdContabilidadINE.Location = new System.Drawing.Point(126, 65);
            this.txtIdContabilidadINE.MenuManager = this.RibbonCtrl;
            this.txtIdContabilidadINE.Name = "txtIdContabilidadINE";
            EditorButtonImageOptions editorButtonImageOptions6 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject24 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject25 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject26 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject27 = new SerializableAppearanceObject();
            this.txtIdContabilidadINE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIdContabilidadINE.Properties.IsFloatValue = false;
            this.txtIdContabilidadINE.Properties.Mask.EditMask = "g0";
            this.txtIdContabilidadINE.Size = new System.Drawing.Size(254, 20);
            this.txtIdContabilidadINE.TabIndex = 2;
            // 
            // Facturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 779);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "Facturas";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Facturas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Facturas_Load);
            this.Resize += new System.EventHandler(this.Facturas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gvCantidadTransporta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lu_Ubicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gMercanciasCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMercanciasCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMCP_CodigosSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Texto1000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Texto20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMCP_UnidadSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Peso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMCP_Peligroso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMCP_MaterialPeligroso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMCP_Embalajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMCP_Texto100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCofepris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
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
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            this.gbDescuentos.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartidaDallavo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCotizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondicionPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.navPageCFDI.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.gbRelacionado.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.gbRelacionados.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelacionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCFDIRelacionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luInmuebles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.navPageComExt.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.gbComExtArticulos.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gComExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCE_Articulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCE_Importes)).EndInit();
            this.gbComExtGenerales.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luComExt_Incoterm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_TipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_NumExpConfiable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_CertificadoOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_NumeroCertificado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_Observaciones.Properties)).EndInit();
            this.PControlCE.ResumeLayout(false);
            this.PageCE_Receptor.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luComExt_Paises.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_CodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComExt_Estados.Properties)).EndInit();
            this.PageCE_Destinatario.ResumeLayout(false);
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCE_Recep_Estado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCE_Recep_Pais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCE_Recep_CodigoPostal.Properties)).EndInit();
            this.navPageImpLocales.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gImpLocales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImpLocales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcImporte)).EndInit();
            this.gbImpLocales.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTotalFinalFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILRetenciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTraslados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTotalFac.Properties)).EndInit();
            this.navPageLiverpool.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Pedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Gln.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Departamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Remision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_ContraRecibo.Properties)).EndInit();
            this.navPageVitro.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_OrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVit_Estatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVit_Identificador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_Documento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_NumEntrada.Properties)).EndInit();
            this.navPageAHMSA.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Correo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_HojaServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Ejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Moneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Clase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Tipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Pedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Transporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Sociedad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Recepcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_CxP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Division.Properties)).EndInit();
            this.navPageMabe.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_OrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Planta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Direccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Exterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Interior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_CodigoPostal.Properties)).EndInit();
            this.navPageAmazon.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmazon_OrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmazon_TextoLibre.Properties)).EndInit();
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
            this.navPageCartaPorte.ResumeLayout(false);
            this.tableLayoutPanel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navPaneCartaPorte)).EndInit();
            this.navPaneCartaPorte.ResumeLayout(false);
            this.navPageCP_Ubicaciones.ResumeLayout(false);
            this.tableLayoutPanel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Ubicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Ubicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCPU_fechas.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCPU_fechas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU_Distancia)).EndInit();
            this.navPageCP_AutoTransporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PControlAutoTransporte)).EndInit();
            this.PControlAutoTransporte.ResumeLayout(false);
            this.tabPageVehiculo.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_TipoPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Autotransportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ConfigVehicular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_Anio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesoBrutoVehicular.Properties)).EndInit();
            this.tabPageSeguros.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.gbCarga.ResumeLayout(false);
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaSeguroCarga.Properties)).EndInit();
            this.gbRespCivil.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.gbMedioAmb.ResumeLayout(false);
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeguros)).EndInit();
            this.tabPageRemolques.ResumeLayout(false);
            this.tableLayoutPanel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Remolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Remolques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCPR_TiposRemolque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.navPageCP_Mercancias.ResumeLayout(false);
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.navPageCP_Operador.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Operadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Operadores)).EndInit();
            this.navPageIedu.ResumeLayout(false);
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAlumnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            this.navPageIne.ResumeLayout(false);
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gEntidadesINE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntidadesINE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINE_Entidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINE_Ambito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINE_IdContable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdContabilidadINE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
