using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Init

        private void InitializeComponentPart2()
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
            colA_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            colA_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_UnidadMedida.Caption = "UM";
            colA_UnidadMedida.ColumnEdit = txtUnidadMedida;
            colA_UnidadMedida.FieldName = "UnidadMedida";
            colA_UnidadMedida.Name = "colA_UnidadMedida";
            colA_UnidadMedida.OptionsColumn.ReadOnly = true;
            colA_UnidadMedida.OptionsColumn.TabStop = false;
            colA_UnidadMedida.Visible = true;
            colA_UnidadMedida.VisibleIndex = 2;
            colA_UnidadMedida.Width = 51;
            // 
            // txtUnidadMedida
            // 
            txtUnidadMedida.AutoHeight = false;
            txtUnidadMedida.CharacterCasing = CharacterCasing.Upper;
            txtUnidadMedida.Name = "txtUnidadMedida";
            // 
            // colA_Lote
            // 
            colA_Lote.AppearanceHeader.Options.UseTextOptions = true;
            colA_Lote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Lote.Caption = "Lote";
            colA_Lote.ColumnEdit = txtLote;
            colA_Lote.FieldName = "Lote";
            colA_Lote.Name = "colA_Lote";
            colA_Lote.OptionsColumn.ReadOnly = true;
            colA_Lote.OptionsColumn.TabStop = false;
            colA_Lote.Visible = true;
            colA_Lote.VisibleIndex = 3;
            // 
            // txtLote
            // 
            txtLote.AutoHeight = false;
            txtLote.CharacterCasing = CharacterCasing.Upper;
            txtLote.MaxLength = 45;
            txtLote.Name = "txtLote";
            // 
            // colA_Pedimento
            // 
            colA_Pedimento.AppearanceHeader.Options.UseTextOptions = true;
            colA_Pedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Pedimento.Caption = "Pedimento";
            colA_Pedimento.ColumnEdit = txtPedimento;
            colA_Pedimento.FieldName = "Pedimento";
            colA_Pedimento.Name = "colA_Pedimento";
            colA_Pedimento.OptionsColumn.ReadOnly = true;
            colA_Pedimento.OptionsColumn.TabStop = false;
            colA_Pedimento.Visible = true;
            colA_Pedimento.VisibleIndex = 4;
            // 
            // txtPedimento
            // 
            txtPedimento.AutoHeight = false;
            txtPedimento.Mask.EditMask = "00 00 0000 0000000";
            txtPedimento.Mask.MaskType = MaskType.Simple;
            txtPedimento.Mask.UseMaskAsDisplayFormat = true;
            txtPedimento.Name = "txtPedimento";
            // 
            // colA_Cantidad
            // 
            colA_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            colA_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Cantidad.Caption = "Cantidad";
            colA_Cantidad.ColumnEdit = txtCantidad;
            colA_Cantidad.FieldName = "Cantidad";
            colA_Cantidad.Name = "colA_Cantidad";
            colA_Cantidad.Visible = true;
            colA_Cantidad.VisibleIndex = 5;
            colA_Cantidad.Width = 55;
            // 
            // txtCantidad
            // 
            txtCantidad.AutoHeight = false;
            txtCantidad.Mask.EditMask = "n";
            txtCantidad.Mask.MaskType = MaskType.Numeric;
            txtCantidad.Name = "txtCantidad";
            // 
            // colA_PrecioUnitario
            // 
            colA_PrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            colA_PrecioUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_PrecioUnitario.Caption = "PU";
            colA_PrecioUnitario.ColumnEdit = txtImportes;
            colA_PrecioUnitario.FieldName = "PrecioUnitario";
            colA_PrecioUnitario.Name = "colA_PrecioUnitario";
            colA_PrecioUnitario.OptionsColumn.ReadOnly = true;
            colA_PrecioUnitario.OptionsColumn.TabStop = false;
            colA_PrecioUnitario.Visible = true;
            colA_PrecioUnitario.VisibleIndex = 6;
            // 
            // txtImportes
            // 
            txtImportes.AutoHeight = false;
            txtImportes.DisplayFormat.FormatString = "c";
            txtImportes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.EditFormat.FormatString = "c";
            txtImportes.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtImportes.Mask.EditMask = "c";
            txtImportes.Mask.MaskType = MaskType.Numeric;
            txtImportes.Name = "txtImportes";
            // 
            // colA_Importe
            // 
            colA_Importe.AppearanceHeader.Options.UseTextOptions = true;
            colA_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Importe.Caption = "Importe";
            colA_Importe.ColumnEdit = txtImportes;
            colA_Importe.FieldName = "Importe";
            colA_Importe.Name = "colA_Importe";
            colA_Importe.OptionsColumn.ReadOnly = true;
            colA_Importe.OptionsColumn.TabStop = false;
            colA_Importe.Visible = true;
            colA_Importe.VisibleIndex = 7;
            colA_Importe.Width = 65;
            // 
            // colA_Descuento
            // 
            colA_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            colA_Descuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Descuento.Caption = "Descuento";
            colA_Descuento.ColumnEdit = txtImportes;
            colA_Descuento.FieldName = "Descuento";
            colA_Descuento.Name = "colA_Descuento";
            colA_Descuento.OptionsColumn.ReadOnly = true;
            colA_Descuento.OptionsColumn.TabStop = false;
            colA_Descuento.Visible = true;
            colA_Descuento.VisibleIndex = 8;
            colA_Descuento.Width = 31;
            // 
            // colA_IEPS
            // 
            colA_IEPS.AppearanceHeader.Options.UseTextOptions = true;
            colA_IEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IEPS.Caption = "IEPS";
            colA_IEPS.ColumnEdit = txtImportes;
            colA_IEPS.FieldName = "IEPS";
            colA_IEPS.Name = "colA_IEPS";
            colA_IEPS.OptionsColumn.ReadOnly = true;
            colA_IEPS.OptionsColumn.TabStop = false;
            colA_IEPS.Visible = true;
            colA_IEPS.VisibleIndex = 9;
            colA_IEPS.Width = 27;
            // 
            // colA_SubTotal
            // 
            colA_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            colA_SubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_SubTotal.Caption = "Subtotal";
            colA_SubTotal.ColumnEdit = txtImportes;
            colA_SubTotal.FieldName = "SubTotal";
            colA_SubTotal.Name = "colA_SubTotal";
            colA_SubTotal.OptionsColumn.ReadOnly = true;
            colA_SubTotal.OptionsColumn.TabStop = false;
            colA_SubTotal.Visible = true;
            colA_SubTotal.VisibleIndex = 10;
            colA_SubTotal.Width = 48;
            // 
            // colA_IVA
            // 
            colA_IVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_IVA.Caption = "IVA";
            colA_IVA.ColumnEdit = txtImportes;
            colA_IVA.FieldName = "IVA";
            colA_IVA.Name = "colA_IVA";
            colA_IVA.OptionsColumn.ReadOnly = true;
            colA_IVA.OptionsColumn.TabStop = false;
            colA_IVA.Visible = true;
            colA_IVA.VisibleIndex = 11;
            colA_IVA.Width = 67;
            // 
            // colA_RetISR
            // 
            colA_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetISR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetISR.Caption = "Ret ISR";
            colA_RetISR.ColumnEdit = txtImportes;
            colA_RetISR.FieldName = "RetISR";
            colA_RetISR.Name = "colA_RetISR";
            colA_RetISR.OptionsColumn.ReadOnly = true;
            colA_RetISR.OptionsColumn.TabStop = false;
            colA_RetISR.Visible = true;
            colA_RetISR.VisibleIndex = 12;
            colA_RetISR.Width = 28;
            // 
            // colA_RetIVA
            // 
            colA_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            colA_RetIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_RetIVA.Caption = "Ret IVA";
            colA_RetIVA.ColumnEdit = txtImportes;
            colA_RetIVA.FieldName = "RetIVA";
            colA_RetIVA.Name = "colA_RetIVA";
            colA_RetIVA.OptionsColumn.ReadOnly = true;
            colA_RetIVA.OptionsColumn.TabStop = false;
            colA_RetIVA.Visible = true;
            colA_RetIVA.VisibleIndex = 13;
            colA_RetIVA.Width = 28;
            // 
            // colA_Total
            // 
            colA_Total.AppearanceHeader.Options.UseTextOptions = true;
            colA_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_Total.Caption = "Total";
            colA_Total.ColumnEdit = txtImportes;
            colA_Total.FieldName = "Total";
            colA_Total.Name = "colA_Total";
            colA_Total.OptionsColumn.ReadOnly = true;
            colA_Total.OptionsColumn.TabStop = false;
            colA_Total.Visible = true;
            colA_Total.VisibleIndex = 14;
            colA_Total.Width = 82;
            // 
            // colA_PartidaDallavo
            // 
            colA_PartidaDallavo.AppearanceHeader.Options.UseTextOptions = true;
            colA_PartidaDallavo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colA_PartidaDallavo.Caption = "Partida";
            colA_PartidaDallavo.FieldName = "PartidaDallavo";
            colA_PartidaDallavo.Name = "colA_PartidaDallavo";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 0;
            label1.Text = "Folio";
            // 
            // txtFolio
            // 
            txtFolio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtFolio.Decimales = 0;
            txtFolio.Location = new System.Drawing.Point(69, 34);
            txtFolio.MaxLength = 45;
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new System.Drawing.Size(53, 21);
            txtFolio.TabIndex = 2;
            txtFolio.TipoDato = "S";
            txtFolio.Valor = "";
            txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // lblCancelado
            // 
            lblCancelado.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblCancelado.AutoSize = true;
            lblCancelado.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 7);
            lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCancelado.ForeColor = System.Drawing.Color.Red;
            lblCancelado.Location = new System.Drawing.Point(3, 2);
            lblCancelado.Name = "lblCancelado";
            lblCancelado.Size = new System.Drawing.Size(534, 25);
            lblCancelado.TabIndex = 0;
            lblCancelado.Text = "DOCUMENTO CANCELADO";
            lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCancelado.Visible = false;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(23, 68);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 6;
            label4.Text = "Cliente";
            // 
            // luCliente
            // 
            luCliente.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.luCliente, 9);
            luCliente.Location = new System.Drawing.Point(69, 65);
            luCliente.Name = "luCliente";
            luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luCliente.Properties.NullText = "";
            luCliente.Properties.PopupView = gridView2;
            luCliente.Properties.ReadOnly = true;
            luCliente.Size = new System.Drawing.Size(691, 20);
            luCliente.TabIndex = 7;
            luCliente.TabStop = false;
            luCliente.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            luCliente.CustomDisplayText += new CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colIdProveedor,
            colCodigo,
            colNombre});
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProveedor
            // 
            colIdProveedor.Caption = "Id";
            colIdProveedor.FieldName = "Id";
            colIdProveedor.Name = "colIdProveedor";
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            colNombre.Caption = "Nombre";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(166, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 13);
            label2.TabIndex = 2;
            label2.Text = "Fecha";
            // 
            // dtFecha
            // 
            dtFecha.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            dtFecha.Format = DateTimePickerFormat.Short;
            dtFecha.Location = new System.Drawing.Point(208, 34);
            dtFecha.Name = "dtFecha";
            dtFecha.Size = new System.Drawing.Size(80, 21);
            dtFecha.TabIndex = 3;
            dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(551, 32);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(61, 26);
            label10.TabIndex = 18;
            label10.Text = "Folio Documento";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(18, 98);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 4;
            label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            luMoneda.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            luMoneda.Location = new System.Drawing.Point(69, 95);
            luMoneda.Name = "luMoneda";
            luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luMoneda.Properties.NullText = "";
            luMoneda.Properties.PopupView = gridView1;
            luMoneda.Size = new System.Drawing.Size(53, 20);
            luMoneda.TabIndex = 8;
            luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            luMoneda.EditValueChanged += new System.EventHandler(this.luMoneda_EditValueChanged);
            luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colM_IdMoneda,
            colM_Codigo,
            colM_Descripcion});
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colM_IdMoneda
            // 
            colM_IdMoneda.Caption = "IdMoneda";
            colM_IdMoneda.FieldName = "IdMoneda";
            colM_IdMoneda.Name = "colM_IdMoneda";
            // 
            // colM_Codigo
            // 
            colM_Codigo.Caption = "Código";
            colM_Codigo.FieldName = "Codigo";
            colM_Codigo.Name = "colM_Codigo";
            colM_Codigo.Visible = true;
            colM_Codigo.VisibleIndex = 0;
            // 
            // colM_Descripcion
            // 
            colM_Descripcion.Caption = "Descripción";
            colM_Descripcion.FieldName = "Descripcion";
            colM_Descripcion.Name = "colM_Descripcion";
            colM_Descripcion.Visible = true;
            colM_Descripcion.VisibleIndex = 1;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(157, 92);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(45, 26);
            label8.TabIndex = 10;
            label8.Text = "Tipo de cambio";
            // 
            // txtTipoCambio
            // 
            txtTipoCambio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTipoCambio.Location = new System.Drawing.Point(208, 95);
            txtTipoCambio.Name = "txtTipoCambio";
            txtTipoCambio.Properties.DisplayFormat.FormatString = "c4";
            txtTipoCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTipoCambio.Properties.EditFormat.FormatString = "c4";
            txtTipoCambio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtTipoCambio.Properties.Mask.EditMask = "c4";
            txtTipoCambio.Properties.Mask.MaskType = MaskType.Numeric;
            txtTipoCambio.Size = new System.Drawing.Size(80, 20);
            txtTipoCambio.TabIndex = 9;
            txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 122);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 26);
            label5.TabIndex = 19;
            label5.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            txtObservaciones.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.txtObservaciones, 9);
            txtObservaciones.Location = new System.Drawing.Point(69, 125);
            txtObservaciones.Name = "txtObservaciones";
            txtObservaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtObservaciones.Properties.CharacterCasing = CharacterCasing.Upper;
            txtObservaciones.Properties.ShowIcon = false;
            txtObservaciones.Size = new System.Drawing.Size(691, 20);
            txtObservaciones.TabIndex = 11;
            // 
            // txtDescuento2
            // 
            txtDescuento2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            txtDescuento2.EditValue = new decimal(new int[] {0,0,0,0});
            txtDescuento2.Location = new System.Drawing.Point(543, 155);
            txtDescuento2.Name = "txtDescuento2";
            txtDescuento2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtDescuento2.Properties.Mask.EditMask = "P2";
            txtDescuento2.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento2.Properties.ReadOnly = true;
            txtDescuento2.Size = new System.Drawing.Size(69, 20);
            txtDescuento2.TabIndex = 13;
            txtDescuento2.TabStop = false;
            // 
            // txtDescuento3
            // 
            txtDescuento3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            txtDescuento3.EditValue = new decimal(new int[] {0,0,0,0});
            txtDescuento3.Location = new System.Drawing.Point(618, 155);
            txtDescuento3.Name = "txtDescuento3";
            txtDescuento3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtDescuento3.Properties.Mask.EditMask = "P2";
            txtDescuento3.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento3.Properties.ReadOnly = true;
            txtDescuento3.Size = new System.Drawing.Size(72, 20);
            txtDescuento3.TabIndex = 14;
            txtDescuento3.TabStop = false;
            // 
            // txtDescuento4
            // 
            txtDescuento4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            txtDescuento4.EditValue = new decimal(new int[] {0,0,0,0});
            txtDescuento4.Location = new System.Drawing.Point(696, 155);
            txtDescuento4.Name = "txtDescuento4";
            txtDescuento4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtDescuento4.Properties.Mask.EditMask = "P2";
            txtDescuento4.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento4.Properties.ReadOnly = true;
            txtDescuento4.Size = new System.Drawing.Size(64, 20);
            txtDescuento4.TabIndex = 15;
            txtDescuento4.TabStop = false;
            // 
            // txtDescuento1
            // 
            txtDescuento1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            txtDescuento1.EditValue = new decimal(new int[] {0,0,0,0});
            txtDescuento1.Location = new System.Drawing.Point(458, 155);
            txtDescuento1.Name = "txtDescuento1";
            txtDescuento1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtDescuento1.Properties.Mask.EditMask = "P2";
            txtDescuento1.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDescuento1.Properties.ReadOnly = true;
            txtDescuento1.Size = new System.Drawing.Size(79, 20);
            txtDescuento1.TabIndex = 12;
            txtDescuento1.TabStop = false;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(389, 158);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(63, 13);
            label9.TabIndex = 17;
            label9.Text = "Descuentos";
            // 
            // chkUsaRetencion
            // 
            chkUsaRetencion.Anchor = AnchorStyles.Right;
            chkUsaRetencion.AutoSize = true;
            chkUsaRetencion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkUsaRetencion.Enabled = false;
            chkUsaRetencion.Location = new System.Drawing.Point(294, 36);
            chkUsaRetencion.Name = "chkUsaRetencion";
            chkUsaRetencion.Size = new System.Drawing.Size(88, 17);
            chkUsaRetencion.TabIndex = 4;
            chkUsaRetencion.Text = "Aplicar retenciones";
            chkUsaRetencion.UseVisualStyleBackColor = true;
            // 
            // rgTipoDoc
            // 
            rgTipoDoc.Anchor = ((AnchorStyles)((AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.rgTipoDoc, 2);
            rgTipoDoc.EditValue = 0;
            rgTipoDoc.Location = new System.Drawing.Point(401, 33);
            rgTipoDoc.Name = "rgTipoDoc";
            rgTipoDoc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            rgTipoDoc.Properties.Appearance.Options.UseBackColor = true;
            rgTipoDoc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Factura"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Remisión")});
            rgTipoDoc.Size = new System.Drawing.Size(136, 24);
            rgTipoDoc.TabIndex = 5;
            // 
            // txtFolioDoc
            // 
            txtFolioDoc.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.txtFolioDoc, 2);
            txtFolioDoc.Location = new System.Drawing.Point(618, 35);
            txtFolioDoc.Name = "txtFolioDoc";
            txtFolioDoc.Properties.CharacterCasing = CharacterCasing.Upper;
            txtFolioDoc.Size = new System.Drawing.Size(142, 20);
            txtFolioDoc.TabIndex = 6;
            txtFolioDoc.Leave += new System.EventHandler(this.txtFolioDoc_Leave);
            txtFolioDoc.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolioDoc_Validating);
            // 
            // chkCanceladoSAT
            // 
            chkCanceladoSAT.Anchor = AnchorStyles.Right;
            chkCanceladoSAT.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(this.chkCanceladoSAT, 3);
            chkCanceladoSAT.Location = new System.Drawing.Point(543, 6);
            chkCanceladoSAT.Name = "chkCanceladoSAT";
            chkCanceladoSAT.Size = new System.Drawing.Size(217, 17);
            chkCanceladoSAT.TabIndex = 1;
            chkCanceladoSAT.Text = "Documento cancelado en el portal del SAT";
            chkCanceladoSAT.UseVisualStyleBackColor = true;
            chkCanceladoSAT.Visible = false;
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(458, 98);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(79, 13);
            label12.TabIndex = 183;
            label12.Text = "Forma de Pago";
            // 
            // luFormaPago
            // 
            luFormaPago.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.luFormaPago, 3);
            luFormaPago.EditValue = "";
            luFormaPago.Location = new System.Drawing.Point(543, 95);
            luFormaPago.Name = "luFormaPago";
            luFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luFormaPago.Properties.NullText = "";
            luFormaPago.Properties.PopupView = gridView3;
            luFormaPago.Size = new System.Drawing.Size(217, 20);
            luFormaPago.TabIndex = 10;
            luFormaPago.CustomDisplayText += new CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            luFormaPago.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            luFormaPago.Validating += new System.ComponentModel.CancelEventHandler(this.luFormaPago_Validating);
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            col_FPCodigo,
            col_FPDescripcion});
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // col_FPCodigo
            // 
            col_FPCodigo.Caption = "Código";
            col_FPCodigo.FieldName = "Codigo";
            col_FPCodigo.Name = "col_FPCodigo";
            col_FPCodigo.Visible = true;
            col_FPCodigo.VisibleIndex = 0;
            // 
            // col_FPDescripcion
            // 
            col_FPDescripcion.Caption = "Descripción";
            col_FPDescripcion.FieldName = "Descripcion";
            col_FPDescripcion.Name = "col_FPDescripcion";
            col_FPDescripcion.Visible = true;
            col_FPDescripcion.VisibleIndex = 1;
            // 
            // lblAlmacen
            // 
            lblAlmacen.Anchor = AnchorStyles.Right;
            lblAlmacen.AutoSize = true;
            lblAlmacen.Location = new System.Drawing.Point(16, 158);
            lblAlmacen.Name = "lblAlmacen";
            lblAlmacen.Size = new System.Drawing.Size(47, 13);
            lblAlmacen.TabIndex = 189;
            lblAlmacen.Text = "Almacén";
            lblAlmacen.Visible = false;
            // 
            // luAlmacenes
            // 
            luAlmacenes.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            tableLayoutPanel1.SetColumnSpan(this.luAlmacenes, 3);
            luAlmacenes.Location = new System.Drawing.Point(69, 155);
            luAlmacenes.MenuManager = ribbonCtrl;
            luAlmacenes.Name = "luAlmacenes";
            luAlmacenes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luAlmacenes.Properties.NullText = "";
            luAlmacenes.Properties.PopupView = gridView12;
            luAlmacenes.Size = new System.Drawing.Size(219, 20);
            luAlmacenes.TabIndex = 188;
            luAlmacenes.Visible = false;
            luAlmacenes.CustomDisplayText += new CustomDisplayTextEventHandler(this.luAlmacenes_CustomDisplayText);
            luAlmacenes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            luAlmacenes.EditValueChanged += new System.EventHandler(this.luAlmacenes_EditValueChanged);
            luAlmacenes.Validating += new System.ComponentModel.CancelEventHandler(this.luAlmacenes_Validating);
            // 
            // gridView12
            // 
            gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colAlm_IdAlmacen,
            colAlm_Codigo,
            colAlm_Descripcion});
            gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView12.Name = "gridView12";
            gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // colAlm_IdAlmacen
            // 
            colAlm_IdAlmacen.Caption = "IdAlmacen";
            colAlm_IdAlmacen.FieldName = "IdAlmacen";
            colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // 
            // colAlm_Codigo
            // 
            colAlm_Codigo.Caption = "Código";
            colAlm_Codigo.FieldName = "Codigo";
            colAlm_Codigo.Name = "colAlm_Codigo";
            colAlm_Codigo.Visible = true;
            colAlm_Codigo.VisibleIndex = 0;
            // 
            // colAlm_Descripcion
            // 
            colAlm_Descripcion.Caption = "Descripción";
            colAlm_Descripcion.FieldName = "Descripcion";
            colAlm_Descripcion.Name = "colAlm_Descripcion";
            colAlm_Descripcion.Visible = true;
            colAlm_Descripcion.VisibleIndex = 1;
            // 
            // navPageAmazon
            // 
            navPageAmazon.Controls.Add(tableLayoutPanel15);
            navPageAmazon.Name = "navPageAmazon";
            navPageAmazon.Size = new System.Drawing.Size(773, 470);
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.ColumnCount = 6;
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.50333F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.60854F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.47738F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.83179F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.85468F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.724277F));
            tableLayoutPanel15.Controls.Add(label72, 0, 2);
            tableLayoutPanel15.Controls.Add(txtAmazon_TipoRelacion, 1, 2);
            tableLayoutPanel15.Controls.Add(gbAmazon_Atributo1, 0, 3);
            tableLayoutPanel15.Controls.Add(label80, 0, 0);
            tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 5;
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel15.Size = new System.Drawing.Size(773, 470);
            tableLayoutPanel15.TabIndex = 3;
            // 
            // label72
            // 
            label72.Anchor = AnchorStyles.Right;
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(30, 48);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(94, 13);
            label72.TabIndex = 40;
            label72.Text = "Tipo relación CFDI";
            // 
            // txtAmazon_TipoRelacion
            // 
            txtAmazon_TipoRelacion.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            tableLayoutPanel15.SetColumnSpan(this.txtAmazon_TipoRelacion, 4);
            txtAmazon_TipoRelacion.EditValue = "03 - DEVOLUCIONES";
            txtAmazon_TipoRelacion.Location = new System.Drawing.Point(130, 45);
            txtAmazon_TipoRelacion.Name = "txtAmazon_TipoRelacion";
            txtAmazon_TipoRelacion.Properties.CharacterCasing = CharacterCasing.Upper;
            txtAmazon_TipoRelacion.Properties.MaxLength = 150;
            txtAmazon_TipoRelacion.Properties.ReadOnly = true;
            txtAmazon_TipoRelacion.Size = new System.Drawing.Size(616, 20);
            txtAmazon_TipoRelacion.TabIndex = 1;
            txtAmazon_TipoRelacion.TabStop = false;
            // 
            // gbAmazon_Atributo1
            // 
            tableLayoutPanel15.SetColumnSpan(this.gbAmazon_Atributo1, 5);
            gbAmazon_Atributo1.Controls.Add(tableLayoutPanel3);
            gbAmazon_Atributo1.Dock = System.Windows.Forms.DockStyle.Fill;
            gbAmazon_Atributo1.Location = new System.Drawing.Point(3, 73);
            gbAmazon_Atributo1.Name = "gbAmazon_Atributo1";
            gbAmazon_Atributo1.Size = new System.Drawing.Size(743, 79);
            gbAmazon_Atributo1.TabIndex = 194;
            gbAmazon_Atributo1.TabStop = false;
            gbAmazon_Atributo1.Text = "Atributo 1";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.65009F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.703375F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.89343F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.75311F));
            tableLayoutPanel3.Controls.Add(txtAmazon_NombreAtributo1, 3, 0);
            tableLayoutPanel3.Controls.Add(label13, 2, 0);
            tableLayoutPanel3.Controls.Add(label6, 0, 0);
            tableLayoutPanel3.Controls.Add(txtAmazon_Atributo1, 1, 0);
            tableLayoutPanel3.Controls.Add(label14, 2, 1);
            tableLayoutPanel3.Controls.Add(txtAmazon_ValorAtributo1, 3, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new System.Drawing.Size(737, 59);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // txtAmazon_NombreAtributo1
            // 
            txtAmazon_NombreAtributo1.Decimales = 0;
            txtAmazon_NombreAtributo1.Location = new System.Drawing.Point(350, 3);
            txtAmazon_NombreAtributo1.MaxLength = 50;
            txtAmazon_NombreAtributo1.Name = "txtAmazon_NombreAtributo1";
            txtAmazon_NombreAtributo1.ReadOnly = true;
            txtAmazon_NombreAtributo1.Size = new System.Drawing.Size(291, 21);
            txtAmazon_NombreAtributo1.TabIndex = 3;
            txtAmazon_NombreAtributo1.TabStop = false;
            txtAmazon_NombreAtributo1.TipoDato = "S";
            txtAmazon_NombreAtributo1.Valor = "txtBox1";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(242, 8);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(102, 13);
            label13.TabIndex = 2;
            label13.Text = "Nombre del atributo";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(35, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(99, 13);
            label6.TabIndex = 0;
            label6.Text = "Identificación única";
            // 
            // txtAmazon_Atributo1
            // 
            txtAmazon_Atributo1.Decimales = 0;
            txtAmazon_Atributo1.Location = new System.Drawing.Point(140, 3);
            txtAmazon_Atributo1.MaxLength = 1;
            txtAmazon_Atributo1.Name = "txtAmazon_Atributo1";
            txtAmazon_Atributo1.ReadOnly = true;
            txtAmazon_Atributo1.Size = new System.Drawing.Size(43, 21);
            txtAmazon_Atributo1.TabIndex = 1;
            txtAmazon_Atributo1.TabStop = false;
            txtAmazon_Atributo1.TipoDato = "S";
            txtAmazon_Atributo1.Valor = "txtBox1";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(255, 37);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(89, 13);
            label14.TabIndex = 4;
            label14.Text = "Valor del atributo";
            // 
            // txtAmazon_ValorAtributo1
            // 
            txtAmazon_ValorAtributo1.Decimales = 0;
            txtAmazon_ValorAtributo1.Location = new System.Drawing.Point(350, 32);
            txtAmazon_ValorAtributo1.MaxLength = 30;
            txtAmazon_ValorAtributo1.Name = "txtAmazon_ValorAtributo1";
            txtAmazon_ValorAtributo1.Size = new System.Drawing.Size(291, 21);
            txtAmazon_ValorAtributo1.TabIndex = 5;
            txtAmazon_ValorAtributo1.TipoDato = "S";
            txtAmazon_ValorAtributo1.Valor = "txtBox1";
            txtAmazon_ValorAtributo1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmazon_ValorAtributo1_Validating);
            // 
            // label80
            // 
            label80.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel15.SetColumnSpan(this.label80, 6);
            label80.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(91)))));
            label80.Location = new System.Drawing.Point(3, 2);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(767, 20);
            label80.TabIndex = 192;
            label80.Text = "Addenda Amazon";
            label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navPageDallavo
            // 
            navPageDallavo.Controls.Add(tableLayoutPanel16);
            navPageDallavo.Name = "navPageDallavo";
            navPageDallavo.Size = new System.Drawing.Size(773, 470);
            // 
            // tableLayoutPanel16
            // 
            tableLayoutPanel16.ColumnCount = 2;
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.Controls.Add(gbDallavoDelivery, 0, 2);
            tableLayoutPanel16.Controls.Add(gbDallavoPedimentos, 1, 2);
            tableLayoutPanel16.Controls.Add(gbDallavoReference, 1, 1);
            tableLayoutPanel16.Controls.Add(label81, 0, 0);
            tableLayoutPanel16.Controls.Add(gbNovozymeCustomer, 0, 1);
            tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 3;
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.Size = new System.Drawing.Size(773, 470);
            tableLayoutPanel16.TabIndex = 3;
            // 
            // gbDallavoDelivery
            // 
            gbDallavoDelivery.Controls.Add(tableLayoutPanel19);
            gbDallavoDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDallavoDelivery.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbDallavoDelivery.Location = new System.Drawing.Point(3, 253);
            gbDallavoDelivery.Name = "gbDallavoDelivery";
            gbDallavoDelivery.Size = new System.Drawing.Size(380, 214);
            gbDallavoDelivery.TabIndex = 3;
            gbDallavoDelivery.TabStop = false;
            gbDallavoDelivery.Text = "Delivery";
            // 
            // tableLayoutPanel19
            // 
            tableLayoutPanel19.ColumnCount = 4;
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.28645F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.75653F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.53077F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.42625F));
            tableLayoutPanel19.Controls.Add(txtDallavo_DelNoteNo, 1, 0);
            tableLayoutPanel19.Controls.Add(label91, 0, 0);
            tableLayoutPanel19.Controls.Add(label92, 2, 0);
            tableLayoutPanel19.Controls.Add(txtDallavo_DelOrderNo, 1, 1);
            tableLayoutPanel19.Controls.Add(label93, 0, 1);
            tableLayoutPanel19.Controls.Add(label94, 2, 1);
            tableLayoutPanel19.Controls.Add(dtDallavo_DelNoteNo, 3, 0);
            tableLayoutPanel19.Controls.Add(dtDallavo_DelOrderDate, 3, 1);
            tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tableLayoutPanel19.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            tableLayoutPanel19.RowCount = 3;
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel19.Size = new System.Drawing.Size(374, 194);
            tableLayoutPanel19.TabIndex = 1;
            // 
            // txtDallavo_DelNoteNo
            // 
            txtDallavo_DelNoteNo.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            txtDallavo_DelNoteNo.CharacterCasing = CharacterCasing.Upper;
            txtDallavo_DelNoteNo.Decimales = 0;
            txtDallavo_DelNoteNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            txtDallavo_DelNoteNo.Location = new System.Drawing.Point(90, 4);
            txtDallavo_DelNoteNo.Name = "txtDallavo_DelNoteNo";
            txtDallavo_DelNoteNo.Size = new System.Drawing.Size(97, 21);
            txtDallavo_DelNoteNo.TabIndex = 0;
            txtDallavo_DelNoteNo.TipoDato = "S";
            txtDallavo_DelNoteNo.Valor = "txtBox1";
            // 
            // label91
            // 
            label91.Anchor = AnchorStyles.Right;
            label91.AutoSize = true;
            label91.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label91.Location = new System.Drawing.Point(14, 8);
            label91.Name = "label91";
        }

        #endregion
    }
}
