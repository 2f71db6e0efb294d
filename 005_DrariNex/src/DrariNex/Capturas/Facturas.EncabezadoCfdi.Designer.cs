using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart4()
        {
            colA_SubTotal.ColumnEdit = this.txtImportes;
            colA_SubTotal.FieldName = "SubTotal";
            colA_SubTotal.Name = "colA_SubTotal";
            colA_SubTotal.OptionsColumn.ReadOnly = true;
            colA_SubTotal.OptionsColumn.TabStop = false;
            colA_SubTotal.Visible = true;
            colA_SubTotal.VisibleIndex = 10;
            colA_SubTotal.Width = 48;

            colA_IVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IVA.Caption = "IVA";
            colA_IVA.ColumnEdit = this.txtImportes;
            colA_IVA.FieldName = "IVA";
            colA_IVA.Name = "colA_IVA";
            colA_IVA.OptionsColumn.ReadOnly = true;
            colA_IVA.OptionsColumn.TabStop = false;
            colA_IVA.Visible = true;
            colA_IVA.VisibleIndex = 11;
            colA_IVA.Width = 57;

            colA_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetISR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetISR.Caption = "Ret ISR";
            colA_RetISR.ColumnEdit = this.txtImportes;
            colA_RetISR.FieldName = "RetISR";
            colA_RetISR.Name = "colA_RetISR";
            colA_RetISR.OptionsColumn.ReadOnly = true;
            colA_RetISR.OptionsColumn.TabStop = false;
            colA_RetISR.Visible = true;
            colA_RetISR.VisibleIndex = 12;
            colA_RetISR.Width = 45;

            colA_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetIVA.Caption = "Ret IVA";
            colA_RetIVA.ColumnEdit = this.txtImportes;
            colA_RetIVA.FieldName = "RetIVA";
            colA_RetIVA.Name = "colA_RetIVA";
            colA_RetIVA.OptionsColumn.ReadOnly = true;
            colA_RetIVA.OptionsColumn.TabStop = false;
            colA_RetIVA.Visible = true;
            colA_RetIVA.VisibleIndex = 13;
            colA_RetIVA.Width = 53;

            colA_Total.AppearanceHeader.Options.UseTextOptions = true;
            colA_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Total.Caption = "Total";
            colA_Total.ColumnEdit = this.txtImportes;
            colA_Total.FieldName = "Total";
            colA_Total.Name = "colA_Total";
            colA_Total.OptionsColumn.ReadOnly = true;
            colA_Total.OptionsColumn.TabStop = false;
            colA_Total.Visible = true;
            colA_Total.VisibleIndex = 14;
            colA_Total.Width = 76;

            colA_Observaciones.AppearanceHeader.Options.UseTextOptions = true;
            colA_Observaciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Observaciones.Caption = "Observaciones";
            colA_Observaciones.ColumnEdit = this.txtDescripcion;
            colA_Observaciones.FieldName = "Observaciones";
            colA_Observaciones.Name = "colA_Observaciones";
            colA_Observaciones.Visible = true;
            colA_Observaciones.VisibleIndex = 15;
            colA_Observaciones.Width = 60;

            colA_Gtin.AppearanceHeader.Options.UseTextOptions = true;
            colA_Gtin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Gtin.Caption = "Gtin";
            colA_Gtin.FieldName = "Gtin";
            colA_Gtin.Name = "colA_Gtin";

            colA_NumLinea.AppearanceHeader.Options.UseTextOptions = true;
            colA_NumLinea.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_NumLinea.Caption = "Num línea";
            colA_NumLinea.ColumnEdit = this.txtInt;
            colA_NumLinea.FieldName = "NumLinea";
            colA_NumLinea.Name = "colA_NumLinea";
            // 
            // txtInt
            // 
            txtInt.AllowMouseWheel = false;
            txtInt.AutoHeight = false;
            txtInt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtInt.IsFloatValue = false;
            txtInt.Mask.EditMask = "N0";
            txtInt.Mask.UseMaskAsDisplayFormat = true;
            txtInt.Name = "txtInt";

            colA_OrdenCompra.AppearanceHeader.Options.UseTextOptions = true;
            colA_OrdenCompra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_OrdenCompra.Caption = "Orden compra";
            colA_OrdenCompra.FieldName = "OrdenCompra";
            colA_OrdenCompra.Name = "colA_OrdenCompra";

            colA_PartidaDallavo.AppearanceHeader.Options.UseTextOptions = true;
            colA_PartidaDallavo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_PartidaDallavo.Caption = "Partida SAP";
            colA_PartidaDallavo.FieldName = "PartidaDallavo";
            colA_PartidaDallavo.Name = "colA_PartidaDallavo";
            // 
            // txtPedimento
            // 
            txtPedimento.AutoHeight = false;
            txtPedimento.Mask.EditMask = "00 00 0000 0000000";
            txtPedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            txtPedimento.Name = "txtPedimento";
            // 
            // txtUnidadSAT
            // 
            txtUnidadSAT.AutoHeight = false;
            txtUnidadSAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUnidadSAT.Name = "txtUnidadSAT";
            // 
            // txtCodigoSAT
            // 
            txtCodigoSAT.AutoHeight = false;
            txtCodigoSAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCodigoSAT.Name = "txtCodigoSAT";
            // 
            // luLotes
            // 
            luLotes.AutoHeight = false;
            luLotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luLotes.Name = "luLotes";
            luLotes.PopupView = this.gridView7;
            luLotes.EditValueChanged += new System.EventHandler(this.luLotes_EditValueChanged);
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL_IdExistencia,
            this.colL_Lote,
            this.colL_Pedimento,
            this.colL_Existencia});
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colL_IdExistencia
            // 
            this.colL_IdExistencia.Caption = "IdExistencia";
            this.colL_IdExistencia.FieldName = "IdExistencia";
            this.colL_IdExistencia.Name = "colL_IdExistencia";
            // 
            // colL_Lote
            // 
            this.colL_Lote.Caption = "Lote";
            this.colL_Lote.FieldName = "Lote";
            this.colL_Lote.Name = "colL_Lote";
            this.colL_Lote.Visible = true;
            this.colL_Lote.VisibleIndex = 0;
            // 
            // colL_Pedimento
            // 
            this.colL_Pedimento.Caption = "Pedimento";
            this.colL_Pedimento.FieldName = "Pedimento";
            this.colL_Pedimento.Name = "colL_Pedimento";
            this.colL_Pedimento.Visible = true;
            this.colL_Pedimento.VisibleIndex = 1;
            // 
            // colL_Existencia
            // 
            this.colL_Existencia.Caption = "Existencia";
            this.colL_Existencia.FieldName = "Existencia";
            this.colL_Existencia.Name = "colL_Existencia";
            this.colL_Existencia.Visible = true;
            this.colL_Existencia.VisibleIndex = 2;
            // 
            // luPedimentos
            // 
            luPedimentos.AutoHeight = false;
            luPedimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luPedimentos.Name = "luPedimentos";
            luPedimentos.PopupView = this.gridView9;
            luPedimentos.EditValueChanged += new System.EventHandler(this.luPedimentos_EditValueChanged);
            // 
            // gridView9
            // 
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_IdExistencia,
            this.colP_Pedimento,
            this.colP_Existencia});
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // colP_IdExistencia
            // 
            this.colP_IdExistencia.Caption = "IdExistencia";
            this.colP_IdExistencia.FieldName = "IdExistencia";
            this.colP_IdExistencia.Name = "colP_IdExistencia";
            // 
            // colP_Pedimento
            // 
            this.colP_Pedimento.Caption = "Pedimento";
            this.colP_Pedimento.FieldName = "Pedimento";
            this.colP_Pedimento.Name = "colP_Pedimento";
            this.colP_Pedimento.Visible = true;
            this.colP_Pedimento.VisibleIndex = 0;
            // 
            // colP_Existencia
            // 
            this.colP_Existencia.Caption = "Existencia";
            this.colP_Existencia.FieldName = "Existencia";
            this.colP_Existencia.Name = "colP_Existencia";
            this.colP_Existencia.Visible = true;
            this.colP_Existencia.VisibleIndex = 1;
            // 
            // txtPartidaDallavo
            // 
            txtPartidaDallavo.AutoHeight = false;
            txtPartidaDallavo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPartidaDallavo.MaxLength = 15;
            txtPartidaDallavo.Name = "txtPartidaDallavo";
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new Point(53, 38);
            label1.Name = "label1";
            label1.Size = new Size(29, 13);
            label1.TabIndex = 0;
            label1.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new Point(88, 34);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Size(109, 21);
            this.txtFolio.TabIndex = 2;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.lblCancelado, 6);
            this.lblCancelado.Font = new Font("Segoe UI Semibold", 14.25F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, (byte)(0));
            this.lblCancelado.ForeColor = Color.Red;
            this.lblCancelado.Location = new Point(3, 2);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new Size(531, 25);
            this.lblCancelado.TabIndex = 0;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label4
            // 
            label4.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label4.AutoSize = true;
            label4.Location = new Point(42, 68);
            label4.Name = "label4";
            label4.Size = new Size(40, 13);
            label4.TabIndex = 6;
            label4.Text = "Cliente";
            // 
            // luCliente
            // 
            this.luCliente.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.luCliente, 9);
            this.luCliente.Location = new Point(88, 65);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView2;
            this.luCliente.Size = new Size(747, 20);
            this.luCliente.TabIndex = 8;
            this.luCliente.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luCliente.EditValueChanged += new System.EventHandler(this.luCliente_EditValueChanged);
            this.luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            this.luCliente.Validating += new System.ComponentModel.CancelEventHandler(this.luCliente_Validating);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdProveedor,
            this.colCodigo,
            this.colNombre});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProveedor
            // 
            this.colIdProveedor.Caption = "Id";
            this.colIdProveedor.FieldName = "Id";
            this.colIdProveedor.Name = "colIdProveedor";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Location = new Point(246, 38);
            label2.Name = "label2";
            label2.Size = new Size(36, 13);
            label2.TabIndex = 2;
            label2.Text = "Fecha";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.dtFecha.Format = DateTimePickerFormat.Short;
            this.dtFecha.Location = new Point(288, 34);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new Size(94, 21);
            this.dtFecha.TabIndex = 3;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label3
            // 
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label3.AutoSize = true;
            label3.Location = new Point(37, 98);
            label3.Name = "label3";
            label3.Size = new Size(45, 13);
            label3.TabIndex = 4;
            label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.luMoneda.Location = new Point(88, 95);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Size = new Size(109, 20);
            this.luMoneda.TabIndex = 9;
            this.luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luMoneda.EditValueChanged += new System.EventHandler(this.luMoneda_EditValueChanged);
            this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_IdMoneda,
            this.colM_Codigo,
            this.colM_Descripcion});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colM_IdMoneda
            // 
            this.colM_IdMoneda.Caption = "IdMoneda";
            this.colM_IdMoneda.FieldName = "IdMoneda";
            this.colM_IdMoneda.Name = "colM_IdMoneda";
            // 
            // colM_Codigo
            // 
            this.colM_Codigo.Caption = "Código";
            this.colM_Codigo.FieldName = "Codigo";
            this.colM_Codigo.Name = "colM_Codigo";
            this.colM_Codigo.Visible = true;
            this.colM_Codigo.VisibleIndex = 0;
            // 
            // colM_Descripcion
            // 
            this.colM_Descripcion.Caption = "Descripción";
            this.colM_Descripcion.FieldName = "Descripcion";
            this.colM_Descripcion.Name = "colM_Descripcion";
            this.colM_Descripcion.Visible = true;
            this.colM_Descripcion.VisibleIndex = 1;
            // 
            // label8
            // 
            label8.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label8.AutoSize = true;
            label8.Location = new Point(204, 98);
            label8.Name = "label8";
            label8.Size = new Size(78, 13);
            label8.TabIndex = 10;
            label8.Text = "Tipo de cambio";
            // 
            // label5
            // 
            label5.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label5.AutoSize = true;
            label5.Location = new Point(4, 128);
            label5.Name = "label5";
            label5.Size = new Size(78, 13);
            label5.TabIndex = 19;
            label5.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.txtObservaciones, 9);
            this.txtObservaciones.Location = new Point(88, 125);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtObservaciones.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservaciones.Properties.ShowIcon = false;
            this.txtObservaciones.Size = new Size(747, 20);
            this.txtObservaciones.TabIndex = 12;
            // 
            // label7
            // 
            label7.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label7.AutoSize = true;
            label7.Location = new Point(19, 168);
            label7.Name = "label7";
            label7.Size = new Size(63, 13);
            label7.TabIndex = 15;
            label7.Text = "Días crédito";
            // 
            // txtDiasCredito
            // 
            this.txtDiasCredito.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.txtDiasCredito.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiasCredito.Location = new Point(88, 165);
            this.txtDiasCredito.Name = "txtDiasCredito";
            this.txtDiasCredito.Properties.AllowMouseWheel = false;
            this.txtDiasCredito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDiasCredito.Properties.IsFloatValue = false;
            this.txtDiasCredito.Properties.Mask.EditMask = "n0";
            this.txtDiasCredito.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtDiasCredito.Size = new Size(69, 20);
            this.txtDiasCredito.TabIndex = 13;
            this.txtDiasCredito.EditValueChanged += new System.EventHandler(this.txtDiasCredito_TextChanged);
            // 
            // label6
            // 
            label6.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label6.AutoSize = true;
            label6.Location = new Point(218, 168);
            label6.Name = "label6";
            label6.Size = new Size(64, 13);
            label6.TabIndex = 13;
            label6.Text = "Vencimiento";
            // 
            // dtVencimento
            // 
            this.dtVencimento.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.dtVencimento.Format = DateTimePickerFormat.Short;
            this.dtVencimento.Location = new Point(288, 164);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new Size(94, 21);
            this.dtVencimento.TabIndex = 14;
            // 
            // label10
            // 
            label10.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Location = new Point(399, 38);
            label10.Name = "label10";
            label10.Size = new Size(56, 13);
            label10.TabIndex = 18;
            label10.Text = "Cotización";
            // 
            // luCotizacion
            // 
            this.luCotizacion.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.luCotizacion.Location = new Point(461, 35);
            this.luCotizacion.Name = "luCotizacion";
            this.luCotizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCotizacion.Properties.NullText = "";
            this.luCotizacion.Properties.PopupView = this.gridView4;
            this.luCotizacion.Size = new Size(73, 20);
            this.luCotizacion.TabIndex = 4;
            this.luCotizacion.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luCotizacion.EditValueChanged += new System.EventHandler(this.luCotizacion_EditValueChanged);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdCotizacion,
            this.col_FolioInterno,
            this.col_Moneda,
            this.col_Nombre});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdCotizacion
            // 
            this.col_IdCotizacion.Caption = "IdCotizacion";
            this.col_IdCotizacion.FieldName = "IdCotizacion";
            this.col_IdCotizacion.Name = "col_IdCotizacion";
            // 
            // col_FolioInterno
            // 
            this.col_FolioInterno.Caption = "Folio";
            this.col_FolioInterno.FieldName = "FolioInterno";
            this.col_FolioInterno.Name = "col_FolioInterno";
            this.col_FolioInterno.Visible = true;
            this.col_FolioInterno.VisibleIndex = 0;
            // 
            // col_Moneda
            // 
            this.col_Moneda.Caption = "Moneda";
            this.col_Moneda.FieldName = "Moneda";
            this.col_Moneda.Name = "col_Moneda";
            this.col_Moneda.Visible = true;
            this.col_Moneda.VisibleIndex = 1;
            // 
            // col_Nombre
            // 
            this.col_Nombre.Caption = "Nombre";
            this.col_Nombre.FieldName = "Nombre";
            this.col_Nombre.Name = "col_Nombre";
            this.col_Nombre.Visible = true;
            this.col_Nombre.VisibleIndex = 2;
            // 
            // label13
            // 
            label13.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            label13.AutoSize = true;
            label13.Location = new Point(470, 98);
            label13.Name = "label13";
            label13.Size = new Size(64, 13);
            label13.TabIndex = 184;
            label13.Text = "Condiciones";
            // 
            // txtCondicionPago
            // 
            this.txtCondicionPago.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.txtCondicionPago, 4);
            this.txtCondicionPago.Location = new Point(540, 95);
            this.txtCondicionPago.Name = "txtCondicionPago";
            this.txtCondicionPago.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCondicionPago.Size = new Size(295, 20);
            this.txtCondicionPago.TabIndex = 11;
            // 
            // chkCanceladoSAT
            // 
            this.chkCanceladoSAT.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.chkCanceladoSAT.AutoSize = true;
            this.chkCanceladoSAT.BackColor = Color.Transparent;
            this.chkCanceladoSAT.CheckAlign = ContentAlignment.MiddleRight;
            this.tableLayoutPanel2.SetColumnSpan(this.chkCanceladoSAT, 4);
            this.chkCanceladoSAT.Location = new Point(591, 6);
            this.chkCanceladoSAT.Name = "chkCanceladoSAT";
            this.chkCanceladoSAT.Size = new Size(244, 17);
            this.chkCanceladoSAT.TabIndex = 1;
            this.chkCanceladoSAT.Text = "Documento cancelado desde el portal del SAT";
            this.chkCanceladoSAT.UseVisualStyleBackColor = false;
            this.chkCanceladoSAT.Visible = false;
            // 
            // luAlmacenes
            // 
            this.luAlmacenes.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.tableLayoutPanel2.SetColumnSpan(this.luAlmacenes, 4);
            this.luAlmacenes.Location = new Point(88, 205);
            this.luAlmacenes.MenuManager = this.RibbonCtrl;
            this.luAlmacenes.Name = "luAlmacenes";
            this.luAlmacenes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlmacenes.Properties.NullText = "";
            this.luAlmacenes.Properties.PopupView = this.gridView12;
            this.luAlmacenes.Size = new Size(359, 20);
            this.luAlmacenes.TabIndex = 16;
            this.luAlmacenes.Visible = false;
            this.luAlmacenes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luCotizacion_QueryPopUp);
            this.luAlmacenes.EditValueChanged += new System.EventHandler(this.luAlmacenes_EditValueChanged);
            this.luAlmacenes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luAlmacenes_CustomDisplayText);
            this.luAlmacenes.Validating += new System.ComponentModel.CancelEventHandler(this.luAlmacenes_Validating);
            // 
            // gridView12
            // 
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlm_IdAlmacen,
            this.colAlm_Codigo,
            this.colAlm_Descripcion});
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // colAlm_IdAlmacen
            // 
            this.colAlm_IdAlmacen.Caption = "IdAlmacen";
            this.colAlm_IdAlmacen.FieldName = "IdAlmacen";
            this.colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // 
            // colAlm_Codigo
            // 
            this.colAlm_Codigo.Caption = "Código";
            this.colAlm_Codigo.FieldName = "Codigo";
            this.colAlm_Codigo.Name = "colAlm_Codigo";
            this.colAlm_Codigo.Visible = true;
            this.colAlm_Codigo.VisibleIndex = 0;
            // 
            // colAlm_Descripcion
            // 
            this.colAlm_Descripcion.Caption = "Descripción";
            this.colAlm_Descripcion.FieldName = "Descripcion";
            this.colAlm_Descripcion.Name = "colAlm_Descripcion";
            this.colAlm_Descripcion.Visible = true;
            this.colAlm_Descripcion.VisibleIndex = 1;
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new Point(35, 208);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new Size(47, 13);
            this.lblAlmacen.TabIndex = 187;
            this.lblAlmacen.Text = "Almacén";
            this.lblAlmacen.Visible = false;
            // 
            // chkContado
            // 
            this.chkContado.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.chkContado.AutoSize = true;
            this.chkContado.CheckAlign = ContentAlignment.MiddleRight;
            this.chkContado.Location = new Point(653, 36);
            this.chkContado.Name = "chkContado";
            this.chkContado.Size = new Size(76, 17);
            this.chkContado.TabIndex = 6;
            this.chkContado.Text = "Contado PUE";
            this.chkContado.UseVisualStyleBackColor = true;
            this.chkContado.CheckedChanged += new System.EventHandler(this.chkContado_CheckedChanged);
            // 
            // chkUsaRetencion
            // 
            this.chkUsaRetencion.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.chkUsaRetencion.AutoSize = true;
            this.chkUsaRetencion.CheckAlign = ContentAlignment.MiddleRight;
            this.tableLayoutPanel2.SetColumnSpan(this.chkUsaRetencion, 2);
            this.chkUsaRetencion.Location = new Point(540, 36);
            this.chkUsaRetencion.Name = "chkUsaRetencion";
            this.chkUsaRetencion.Size = new Size(107, 17);
            this.chkUsaRetencion.TabIndex = 5;
            this.chkUsaRetencion.Text = "Aplicar retenciones";
            this.chkUsaRetencion.UseVisualStyleBackColor = true;
            this.chkUsaRetencion.CheckedChanged += new System.EventHandler(this.chkUsaRetencion_CheckedChanged);
            // 
            // chkAnticipo
            // 
            this.chkAnticipo.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.chkAnticipo.AutoSize = true;
            this.chkAnticipo.CheckAlign = ContentAlignment.MiddleRight;
            this.chkAnticipo.Location = new Point(758, 36);
            this.chkAnticipo.Name = "chkAnticipo";
            this.chkAnticipo.Size = new Size(77, 17);
            this.chkAnticipo.TabIndex = 7;
            this.chkAnticipo.Text = "Es anticipo";
            this.chkAnticipo.UseVisualStyleBackColor = true;
            this.chkAnticipo.CheckedChanged += new System.EventHandler(this.chkAnticipo_CheckedChanged);
            // 
            // navPageCFDI
            // 
            this.navPageCFDI.Controls.Add(this.tableLayoutPanel4);
            this.navPageCFDI.Name = "navPageCFDI";
            this.navPageCFDI.Size = new Size(849, 593);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 11;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.05796F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.661828F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.322268F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.62406F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.40155F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.69721F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.65603F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.151646F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.778471F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.718865F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.9301046F));
            this.tableLayoutPanel4.Controls.Add(this.gbRelacionado, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.cmbMetodoPago, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label24, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.label25, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.luUsoCFDI, 6, 3);
            this.tableLayoutPanel4.Controls.Add(this.luFormaPago, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkRelacionado, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.chkImpLocales, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblNumInmueble, 5, 4);
            this.tableLayoutPanel4.Controls.Add(this.luInmuebles, 6, 4);
            this.tableLayoutPanel4.Controls.Add(this.label71, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkCartaPorte, 3, 6);
            this.tableLayoutPanel4.Controls.Add(this.chkIedu, 5, 6);
            this.tableLayoutPanel4.Controls.Add(this.chkINE, 7, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 9;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(849, 593);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // gbRelacionado
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.gbRelacionado, 11);
            this.gbRelacionado.Controls.Add(this.tableLayoutPanel5);
            this.gbRelacionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRelacionado.Enabled = false;
            this.gbRelacionado.Location = new Point(3, 133);
            this.gbRelacionado.Name = "gbRelacionado";
            this.gbRelacionado.Size = new Size(843, 174);
            this.gbRelacionado.TabIndex = 5;
            this.gbRelacionado.TabStop = false;
            this.gbRelacionado.Text = "CFDI\'s relacionados";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.36528F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.25586F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.30111F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.077753F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbTipoRelacion, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.gbRelacionados, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel5.Size = new Size(837, 154);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new Point(18, 70);
            this.label11.Name = "label11";
            this.label11.Size = new Size(82, 13);
            this.label11.TabIndex = 184;
            this.label11.Text = "Tipo de relación";
            // 
            // cmbTipoRelacion
            // 
            this.cmbTipoRelacion.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbTipoRelacion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTipoRelacion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoRelacion.FormattingEnabled = true;
            this.cmbTipoRelacion.Items.AddRange(new object[] {
            "04 - Sustitución de los CFDI previos",
            "07 - CFDI por aplicación de anticipo"});
            this.cmbTipoRelacion.Location = new Point(106, 66);
            this.cmbTipoRelacion.Name = "cmbTipoRelacion";
            this.cmbTipoRelacion.Size = new Size(330, 21);
            this.cmbTipoRelacion.TabIndex = 0;
            this.cmbTipoRelacion.SelectedIndexChanged += new System.EventHandler(this.cmbTipoRelacion_SelectedIndexChanged);
            this.cmbTipoRelacion.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTipoRelacion_Validating);
            // 
            // gbRelacionados
            // 
            this.gbRelacionados.Controls.Add(this.tableLayoutPanel23);
            this.gbRelacionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRelacionados.Location = new Point(442, 3);
            this.gbRelacionados.Name = "gbRelacionados";
            this.gbRelacionados.Size = new Size(381, 148);
            this.gbRelacionados.TabIndex = 187;
            this.gbRelacionados.TabStop = false;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.cnRelacionados, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.gRelacionados, 0, 1);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new Point(3, 17);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 2;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new Size(375, 128);
            this.tableLayoutPanel23.TabIndex = 0;
            // 
            // cnRelacionados
            // 
            this.cnRelacionados.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cnRelacionados.Buttons.Append.Visible = false;
            this.cnRelacionados.Buttons.CancelEdit.Visible = false;
            this.cnRelacionados.Buttons.Edit.Visible = false;
            this.cnRelacionados.Buttons.EndEdit.Visible = false;
            this.cnRelacionados.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tableLayoutPanel23.SetColumnSpan(this.cnRelacionados, 4);
            this.cnRelacionados.Location = new Point(3, 3);
            this.cnRelacionados.Name = "cnRelacionados";
            this.cnRelacionados.NavigatableControl = this.gRelacionados;
            this.cnRelacionados.Size = new Size(369, 20);
            this.cnRelacionados.TabIndex = 187;
            this.cnRelacionados.Text = "controlNavigator1";
            this.cnRelacionados.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gRelacionados
            // 
            this.tableLayoutPanel23.SetColumnSpan(this.gRelacionados, 4);
            this.gRelacionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gRelacionados.Location = new Point(3, 29);
            this.gRelacionados.MainView = this.gvRelacionados;
            this.gRelacionados.MenuManager = this.RibbonCtrl;
            this.gRelacionados.Name = "gRelacionados";
            this.gRelacionados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luCFDIRelacionado});
            this.gRelacionados.Size = new Size(369, 96);
            this.gRelacionados.TabIndex = 188;
            this.gRelacionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRelacionados});
            // 
            // gvRelacionados
            // 
            this.gvRelacionados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFR_UUID});
            this.gvRelacionados.GridControl = this.gRelacionados;
            this.gvRelacionados.Name = "gvRelacionados";
            this.gvRelacionados.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvRelacionados.OptionsView.ShowGroupPanel = false;
            this.gvRelacionados.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvRelacionados_InvalidRowException);
            this.gvRelacionados.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvRelacionados_ValidateRow);
            // 
            // colFR_UUID
            // 
            this.colFR_UUID.AppearanceHeader.Options.UseTextOptions = true;
            this.colFR_UUID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFR_UUID.Caption = "UUID\'s";
            this.colFR_UUID.ColumnEdit = this.luCFDIRelacionado;
            this.colFR_UUID.FieldName = "UUID";
            this.colFR_UUID.Name = "colFR_UUID";
            this.colFR_UUID.Visible = true;
            this.colFR_UUID.VisibleIndex = 0;
            // 
            // luCFDIRelacionado
            // 
            this.luCFDIRelacionado.AutoHeight = false;
            this.luCFDIRelacionado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCFDIRelacionado.Name = "luCFDIRelacionado";
            this.luCFDIRelacionado.NullText = "";
            this.luCFDIRelacionado.PopupView = this.gridView13;
            // 
            // gridView13
            // 
            this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRel_Folio,
            this.colRel_UUID});
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // colRel_Folio
            // 
            this.colRel_Folio.Caption = "Folio";
            this.colRel_Folio.FieldName = "FolioInterno";
            this.colRel_Folio.Name = "colRel_Folio";
            this.colRel_Folio.Visible = true;
            this.colRel_Folio.VisibleIndex = 0;
            // 
            // colRel_UUID
            // 
            this.colRel_UUID.Caption = "UUID";
            this.colRel_UUID.FieldName = "UUID";
            this.colRel_UUID.Name = "colRel_UUID";
            this.colRel_UUID.Visible = true;
            this.colRel_UUID.VisibleIndex = 1;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new Point(14, 48);
            this.label23.Name = "label23";
            this.label23.Size = new Size(85, 13);
            this.label23.TabIndex = 182;
            this.label23.Text = "Método de Pago";
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbMetodoPago
            // 
            this.cmbMetodoPago.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmbMetodoPago, 4);
            this.cmbMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetodoPago.Enabled = false;
            this.cmbMetodoPago.FormattingEnabled = true;
            this.cmbMetodoPago.Items.AddRange(new object[] {
            "PUE - Pago en una sola exhibición",
            "PPD - Pago en parcialidades o diferido"});
            this.cmbMetodoPago.Location = new Point(105, 44);
            this.cmbMetodoPago.Name = "cmbMetodoPago";
            this.cmbMetodoPago.Size = new Size(307, 21);
            this.cmbMetodoPago.TabIndex = 0;
            this.cmbMetodoPago.Validating += new System.ComponentModel.CancelEventHandler(this.cmbMetodoPago_Validating);
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new Point(432, 48);
            this.label24.Name = "label24";
            this.label24.Size = new Size(79, 13);
            this.label24.TabIndex = 183;
            this.label24.Text = "Forma de Pago";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new Point(444, 78);
            this.label25.Name = "label25";
            this.label25.Size = new Size(67, 13);
            this.label25.TabIndex = 185;
            this.label25.Text = "Uso de CFDI";
            // 
            // luUsoCFDI
            // 
            this.luUsoCFDI.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.luUsoCFDI, 4);
            this.luUsoCFDI.EditValue = "";
            this.luUsoCFDI.Location = new Point(517, 75);
            this.luUsoCFDI.Name = "luUsoCFDI";
            this.luUsoCFDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUsoCFDI.Properties.NullText = "";
            this.luUsoCFDI.Properties.PopupView = this.gridView11;
            this.luUsoCFDI.Size = new Size(318, 20);
            this.luUsoCFDI.TabIndex = 2;
            this.luUsoCFDI.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luUsoCFDI_CustomDisplayText);
            this.luUsoCFDI.Validating += new System.ComponentModel.CancelEventHandler(this.luUsoCFDI_Validating);
            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn51,
            this.gridColumn52});
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Código";
            this.gridColumn51.FieldName = "Codigo";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Descripción";
            this.gridColumn52.FieldName = "Descripcion";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            // 
            // luFormaPago
            // 
            this.luFormaPago.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.luFormaPago, 4);
            this.luFormaPago.EditValue = "";
            this.luFormaPago.Location = new Point(517, 45);
            this.luFormaPago.Name = "luFormaPago";
            this.luFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luFormaPago.Properties.NullText = "";
            this.luFormaPago.Properties.PopupView = this.gridView10;
            this.luFormaPago.Size = new Size(318, 20);
            this.luFormaPago.TabIndex = 1;
            this.luFormaPago.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            this.luFormaPago.Validating += new System.ComponentModel.CancelEventHandler(this.luFormaPago_Validating);
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.gridColumn50});
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Código";
            this.gridColumn49.FieldName = "Codigo";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Descripción";
            this.gridColumn50.FieldName = "Descripcion";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            // 
            // chkRelacionado
            // 
            this.chkRelacionado.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.chkRelacionado.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkRelacionado, 2);
            this.chkRelacionado.Location = new Point(3, 106);
            this.chkRelacionado.Name = "chkRelacionado";
        }
    }
}
