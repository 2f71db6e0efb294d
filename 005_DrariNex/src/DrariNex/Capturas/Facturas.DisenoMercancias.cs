/*
 * Configures the goods grid, its per-location quantity detail view, and the form's ribbon actions.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.ViewInfo;

namespace DrariNex.Capturas
{
    partial class Facturas
    {
        /// <summary>
        /// Each goods row lists its quantity detail rows through the LstCantidadTransporta
        /// relation.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Facturas));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            ((System.ComponentModel.ISupportInitialize)(this.txtComExt_CodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComExt_Estados.Properties)).BeginInit();
            this.PageCE_Destinatario.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCE_Recep_Estado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCE_Recep_Pais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCE_Recep_CodigoPostal.Properties)).BeginInit();
            this.navPageImpLocales.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gImpLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImpLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoImpLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcImporte)).BeginInit();
            this.gbImpLocales.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTotalFinalFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILRetenciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTraslados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtILTotalFac.Properties)).BeginInit();
            this.navPageLiverpool.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Pedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Gln.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Departamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_Remision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiv_ContraRecibo.Properties)).BeginInit();
            this.navPageVitro.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_OrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVit_Estatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVit_Identificador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_Documento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVit_NumEntrada.Properties)).BeginInit();
            this.navPageAHMSA.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Correo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_HojaServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Ejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAhm_FechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Moneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Clase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Tipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Pedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Transporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Sociedad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_Recepcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAhm_CxP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAhm_Division.Properties)).BeginInit();
            this.navPageMabe.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_OrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Planta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Direccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Exterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_Interior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMabe_CodigoPostal.Properties)).BeginInit();
            this.navPageAmazon.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmazon_OrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmazon_TextoLibre.Properties)).BeginInit();
            this.navPageDallavo.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.gbDallavoDelivery.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.gbDallavoPedimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_Pedimentos.Properties)).BeginInit();
            this.gbDallavoReference.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_NumSAP.Properties)).BeginInit();
            this.gbNovozymeCustomer.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDallavo_Address.Properties)).BeginInit();
            this.navPageProcter.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_GR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_NoSAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_CentroCostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProcter_SAPBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcter_Cuenta.Properties)).BeginInit();
            this.navPagePepsico.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_MinOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Carga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_GR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_IVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_RetISR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_RetIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPepsico_Total.Properties)).BeginInit();
            this.navPageModelo.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_GLN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_RetIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_RetISR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_IVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_Carga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_MinOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo_TasaIVA.Properties)).BeginInit();
            this.navPageCartaPorte.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navPaneCartaPorte)).BeginInit();
            this.navPaneCartaPorte.SuspendLayout();
            this.navPageCP_Ubicaciones.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Ubicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Ubicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCPU_fechas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCPU_fechas.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPU_Distancia)).BeginInit();
            this.navPageCP_AutoTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PControlAutoTransporte)).BeginInit();
            this.PControlAutoTransporte.SuspendLayout();
            this.tabPageVehiculo.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_TipoPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_Autotransportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCP_ConfigVehicular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCP_Anio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesoBrutoVehicular.Properties)).BeginInit();
            this.tabPageSeguros.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.gbCarga.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaSeguroCarga.Properties)).BeginInit();
            this.gbRespCivil.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.gbMedioAmb.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeguros)).BeginInit();
            this.tabPageRemolques.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Remolques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Remolques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCPR_TiposRemolque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.navPageCP_Mercancias.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            this.navPageCP_Operador.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCP_Operadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCP_Operadores)).BeginInit();
            this.navPageIedu.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luAlumnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            this.navPageIne.SuspendLayout();
            this.tableLayoutPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gEntidadesINE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntidadesINE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINE_Entidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINE_Ambito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINE_IdContable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdContabilidadINE.Properties)).BeginInit();
            this.SuspendLayout();

            // 
            // gvCantidadTransporta
            // 
            this.gvCantidadTransporta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCT_FolioOrigen,
            this.colCT_FolioDestino,
            this.colCT_Cantidad});
            this.gvCantidadTransporta.GridControl = this.gMercanciasCP;
            this.gvCantidadTransporta.Name = "gvCantidadTransporta";
            this.gvCantidadTransporta.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvCantidadTransporta.OptionsView.ShowGroupPanel = false;
            this.gvCantidadTransporta.ViewCaption = "Cantidad de mercancías por ubicación";
            this.gvCantidadTransporta.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCantidadTransporta_CellValueChanged);
            this.gvCantidadTransporta.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvMercanciasCP_InvalidRowException);
            // 
            // colCT_FolioOrigen
            // 
            this.colCT_FolioOrigen.Caption = "Folio Origen";
            this.colCT_FolioOrigen.ColumnEdit = this.lu_Ubicaciones;
            this.colCT_FolioOrigen.FieldName = "FolioOrigen";
            this.colCT_FolioOrigen.Name = "colCT_FolioOrigen";
            this.colCT_FolioOrigen.Visible = true;
            this.colCT_FolioOrigen.VisibleIndex = 0;
            // 
            // lu_Ubicaciones
            // 
            this.lu_Ubicaciones.AutoHeight = false;
            this.lu_Ubicaciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lu_Ubicaciones.Name = "lu_Ubicaciones";
            this.lu_Ubicaciones.NullText = "";
            this.lu_Ubicaciones.PopupView = this.gridView14;
            // 
            // gridView14
            // 
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Folio Origen";
            this.gridColumn4.FieldName = "Folio_Origen";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "RFC Origen";
            this.gridColumn5.FieldName = "RFC_Origen";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nombre Origen";
            this.gridColumn6.FieldName = "Nombre_Origen";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Folio Destino";
            this.gridColumn22.FieldName = "Folio_Destino";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "RFC Desitno";
            this.gridColumn23.FieldName = "RFC_Destino";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Nombre Destino";
            this.gridColumn24.FieldName = "Nombre_Destino";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 5;
            // 
            // colCT_FolioDestino
            // 
            this.colCT_FolioDestino.Caption = "Folio Destino";
            this.colCT_FolioDestino.FieldName = "FolioDestino";
            this.colCT_FolioDestino.Name = "colCT_FolioDestino";
            this.colCT_FolioDestino.OptionsColumn.ReadOnly = true;
            this.colCT_FolioDestino.OptionsColumn.TabStop = false;
            this.colCT_FolioDestino.Visible = true;
            this.colCT_FolioDestino.VisibleIndex = 1;
            // 
            // colCT_Cantidad
            // 
            this.colCT_Cantidad.Caption = "Cantidad";
            this.colCT_Cantidad.FieldName = "Cantidad";
            this.colCT_Cantidad.Name = "colCT_Cantidad";
            this.colCT_Cantidad.Visible = true;
            this.colCT_Cantidad.VisibleIndex = 2;
            // 
            // gMercanciasCP
            // 
            this.gMercanciasCP.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvCantidadTransporta;
            gridLevelNode1.RelationName = "LstCantidadTransporta";
            this.gMercanciasCP.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gMercanciasCP.Location = new System.Drawing.Point(3, 73);
            this.gMercanciasCP.MainView = this.gvMercanciasCP;
            this.gMercanciasCP.MenuManager = this.RibbonCtrl;
            this.gMercanciasCP.Name = "gMercanciasCP";
            this.gMercanciasCP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luMCP_CodigosSAT,
            this.luMCP_UnidadSAT,
            this.luMCP_Embalajes,
            this.chkMCP_Peligroso,
            this.txtMCP_Cantidad,
            this.txtMCP_Valor,
            this.txtMCP_Peso,
            this.txtMCP_Texto20,
            this.txtMCP_Texto1000,
            this.txtMCP_Texto100,
            this.luMCP_MaterialPeligroso,
            this.lu_Ubicaciones,
            this.btnCofepris});
            this.gMercanciasCP.Size = new System.Drawing.Size(750, 411);
            this.gMercanciasCP.TabIndex = 1;
            this.gMercanciasCP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMercanciasCP,
            this.gvCantidadTransporta});
            // 
            // gvMercanciasCP
            // 
            this.gvMercanciasCP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMCP_IdMercancia,
            this.colMCP_CodigoSAT,
            this.colMCP_Descripcion,
            this.colMCP_UnidadMedida,
            this.colMCP_UnidadSAT,
            this.colMCP_Cantidad,
            this.colMCP_ValorMercancia,
            this.colMCP_PesoKG,
            this.colMCP_MaterialPeligroso,
            this.colMCP_ClaveMaterialPeligroso,
            this.colMCP_Embalaje,
            this.colMCP_DescripcionEmbalaje,
            this.colMP_BtnCofepris});
            this.gvMercanciasCP.GridControl = this.gMercanciasCP;
            this.gvMercanciasCP.Name = "gvMercanciasCP";
            this.gvMercanciasCP.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gvMercanciasCP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvMercanciasCP.OptionsView.ShowGroupPanel = false;
            this.gvMercanciasCP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMercanciasCP_FocusedRowChanged);
            this.gvMercanciasCP.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvMercanciasCP_FocusedColumnChanged);
            this.gvMercanciasCP.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMercanciasCP_CellValueChanged);
            this.gvMercanciasCP.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvMercanciasCP_InvalidRowException);
            this.gvMercanciasCP.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvMercanciasCP_ValidateRow);
            // 
            // colMCP_IdMercancia
            // 
            this.colMCP_IdMercancia.Caption = "IdMercancia";
            this.colMCP_IdMercancia.FieldName = "IdMercancia";
            this.colMCP_IdMercancia.Name = "colMCP_IdMercancia";
            // 
            // colMCP_CodigoSAT
            // 
            this.colMCP_CodigoSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_CodigoSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_CodigoSAT.Caption = "Código SAT";
            this.colMCP_CodigoSAT.ColumnEdit = this.luMCP_CodigosSAT;
            this.colMCP_CodigoSAT.FieldName = "CodigoSAT";
            this.colMCP_CodigoSAT.Name = "colMCP_CodigoSAT";
            this.colMCP_CodigoSAT.Visible = true;
            this.colMCP_CodigoSAT.VisibleIndex = 0;
            // 
            // luMCP_CodigosSAT
            // 
            this.luMCP_CodigosSAT.AutoHeight = false;
            this.luMCP_CodigosSAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMCP_CodigosSAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luMCP_CodigosSAT.Name = "luMCP_CodigosSAT";
            this.luMCP_CodigosSAT.NullText = "";
            this.luMCP_CodigosSAT.PopupView = this.gridView31;
            // 
            // gridView31
            // 
            this.gridView31.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMCPArt_Clave,
            this.colMCPArt_Descripcion,
            this.colMCPArt_PalabrasSimilares,
            this.colMCPArt_MaterialPeligroso});
            this.gridView31.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView31.Name = "gridView31";
            this.gridView31.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView31.OptionsView.ShowGroupPanel = false;
            // 
            // colMCPArt_Clave
            // 
            this.colMCPArt_Clave.Caption = "Clave";
            this.colMCPArt_Clave.FieldName = "Clave";
            this.colMCPArt_Clave.Name = "colMCPArt_Clave";
            this.colMCPArt_Clave.Visible = true;
            this.colMCPArt_Clave.VisibleIndex = 0;
            // 
            // colMCPArt_Descripcion
            // 
            this.colMCPArt_Descripcion.Caption = "Descripción";
            this.colMCPArt_Descripcion.FieldName = "Descripcion";
            this.colMCPArt_Descripcion.Name = "colMCPArt_Descripcion";
            this.colMCPArt_Descripcion.Visible = true;
            this.colMCPArt_Descripcion.VisibleIndex = 1;
            // 
            // colMCPArt_PalabrasSimilares
            // 
            this.colMCPArt_PalabrasSimilares.Caption = "Similares";
            this.colMCPArt_PalabrasSimilares.FieldName = "PalabrasSimilares";
            this.colMCPArt_PalabrasSimilares.Name = "colMCPArt_PalabrasSimilares";
            this.colMCPArt_PalabrasSimilares.Visible = true;
            this.colMCPArt_PalabrasSimilares.VisibleIndex = 2;
            // 
            // colMCPArt_MaterialPeligroso
            // 
            this.colMCPArt_MaterialPeligroso.Caption = "Material peligroso";
            this.colMCPArt_MaterialPeligroso.FieldName = "MaterialPeligroso";
            this.colMCPArt_MaterialPeligroso.Name = "colMCPArt_MaterialPeligroso";
            this.colMCPArt_MaterialPeligroso.Visible = true;
            this.colMCPArt_MaterialPeligroso.VisibleIndex = 3;
            // 
            // colMCP_Descripcion
            // 
            this.colMCP_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_Descripcion.Caption = "Descripción";
            this.colMCP_Descripcion.ColumnEdit = this.txtMCP_Texto1000;
            this.colMCP_Descripcion.FieldName = "Descripcion";
            this.colMCP_Descripcion.Name = "colMCP_Descripcion";
            this.colMCP_Descripcion.Visible = true;
            this.colMCP_Descripcion.VisibleIndex = 1;
            // 
            // txtMCP_Texto1000
            // 
            this.txtMCP_Texto1000.AutoHeight = false;
            this.txtMCP_Texto1000.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMCP_Texto1000.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMCP_Texto1000.MaxLength = 1000;
            this.txtMCP_Texto1000.Name = "txtMCP_Texto1000";
            this.txtMCP_Texto1000.ShowIcon = false;
            // 
            // colMCP_UnidadMedida
            // 
            this.colMCP_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_UnidadMedida.Caption = "U. M.";
            this.colMCP_UnidadMedida.ColumnEdit = this.txtMCP_Texto20;
            this.colMCP_UnidadMedida.FieldName = "UnidadMedida";
            this.colMCP_UnidadMedida.Name = "colMCP_UnidadMedida";
            this.colMCP_UnidadMedida.Visible = true;
            this.colMCP_UnidadMedida.VisibleIndex = 2;
            // 
            // txtMCP_Texto20
            // 
            this.txtMCP_Texto20.AutoHeight = false;
            this.txtMCP_Texto20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMCP_Texto20.MaxLength = 20;
            this.txtMCP_Texto20.Name = "txtMCP_Texto20";
            // 
            // colMCP_UnidadSAT
            // 
            this.colMCP_UnidadSAT.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_UnidadSAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_UnidadSAT.Caption = "U. M. SAT";
            this.colMCP_UnidadSAT.ColumnEdit = this.luMCP_UnidadSAT;
            this.colMCP_UnidadSAT.FieldName = "UnidadSAT";
            this.colMCP_UnidadSAT.Name = "colMCP_UnidadSAT";
            this.colMCP_UnidadSAT.Visible = true;
            this.colMCP_UnidadSAT.VisibleIndex = 3;
            // 
            // luMCP_UnidadSAT
            // 
            this.luMCP_UnidadSAT.AutoHeight = false;
            this.luMCP_UnidadSAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMCP_UnidadSAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luMCP_UnidadSAT.Name = "luMCP_UnidadSAT";
            this.luMCP_UnidadSAT.NullText = "";
            this.luMCP_UnidadSAT.PopupView = this.gridView32;
            // 
            // gridView32
            // 
            this.gridView32.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMCPUnidad_Clave,
            this.colMCPUnidad_Nombre,
            this.colMCPUnidad_Descripcion});
            this.gridView32.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView32.Name = "gridView32";
            this.gridView32.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView32.OptionsView.ShowGroupPanel = false;
            // 
            // colMCPUnidad_Clave
            // 
            this.colMCPUnidad_Clave.Caption = "Clave";
            this.colMCPUnidad_Clave.FieldName = "Clave";
            this.colMCPUnidad_Clave.Name = "colMCPUnidad_Clave";
            this.colMCPUnidad_Clave.Visible = true;
            this.colMCPUnidad_Clave.VisibleIndex = 0;
            // 
            // colMCPUnidad_Nombre
            // 
            this.colMCPUnidad_Nombre.Caption = "Nombre";
            this.colMCPUnidad_Nombre.FieldName = "Nombre";
            this.colMCPUnidad_Nombre.Name = "colMCPUnidad_Nombre";
            this.colMCPUnidad_Nombre.Visible = true;
            this.colMCPUnidad_Nombre.VisibleIndex = 1;
            // 
            // colMCPUnidad_Descripcion
            // 
            this.colMCPUnidad_Descripcion.Caption = "Descripción";
            this.colMCPUnidad_Descripcion.FieldName = "Descripcion";
            this.colMCPUnidad_Descripcion.Name = "colMCPUnidad_Descripcion";
            this.colMCPUnidad_Descripcion.Visible = true;
            this.colMCPUnidad_Descripcion.VisibleIndex = 2;
            // 
            // colMCP_Cantidad
            // 
            this.colMCP_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_Cantidad.Caption = "Cantidad";
            this.colMCP_Cantidad.ColumnEdit = this.txtMCP_Cantidad;
            this.colMCP_Cantidad.FieldName = "Cantidad";
            this.colMCP_Cantidad.Name = "colMCP_Cantidad";
            this.colMCP_Cantidad.Visible = true;
            this.colMCP_Cantidad.VisibleIndex = 4;
            // 
            // txtMCP_Cantidad
            // 
            this.txtMCP_Cantidad.AllowMouseWheel = false;
            this.txtMCP_Cantidad.AutoHeight = false;
            this.txtMCP_Cantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtMCP_Cantidad.Mask.EditMask = "n2";
            this.txtMCP_Cantidad.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCP_Cantidad.Name = "txtMCP_Cantidad";
            // 
            // colMCP_ValorMercancia
            // 
            this.colMCP_ValorMercancia.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_ValorMercancia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_ValorMercancia.Caption = "Valor mercancia";
            this.colMCP_ValorMercancia.ColumnEdit = this.txtMCP_Valor;
            this.colMCP_ValorMercancia.FieldName = "ValorMercancia";
            this.colMCP_ValorMercancia.Name = "colMCP_ValorMercancia";
            this.colMCP_ValorMercancia.Visible = true;
            this.colMCP_ValorMercancia.VisibleIndex = 5;
            // 
            // txtMCP_Valor
            // 
            this.txtMCP_Valor.AllowMouseWheel = false;
            this.txtMCP_Valor.AutoHeight = false;
            this.txtMCP_Valor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtMCP_Valor.Mask.EditMask = "c2";
            this.txtMCP_Valor.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCP_Valor.Name = "txtMCP_Valor";
            // 
            // colMCP_PesoKG
            // 
            this.colMCP_PesoKG.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_PesoKG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_PesoKG.Caption = "Peso Kg.";
            this.colMCP_PesoKG.ColumnEdit = this.txtMCP_Peso;
            this.colMCP_PesoKG.FieldName = "PesoKG";
            this.colMCP_PesoKG.Name = "colMCP_PesoKG";
            this.colMCP_PesoKG.Visible = true;
            this.colMCP_PesoKG.VisibleIndex = 6;
            // 
            // txtMCP_Peso
            // 
            this.txtMCP_Peso.AllowMouseWheel = false;
            this.txtMCP_Peso.AutoHeight = false;
            this.txtMCP_Peso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtMCP_Peso.Mask.EditMask = "n3";
            this.txtMCP_Peso.Mask.UseMaskAsDisplayFormat = true;
            this.txtMCP_Peso.Name = "txtMCP_Peso";
            // 
            // colMCP_MaterialPeligroso
            // 
            this.colMCP_MaterialPeligroso.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_MaterialPeligroso.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_MaterialPeligroso.Caption = "Peligroso";
            this.colMCP_MaterialPeligroso.ColumnEdit = this.chkMCP_Peligroso;
            this.colMCP_MaterialPeligroso.FieldName = "MaterialPeligroso";
            this.colMCP_MaterialPeligroso.Name = "colMCP_MaterialPeligroso";
            this.colMCP_MaterialPeligroso.Visible = true;
            this.colMCP_MaterialPeligroso.VisibleIndex = 7;
            // 
            // chkMCP_Peligroso
            // 
            this.chkMCP_Peligroso.AutoHeight = false;
            this.chkMCP_Peligroso.Name = "chkMCP_Peligroso";
            this.chkMCP_Peligroso.ValueGrayed = false;
            // 
            // colMCP_ClaveMaterialPeligroso
            // 
            this.colMCP_ClaveMaterialPeligroso.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_ClaveMaterialPeligroso.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_ClaveMaterialPeligroso.Caption = "Clave Mat. Peligroso";
            this.colMCP_ClaveMaterialPeligroso.ColumnEdit = this.luMCP_MaterialPeligroso;
            this.colMCP_ClaveMaterialPeligroso.FieldName = "ClaveMaterialPeligroso";
            this.colMCP_ClaveMaterialPeligroso.Name = "colMCP_ClaveMaterialPeligroso";
            this.colMCP_ClaveMaterialPeligroso.Visible = true;
            this.colMCP_ClaveMaterialPeligroso.VisibleIndex = 8;
            // 
            // luMCP_MaterialPeligroso
            // 
            this.luMCP_MaterialPeligroso.AutoHeight = false;
            this.luMCP_MaterialPeligroso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMCP_MaterialPeligroso.DisplayMember = "Clave";
            this.luMCP_MaterialPeligroso.Name = "luMCP_MaterialPeligroso";
            this.luMCP_MaterialPeligroso.NullText = "";
            this.luMCP_MaterialPeligroso.PopupView = this.gridView33;
            this.luMCP_MaterialPeligroso.ValueMember = "Clave";
            // 
            // gridView33
            // 
            this.gridView33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn48,
            this.gridColumn53});
            this.gridView33.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView33.Name = "gridView33";
            this.gridView33.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView33.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Clave";
            this.gridColumn48.FieldName = "Clave";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 0;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Descripción";
            this.gridColumn53.FieldName = "Descripcion";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 1;
            // 
            // colMCP_Embalaje
            // 
            this.colMCP_Embalaje.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_Embalaje.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_Embalaje.Caption = "Embalaje";
            this.colMCP_Embalaje.ColumnEdit = this.luMCP_Embalajes;
            this.colMCP_Embalaje.FieldName = "Embalaje";
            this.colMCP_Embalaje.Name = "colMCP_Embalaje";
            this.colMCP_Embalaje.Visible = true;
            this.colMCP_Embalaje.VisibleIndex = 9;
            // 
            // luMCP_Embalajes
            // 
            this.luMCP_Embalajes.AutoHeight = false;
            this.luMCP_Embalajes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMCP_Embalajes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.luMCP_Embalajes.Name = "luMCP_Embalajes";
            this.luMCP_Embalajes.NullText = "";
            this.luMCP_Embalajes.PopupView = this.gridView34;
            // 
            // gridView34
            // 
            this.gridView34.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMCPEmb_Clave,
            this.colMCPEmb_Descripcion});
            this.gridView34.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView34.Name = "gridView34";
            this.gridView34.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView34.OptionsView.ShowGroupPanel = false;
            // 
            // colMCPEmb_Clave
            // 
            this.colMCPEmb_Clave.Caption = "Clave";
            this.colMCPEmb_Clave.FieldName = "Clave";
            this.colMCPEmb_Clave.Name = "colMCPEmb_Clave";
            this.colMCPEmb_Clave.Visible = true;
            this.colMCPEmb_Clave.VisibleIndex = 0;
            // 
            // colMCPEmb_Descripcion
            // 
            this.colMCPEmb_Descripcion.Caption = "Descripción";
            this.colMCPEmb_Descripcion.FieldName = "Descripcion";
            this.colMCPEmb_Descripcion.Name = "colMCPEmb_Descripcion";
            this.colMCPEmb_Descripcion.Visible = true;
            this.colMCPEmb_Descripcion.VisibleIndex = 1;
            // 
            // colMCP_DescripcionEmbalaje
            // 
            this.colMCP_DescripcionEmbalaje.AppearanceHeader.Options.UseTextOptions = true;
            this.colMCP_DescripcionEmbalaje.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMCP_DescripcionEmbalaje.Caption = "Descripción embalaje";
            this.colMCP_DescripcionEmbalaje.ColumnEdit = this.txtMCP_Texto100;
            this.colMCP_DescripcionEmbalaje.FieldName = "DescripcionEmbalaje";
            this.colMCP_DescripcionEmbalaje.Name = "colMCP_DescripcionEmbalaje";
            this.colMCP_DescripcionEmbalaje.Visible = true;
            this.colMCP_DescripcionEmbalaje.VisibleIndex = 10;
            // 
            // txtMCP_Texto100
            // 
            this.txtMCP_Texto100.AutoHeight = false;
            this.txtMCP_Texto100.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMCP_Texto100.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMCP_Texto100.MaxLength = 100;
            this.txtMCP_Texto100.Name = "txtMCP_Texto100";
            this.txtMCP_Texto100.ShowIcon = false;
            // 
            // colMP_BtnCofepris
            // 
            this.colMP_BtnCofepris.AppearanceHeader.Options.UseTextOptions = true;
            this.colMP_BtnCofepris.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMP_BtnCofepris.Caption = "Cofepris";
            this.colMP_BtnCofepris.ColumnEdit = this.btnCofepris;
            this.colMP_BtnCofepris.FieldName = "Cofepris";
            this.colMP_BtnCofepris.Name = "colMP_BtnCofepris";
            this.colMP_BtnCofepris.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colMP_BtnCofepris.Visible = true;
            this.colMP_BtnCofepris.VisibleIndex = 11;
            // 
            // btnCofepris
            // 
            this.btnCofepris.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.btnCofepris.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnCofepris.Name = "btnCofepris";
            this.btnCofepris.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCofepris.Click += new System.EventHandler(this.btnCofepris_Click);
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnMotivoCancelacion,
            this.rbtnCopiarFactura,
            this.rbtnCopiarRemision,
            this.rbtnSalir,
            this.rbtnEditaCartaPorte});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 11;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.Size = new System.Drawing.Size(1048, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 3;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            this.rbtnMotivoCancelacion.Id = 4;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnCopiarFactura
            // 
            this.rbtnCopiarFactura.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCopiarFactura.Caption = "Copiar factura";
            this.rbtnCopiarFactura.Id = 5;
            this.rbtnCopiarFactura.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiarFactura.ImageOptions.SvgImage")));
            this.rbtnCopiarFactura.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCopiarFactura.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCopiarFactura.Name = "rbtnCopiarFactura";
            this.rbtnCopiarFactura.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnCopiarFactura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiarFactura_ItemClick);
            // 
            // rbtnCopiarRemision
            // 
            this.rbtnCopiarRemision.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCopiarRemision.Caption = "Copiar remisión";
            this.rbtnCopiarRemision.Id = 6;
            this.rbtnCopiarRemision.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCopiarRemision.ImageOptions.SvgImage")));
            this.rbtnCopiarRemision.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCopiarRemision.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCopiarRemision.Name = "rbtnCopiarRemision";
            this.rbtnCopiarRemision.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnCopiarRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCopiarRemision_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 7;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnEditaCartaPorte
            // 
            this.rbtnEditaCartaPorte.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnEditaCartaPorte.Caption = "Editar carta porte";
            this.rbtnEditaCartaPorte.Id = 8;
            this.rbtnEditaCartaPorte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEditaCartaPorte.ImageOptions.SvgImage")));
            this.rbtnEditaCartaPorte.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnEditaCartaPorte.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnEditaCartaPorte.Name = "rbtnEditaCartaPorte";
            this.rbtnEditaCartaPorte.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnEditaCartaPorte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEditaCartaPorte_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Facturas";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCopiarFactura, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCopiarRemision, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnEditaCartaPorte, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 755);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1048, 24);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
        }
    }
}
