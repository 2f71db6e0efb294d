namespace DrariNex
{
    public partial class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bsvHerramientas = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvPersonalizar = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsvBtnEmpresas = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator7 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnRoles = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnUsuarios = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnFolios = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnFormatos = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnParametros = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvUtilerias = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsvBtnEditarTablas = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator5 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnInterpreteSQL = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator6 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnConfiguraMenu = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator8 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnMigraciones = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsvTabPersonalizar = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvSepHer1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvTabUtilerias = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.barButtonSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAcercaDe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCatalogos = new DevExpress.XtraBars.BarSubItem();
            this.rbtnArticulos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnClientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnProveedores = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCuentasBancarias = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAlmacenes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnInmuebles = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMonedas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtListasPrecios = new DevExpress.XtraBars.BarButtonItem();
            this.btnTiposGasto = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPredios = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAutotransportes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSeguros = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRemolques = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnOperadores = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnUbicaciones = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepCat = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorGenRepCat = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMovsVentas = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCotizaciones = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRemisiones = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnDescargarRemisiones = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRemisionFactura = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnFacturas = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCapturaFacturas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnTimbrarFacturas = new DevExpress.XtraBars.BarButtonItem();
            this.rbnSolicitaCancelacionFacturas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelacionesFacturaPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisorDocsFac = new DevExpress.XtraBars.BarButtonItem();
            this.rbnFacturasGlobales = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnNotasCredito = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCapturaNotaCredito = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnNotasCreditoPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSolicitaCancelaNCre = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelacionPendienteNCre = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisorDocsNCred = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnNotasDevolucion = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCapturaNDev = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnNDevPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSolicitaCancelNDev = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaPendientesNDev = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisorDocsNDev = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnTraslado = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCapturaNTraslado = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnNTrasladoPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSolicitaCancelNTraslado = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaPendientesNTraslado = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisorDocsNTraslado = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnConsultasVentas = new DevExpress.XtraBars.BarSubItem();
            this.rbtnConsultaCotizaciones = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnConsultaVentasCli = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepVentas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepVentas = new DevExpress.XtraBars.BarButtonItem();
            this.rbntMovsCxC = new DevExpress.XtraBars.BarSubItem();
            this.rbtnSaldosCXC = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMovsCXC = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepCXC = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepCXC = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMovsInventarios = new DevExpress.XtraBars.BarSubItem();
            this.rbtnEntradasInv = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalidasInv = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnTraspasosInv = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepInventarios = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepInventarios = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMovsCompras = new DevExpress.XtraBars.BarSubItem();
            this.rbtnOrdenesCompra = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRecepcionCompras = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnDevolucionCompras = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnConsultasCompras = new DevExpress.XtraBars.BarSubItem();
            this.rbtnConsultaOrdenesCompra = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnConsultaComprasProv = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepCompras = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepCompras = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMovsCXP = new DevExpress.XtraBars.BarSubItem();
            this.tbnSaldosCXP = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnOtrosMovsCXP = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAplicaAnticiposCXP = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepCxP = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepCXP = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnEgresos = new DevExpress.XtraBars.BarSubItem();
            this.rbtnOtrosEgresos = new DevExpress.XtraBars.BarButtonItem();
            this.rbrtnAnticipoProveedores = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPagoProveedores = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnIngresos = new DevExpress.XtraBars.BarSubItem();
            this.rbtnOtrosIngresos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAnticipoClientes = new DevExpress.XtraBars.BarSubItem();
            this.rbtCapturaAnticipoCli = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAnticiposPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaAnticipos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaAnticiposPendientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCobranza = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCapturaCobranza = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCobPendienteTimbrar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaCobranza = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCobCancelacionPendiente = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisorDocsCob = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenRepBan = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorRepBan = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSaldoTimbres = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAvisos = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgBotones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSaldoTimbres = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAvisos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageArchivo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCatalogos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRepCatalogos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageVentas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgMovimientosVentas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConsultasVentas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepVentas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rCXC = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgMovsCXC = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepCxC = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rInventarios = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgMovimientosInv = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepInventarios = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rCompras = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgMovimientosCompras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rConsultasCompras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepCompras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rCXP = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgMovsCXP = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepCxP = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rBancos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgIngresosEgresos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGenRepBan = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageAyuda = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAyuda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgReportesPresupuestos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPresupuestos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.SVGCol = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsvHerramientas)).BeginInit();
            this.bsvHerramientas.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvPersonalizar)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvUtilerias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVGCol)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.AllowCustomization = true;
            this.RibbonCtrl.ApplicationButtonDropDownControl = this.bsvHerramientas;
            this.RibbonCtrl.ApplicationButtonText = "HERRAMIENTAS";
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.barButtonSalir,
            this.bbSalir,
            this.rbtnAcercaDe,
            this.rbtnCatalogos,
            this.rbtnArticulos,
            this.rbtnClientes,
            this.rbtnProveedores,
            this.rbtnCuentasBancarias,
            this.rbtnInmuebles,
            this.rbtnMonedas,
            this.rbtListasPrecios,
            this.btnTiposGasto,
            this.rbtnPredios,
            this.rbtnGenRepCat,
            this.rbtnVisorGenRepCat,
            this.rbtnMovsVentas,
            this.rbtnCotizaciones,
            this.rbtnRemisiones,
            this.rbtnRemisionFactura,
            this.rbtnFacturas,
            this.rbtnCapturaFacturas,
            this.rbtnTimbrarFacturas,
            this.rbnSolicitaCancelacionFacturas,
            this.rbtnCancelacionesFacturaPendientes,
            this.rbnFacturasGlobales,
            this.rbtnNotasCredito,
            this.rbtnCapturaNotaCredito,
            this.rbtnNotasCreditoPendientes,
            this.rbtnSolicitaCancelaNCre,
            this.rbtnCancelacionPendienteNCre,
            this.rbtnNotasDevolucion,
            this.rbtnCapturaNDev,
            this.rbtnNDevPendientes,
            this.rbtnSolicitaCancelNDev,
            this.rbtnCancelaPendientesNDev,
            this.rbtnConsultasVentas,
            this.rbtnConsultaCotizaciones,
            this.rbtnConsultaVentasCli,
            this.rbtnGenRepVentas,
            this.rbtnVisorRepVentas,
            this.rbntMovsCxC,
            this.rbtnSaldosCXC,
            this.rbtnMovsCXC,
            this.rbtnGenRepCXC,
            this.rbtnVisorRepCXC,
            this.rbtnMovsInventarios,
            this.rbtnEntradasInv,
            this.rbtnSalidasInv,
            this.rbtnGenRepInventarios,
            this.rbtnVisorRepInventarios,
            this.rbtnMovsCompras,
            this.rbtnOrdenesCompra,
            this.rbtnRecepcionCompras,
            this.rbtnDevolucionCompras,
            this.rbtnConsultasCompras,
            this.rbtnConsultaOrdenesCompra,
            this.rbtnConsultaComprasProv,
            this.rbtnGenRepCompras,
            this.rbtnVisorRepCompras,
            this.rbtnMovsCXP,
            this.tbnSaldosCXP,
            this.rbtnOtrosMovsCXP,
            this.rbtnAplicaAnticiposCXP,
            this.rbtnGenRepCxP,
            this.rbtnVisorRepCXP,
            this.rbtnEgresos,
            this.rbtnOtrosEgresos,
            this.rbrtnAnticipoProveedores,
            this.rbtnPagoProveedores,
            this.rbtnIngresos,
            this.rbtnOtrosIngresos,
            this.rbtnAnticipoClientes,
            this.rbtnCobranza,
            this.rbtCapturaAnticipoCli,
            this.rbtnAnticiposPendientes,
            this.rbtnCancelaAnticipos,
            this.rbtnCancelaAnticiposPendientes,
            this.rbtnCapturaCobranza,
            this.rbtnCobPendienteTimbrar,
            this.rbtnCancelaCobranza,
            this.rbtnCobCancelacionPendiente,
            this.rbtnGenRepBan,
            this.rbtnVisorRepBan,
            this.rbtnDescargarRemisiones,
            this.rbtnSaldoTimbres,
            this.btnVisorDocsFac,
            this.btnVisorDocsNCred,
            this.btnVisorDocsNDev,
            this.btnVisorDocsCob,
            this.rbtnAlmacenes,
            this.rbtnTraspasosInv,
            this.rbtnAutotransportes,
            this.rbtnRemolques,
            this.rbtnOperadores,
            this.rbtnTraslado,
            this.rbtnCapturaNTraslado,
            this.rbtnNTrasladoPendientes,
            this.rbtnSolicitaCancelNTraslado,
            this.rbtnCancelaPendientesNTraslado,
            this.btnVisorDocsNTraslado,
            this.rbtnSeguros,
            this.rbtnAvisos,
            this.rbtnUbicaciones});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 108;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio,
            this.rPageArchivo,
            this.rPageVentas,
            this.rCXC,
            this.rInventarios,
            this.rCompras,
            this.rCXP,
            this.rBancos,
            this.rPageAyuda});
            this.RibbonCtrl.QuickToolbarItemLinks.Add(this.bbSalir);
            this.RibbonCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemHyperLinkEdit1});
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(1109, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // bsvHerramientas
            // 
            this.bsvHerramientas.Controls.Add(this.backstageViewClientControl1);
            this.bsvHerramientas.Controls.Add(this.backstageViewClientControl2);
            this.bsvHerramientas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvHerramientas.Items.Add(this.bsvTabPersonalizar);
            this.bsvHerramientas.Items.Add(this.bsvSepHer1);
            this.bsvHerramientas.Items.Add(this.bsvTabUtilerias);
            this.bsvHerramientas.Location = new System.Drawing.Point(0, 158);
            this.bsvHerramientas.Name = "bsvHerramientas";
            this.bsvHerramientas.OwnerControl = this.RibbonCtrl;
            this.bsvHerramientas.SelectedTab = this.bsvTabPersonalizar;
            this.bsvHerramientas.SelectedTabIndex = 0;
            this.bsvHerramientas.Size = new System.Drawing.Size(1109, 342);
            this.bsvHerramientas.TabIndex = 0;
            this.bsvHerramientas.Tag = "1";
            this.bsvHerramientas.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.bsvPersonalizar);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(187, 63);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(921, 278);
            this.backstageViewClientControl1.TabIndex = 1;
            this.backstageViewClientControl1.Tag = "2";
            // 
            // bsvPersonalizar
            // 
            this.bsvPersonalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvPersonalizar.Items.Add(this.bsvBtnEmpresas);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator7);
            this.bsvPersonalizar.Items.Add(this.bsvBtnRoles);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator1);
            this.bsvPersonalizar.Items.Add(this.bsvBtnUsuarios);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator2);
            this.bsvPersonalizar.Items.Add(this.bsvBtnFolios);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator3);
            this.bsvPersonalizar.Items.Add(this.bsvBtnFormatos);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator4);
            this.bsvPersonalizar.Items.Add(this.bsvBtnParametros);
            this.bsvPersonalizar.Location = new System.Drawing.Point(0, 0);
            this.bsvPersonalizar.Name = "bsvPersonalizar";
            this.bsvPersonalizar.Size = new System.Drawing.Size(921, 278);
            this.bsvPersonalizar.TabIndex = 0;
            this.bsvPersonalizar.Tag = "2";
            // 
            // bsvBtnEmpresas
            // 
            this.bsvBtnEmpresas.Caption = "Empresas";
            this.bsvBtnEmpresas.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnEmpresas.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnEmpresas.Name = "bsvBtnEmpresas";
            this.bsvBtnEmpresas.Tag = "20";
            this.bsvBtnEmpresas.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnEmpresas_ItemClick);
            // 
            // backstageViewItemSeparator7
            // 
            this.backstageViewItemSeparator7.Name = "backstageViewItemSeparator7";
            // 
            // bsvBtnRoles
            // 
            this.bsvBtnRoles.Caption = "Roles";
            this.bsvBtnRoles.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnRoles.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnRoles.Name = "bsvBtnRoles";
            this.bsvBtnRoles.Tag = 4;
            this.bsvBtnRoles.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnRoles_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // bsvBtnUsuarios
            // 
            this.bsvBtnUsuarios.Caption = "Usuarios";
            this.bsvBtnUsuarios.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnUsuarios.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnUsuarios.Name = "bsvBtnUsuarios";
            this.bsvBtnUsuarios.Tag = 5;
            this.bsvBtnUsuarios.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnUsuarios_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // bsvBtnFolios
            // 
            this.bsvBtnFolios.Caption = "Folios";
            this.bsvBtnFolios.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFolios.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnFolios.Name = "bsvBtnFolios";
            this.bsvBtnFolios.Tag = 6;
            this.bsvBtnFolios.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnFolios_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // bsvBtnFormatos
            // 
            this.bsvBtnFormatos.Caption = "Formatos";
            this.bsvBtnFormatos.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFormatos.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnFormatos.Name = "bsvBtnFormatos";
            this.bsvBtnFormatos.Tag = 10;
            this.bsvBtnFormatos.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnFormatos_ItemClick);
            // 
            // backstageViewItemSeparator4
            // 
            this.backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // bsvBtnParametros
            // 
            this.bsvBtnParametros.Caption = "Parámetros del sistema";
            this.bsvBtnParametros.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnParametros.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnParametros.Name = "bsvBtnParametros";
            this.bsvBtnParametros.Tag = 7;
            this.bsvBtnParametros.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnParametros_ItemClick);
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.bsvUtilerias);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(187, 62);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(922, 280);
            this.backstageViewClientControl2.TabIndex = 2;
            this.backstageViewClientControl2.Tag = "3";
            // 
            // bsvUtilerias
            // 
            this.bsvUtilerias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvUtilerias.Items.Add(this.bsvBtnEditarTablas);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator5);
            this.bsvUtilerias.Items.Add(this.bsvBtnInterpreteSQL);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator6);
            this.bsvUtilerias.Items.Add(this.bsvBtnConfiguraMenu);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator8);
            this.bsvUtilerias.Items.Add(this.bsvBtnMigraciones);
            this.bsvUtilerias.Location = new System.Drawing.Point(0, 0);
            this.bsvUtilerias.Name = "bsvUtilerias";
            this.bsvUtilerias.Size = new System.Drawing.Size(922, 280);
            this.bsvUtilerias.TabIndex = 1;
            this.bsvUtilerias.Tag = "3";
            this.bsvUtilerias.Text = "Autorización de pagos";
            // 
            // bsvBtnEditarTablas
            // 
            this.bsvBtnEditarTablas.Caption = "Editar tablas";
            this.bsvBtnEditarTablas.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnEditarTablas.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnEditarTablas.Name = "bsvBtnEditarTablas";
            this.bsvBtnEditarTablas.Tag = 8;
            this.bsvBtnEditarTablas.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnEditarTablas_ItemClick);
            // 
            // backstageViewItemSeparator5
            // 
            this.backstageViewItemSeparator5.Name = "backstageViewItemSeparator5";
            // 
            // bsvBtnInterpreteSQL
            // 
            this.bsvBtnInterpreteSQL.Caption = "Interprete SQL";
            this.bsvBtnInterpreteSQL.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnInterpreteSQL.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnInterpreteSQL.Name = "bsvBtnInterpreteSQL";
            this.bsvBtnInterpreteSQL.Tag = 9;
            this.bsvBtnInterpreteSQL.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnInterpreteSQL_ItemClick);
            // 
            // backstageViewItemSeparator6
            // 
            this.backstageViewItemSeparator6.Name = "backstageViewItemSeparator6";
            // 
            // bsvBtnConfiguraMenu
            // 
            this.bsvBtnConfiguraMenu.Caption = "Configurar menú";
            this.bsvBtnConfiguraMenu.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnConfiguraMenu.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnConfiguraMenu.Name = "bsvBtnConfiguraMenu";
            this.bsvBtnConfiguraMenu.Tag = 11;
            this.bsvBtnConfiguraMenu.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnConfiguraMenu_ItemClick);
            // 
            // backstageViewItemSeparator8
            // 
            this.backstageViewItemSeparator8.Name = "backstageViewItemSeparator8";
            // 
            // bsvBtnMigraciones
            // 
            this.bsvBtnMigraciones.Caption = "Migraciones";
            this.bsvBtnMigraciones.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnMigraciones.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnMigraciones.Name = "bsvBtnMigraciones";
            this.bsvBtnMigraciones.Tag = "113";
            this.bsvBtnMigraciones.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnMigraciones_ItemClick);
            // 
            // bsvTabPersonalizar
            // 
            this.bsvTabPersonalizar.Caption = "Personalizar";
            this.bsvTabPersonalizar.ContentControl = this.backstageViewClientControl1;
            this.bsvTabPersonalizar.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvTabPersonalizar.ImageOptions.ItemNormal.SvgImage")));
            this.bsvTabPersonalizar.Name = "bsvTabPersonalizar";
            this.bsvTabPersonalizar.Selected = true;
            this.bsvTabPersonalizar.Tag = 2;
            // 
            // bsvSepHer1
            // 
            this.bsvSepHer1.Name = "bsvSepHer1";
            // 
            // bsvTabUtilerias
            // 
            this.bsvTabUtilerias.Caption = "Utilerias";
            this.bsvTabUtilerias.ContentControl = this.backstageViewClientControl2;
            this.bsvTabUtilerias.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvTabUtilerias.ImageOptions.ItemNormal.SvgImage")));
            this.bsvTabUtilerias.Name = "bsvTabUtilerias";
            this.bsvTabUtilerias.Tag = 3;
            // 
            // barButtonSalir
            // 
            this.barButtonSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonSalir.Id = 1;
            this.barButtonSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonSalir.ImageOptions.SvgImage")));
            this.barButtonSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.barButtonSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonSalir.Name = "barButtonSalir";
            this.barButtonSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalir_ItemClick);
            // 
            // bbSalir
            // 
            this.bbSalir.Caption = "Salir";
            this.bbSalir.Id = 11;
            this.bbSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbSalir.ImageOptions.SvgImage")));
            this.bbSalir.Name = "bbSalir";
            this.bbSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalir_ItemClick);
            // 
            // rbtnAcercaDe
            // 
            this.rbtnAcercaDe.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAcercaDe.Caption = "Acerca de...";
            this.rbtnAcercaDe.Id = 32;
            this.rbtnAcercaDe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAcercaDe.ImageOptions.SvgImage")));
            this.rbtnAcercaDe.Name = "rbtnAcercaDe";
            this.rbtnAcercaDe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAcercaDe_ItemClick);
            // 
            // rbtnCatalogos
            // 
            this.rbtnCatalogos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCatalogos.Caption = "Administración de catálogos";
            this.rbtnCatalogos.Id = 1;
            this.rbtnCatalogos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCatalogos.ImageOptions.SvgImage")));
            this.rbtnCatalogos.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCatalogos.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCatalogos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnArticulos),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnClientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnProveedores, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCuentasBancarias, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAlmacenes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnInmuebles, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnMonedas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtListasPrecios, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTiposGasto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnPredios, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAutotransportes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSeguros, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRemolques, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnOperadores, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnUbicaciones, true)});
            this.rbtnCatalogos.Name = "rbtnCatalogos";
            this.rbtnCatalogos.Tag = "13";
            // 
            // rbtnArticulos
            // 
            this.rbtnArticulos.Caption = "Artículos";
            this.rbtnArticulos.Id = 2;
            this.rbtnArticulos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnArticulos.ImageOptions.SvgImage")));
            this.rbtnArticulos.Name = "rbtnArticulos";
            this.rbtnArticulos.Tag = "14";
            this.rbtnArticulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnArticulos_ItemClick);
            // 
            // rbtnClientes
            // 
            this.rbtnClientes.Caption = "Clientes";
            this.rbtnClientes.Id = 3;
            this.rbtnClientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnClientes.ImageOptions.SvgImage")));
            this.rbtnClientes.Name = "rbtnClientes";
            this.rbtnClientes.Tag = "15";
            this.rbtnClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnClientes_ItemClick);
            // 
            // rbtnProveedores
            // 
            this.rbtnProveedores.Caption = "Proveedores";
            this.rbtnProveedores.Id = 4;
            this.rbtnProveedores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnProveedores.ImageOptions.SvgImage")));
            this.rbtnProveedores.Name = "rbtnProveedores";
            this.rbtnProveedores.Tag = "16";
            this.rbtnProveedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnProveedores_ItemClick);
            // 
            // rbtnCuentasBancarias
            // 
            this.rbtnCuentasBancarias.Caption = "Cuentas bancarias";
            this.rbtnCuentasBancarias.Id = 5;
            this.rbtnCuentasBancarias.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCuentasBancarias.ImageOptions.SvgImage")));
            this.rbtnCuentasBancarias.Name = "rbtnCuentasBancarias";
            this.rbtnCuentasBancarias.Tag = "17";
            this.rbtnCuentasBancarias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCuentasBancarias_ItemClick);
            // 
            // rbtnAlmacenes
            // 
            this.rbtnAlmacenes.Caption = "Almacenes";
            this.rbtnAlmacenes.Id = 88;
            this.rbtnAlmacenes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAlmacenes.ImageOptions.SvgImage")));
            this.rbtnAlmacenes.Name = "rbtnAlmacenes";
            this.rbtnAlmacenes.Tag = "121";
            this.rbtnAlmacenes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAlmacenes_ItemClick);
            // 
            // rbtnInmuebles
            // 
            this.rbtnInmuebles.Caption = "Inmuebles";
            this.rbtnInmuebles.Id = 6;
            this.rbtnInmuebles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnInmuebles.ImageOptions.SvgImage")));
            this.rbtnInmuebles.Name = "rbtnInmuebles";
            this.rbtnInmuebles.Tag = "18";
            this.rbtnInmuebles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnInmuebles_ItemClick);
            // 
            // rbtnMonedas
            // 
            this.rbtnMonedas.Caption = "Monedas";
            this.rbtnMonedas.Id = 7;
            this.rbtnMonedas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMonedas.ImageOptions.SvgImage")));
            this.rbtnMonedas.Name = "rbtnMonedas";
            this.rbtnMonedas.Tag = "19";
            this.rbtnMonedas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMonedas_ItemClick);
            // 
            // rbtListasPrecios
            // 
            this.rbtListasPrecios.Caption = "Listas de precios";
            this.rbtListasPrecios.Id = 8;
            this.rbtListasPrecios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtListasPrecios.ImageOptions.SvgImage")));
            this.rbtListasPrecios.Name = "rbtListasPrecios";
            this.rbtListasPrecios.Tag = "21";
            this.rbtListasPrecios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtListasPrecios_ItemClick);
            // 
            // btnTiposGasto
            // 
            this.btnTiposGasto.Caption = "Tipos de gasto";
            this.btnTiposGasto.Id = 9;
            this.btnTiposGasto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTiposGasto.ImageOptions.SvgImage")));
            this.btnTiposGasto.Name = "btnTiposGasto";
            this.btnTiposGasto.Tag = "53";
            this.btnTiposGasto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTiposGasto_ItemClick);
            // 
            // rbtnPredios
            // 
            this.rbtnPredios.Caption = "Predios";
            this.rbtnPredios.Id = 10;
            this.rbtnPredios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPredios.ImageOptions.SvgImage")));
            this.rbtnPredios.Name = "rbtnPredios";
            this.rbtnPredios.Tag = "112";
            this.rbtnPredios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPredios_ItemClick);
            // 
            // rbtnAutotransportes
            // 
            this.rbtnAutotransportes.Caption = "Autotransportes";
            this.rbtnAutotransportes.Id = 90;
            this.rbtnAutotransportes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAutotransportes.ImageOptions.SvgImage")));
            this.rbtnAutotransportes.Name = "rbtnAutotransportes";
            this.rbtnAutotransportes.Tag = "123";
            this.rbtnAutotransportes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAutotransportes_ItemClick);
            // 
            // rbtnSeguros
            // 
            this.rbtnSeguros.Caption = "Seguros";
            this.rbtnSeguros.Id = 99;
            this.rbtnSeguros.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSeguros.ImageOptions.SvgImage")));
            this.rbtnSeguros.Name = "rbtnSeguros";
            this.rbtnSeguros.Tag = "124";
            this.rbtnSeguros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSeguros_ItemClick);
            // 
            // rbtnRemolques
            // 
            this.rbtnRemolques.Caption = "Remolques";
            this.rbtnRemolques.Id = 91;
            this.rbtnRemolques.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRemolques.ImageOptions.SvgImage")));
            this.rbtnRemolques.Name = "rbtnRemolques";
            this.rbtnRemolques.Tag = "125";
            this.rbtnRemolques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRemolques_ItemClick);
            // 
            // rbtnOperadores
            // 
            this.rbtnOperadores.Caption = "Operadores";
            this.rbtnOperadores.Id = 92;
            this.rbtnOperadores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnOperadores.ImageOptions.SvgImage")));
            this.rbtnOperadores.Name = "rbtnOperadores";
            this.rbtnOperadores.Tag = "126";
            this.rbtnOperadores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnOperadores_ItemClick);
            // 
            // rbtnUbicaciones
            // 
            this.rbtnUbicaciones.Caption = "Ubicaciones";
            this.rbtnUbicaciones.Id = 102;
            this.rbtnUbicaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnUbicaciones.ImageOptions.SvgImage")));
            this.rbtnUbicaciones.Name = "rbtnUbicaciones";
            this.rbtnUbicaciones.Tag = "133";
            this.rbtnUbicaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnUbicaciones_ItemClick);
            // 
            // rbtnGenRepCat
            // 
            this.rbtnGenRepCat.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepCat.Caption = "Generador de reportes";
            this.rbtnGenRepCat.Id = 11;
            this.rbtnGenRepCat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepCat.ImageOptions.SvgImage")));
            this.rbtnGenRepCat.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnGenRepCat.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnGenRepCat.Name = "rbtnGenRepCat";
            this.rbtnGenRepCat.Tag = "26";
            this.rbtnGenRepCat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepCat_ItemClick);
            // 
            // rbtnVisorGenRepCat
            // 
            this.rbtnVisorGenRepCat.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorGenRepCat.Caption = "Visor de reportes";
            this.rbtnVisorGenRepCat.Id = 12;
            this.rbtnVisorGenRepCat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorGenRepCat.ImageOptions.SvgImage")));
            this.rbtnVisorGenRepCat.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnVisorGenRepCat.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnVisorGenRepCat.Name = "rbtnVisorGenRepCat";
            this.rbtnVisorGenRepCat.Tag = "27";
            this.rbtnVisorGenRepCat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorGenRepCat_ItemClick);
            // 
            // rbtnMovsVentas
            // 
            this.rbtnMovsVentas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMovsVentas.Caption = "Movimientos de ventas";
            this.rbtnMovsVentas.Id = 13;
            this.rbtnMovsVentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMovsVentas.ImageOptions.SvgImage")));
            this.rbtnMovsVentas.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMovsVentas.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMovsVentas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCotizaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRemisiones, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnDescargarRemisiones),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRemisionFactura),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnFacturas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbnFacturasGlobales),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnNotasCredito, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnNotasDevolucion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnTraslado, true)});
            this.rbtnMovsVentas.Name = "rbtnMovsVentas";
            this.rbtnMovsVentas.Tag = "83";
            // 
            // rbtnCotizaciones
            // 
            this.rbtnCotizaciones.Caption = "Cotizaciones";
            this.rbtnCotizaciones.Id = 14;
            this.rbtnCotizaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCotizaciones.ImageOptions.SvgImage")));
            this.rbtnCotizaciones.Name = "rbtnCotizaciones";
            this.rbtnCotizaciones.Tag = "84";
            this.rbtnCotizaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCotizaciones_ItemClick);
            // 
            // rbtnRemisiones
            // 
            this.rbtnRemisiones.Caption = "Remisiones";
            this.rbtnRemisiones.Id = 15;
            this.rbtnRemisiones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRemisiones.ImageOptions.SvgImage")));
            this.rbtnRemisiones.Name = "rbtnRemisiones";
            this.rbtnRemisiones.Tag = "85";
            this.rbtnRemisiones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRemisiones_ItemClick);
            // 
            // rbtnDescargarRemisiones
            // 
            this.rbtnDescargarRemisiones.Caption = "Descargar remisiones";
            this.rbtnDescargarRemisiones.Id = 82;
            this.rbtnDescargarRemisiones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnDescargarRemisiones.ImageOptions.SvgImage")));
            this.rbtnDescargarRemisiones.Name = "rbtnDescargarRemisiones";
            this.rbtnDescargarRemisiones.Tag = "116";
            this.rbtnDescargarRemisiones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDescargarRemisiones_ItemClick);
            // 
            // rbtnRemisionFactura
            // 
            this.rbtnRemisionFactura.Caption = "Convertir remisiones en facturas";
            this.rbtnRemisionFactura.Id = 16;
            this.rbtnRemisionFactura.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRemisionFactura.ImageOptions.SvgImage")));
            this.rbtnRemisionFactura.Name = "rbtnRemisionFactura";
            this.rbtnRemisionFactura.Tag = "97";
            this.rbtnRemisionFactura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRemisionFactura_ItemClick);
            // 
            // rbtnFacturas
            // 
            this.rbtnFacturas.Caption = "Facturas";
            this.rbtnFacturas.Id = 17;
            this.rbtnFacturas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnFacturas.ImageOptions.SvgImage")));
            this.rbtnFacturas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCapturaFacturas),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnTimbrarFacturas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbnSolicitaCancelacionFacturas, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelacionesFacturaPendientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisorDocsFac, true)});
            this.rbtnFacturas.Name = "rbtnFacturas";
            this.rbtnFacturas.Tag = "92";
            // 
            // rbtnCapturaFacturas
            // 
            this.rbtnCapturaFacturas.Caption = "Captura de facturas";
            this.rbtnCapturaFacturas.Id = 18;
            this.rbtnCapturaFacturas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCapturaFacturas.ImageOptions.SvgImage")));
            this.rbtnCapturaFacturas.Name = "rbtnCapturaFacturas";
            this.rbtnCapturaFacturas.Tag = "93";
            this.rbtnCapturaFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCapturaFacturas_ItemClick);
            // 
            // rbtnTimbrarFacturas
            // 
            this.rbtnTimbrarFacturas.Caption = "Facturas pendientes de timbrar";
            this.rbtnTimbrarFacturas.Id = 19;
            this.rbtnTimbrarFacturas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnTimbrarFacturas.ImageOptions.SvgImage")));
            this.rbtnTimbrarFacturas.Name = "rbtnTimbrarFacturas";
            this.rbtnTimbrarFacturas.Tag = "94";
            this.rbtnTimbrarFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnTimbrarFacturas_ItemClick);
            // 
            // rbnSolicitaCancelacionFacturas
            // 
            this.rbnSolicitaCancelacionFacturas.Caption = "Solicitud de cancelación de facturas";
            this.rbnSolicitaCancelacionFacturas.Id = 20;
            this.rbnSolicitaCancelacionFacturas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnSolicitaCancelacionFacturas.ImageOptions.SvgImage")));
            this.rbnSolicitaCancelacionFacturas.Name = "rbnSolicitaCancelacionFacturas";
            this.rbnSolicitaCancelacionFacturas.Tag = "95";
            this.rbnSolicitaCancelacionFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbnSolicitaCancelacionFacturas_ItemClick);
            // 
            // rbtnCancelacionesFacturaPendientes
            // 
            this.rbtnCancelacionesFacturaPendientes.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCancelacionesFacturaPendientes.Id = 21;
            this.rbtnCancelacionesFacturaPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelacionesFacturaPendientes.ImageOptions.SvgImage")));
            this.rbtnCancelacionesFacturaPendientes.Name = "rbtnCancelacionesFacturaPendientes";
            this.rbtnCancelacionesFacturaPendientes.Tag = "96";
            this.rbtnCancelacionesFacturaPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelacionesFacturaPendientes_ItemClick);
            // 
            // btnVisorDocsFac
            // 
            this.btnVisorDocsFac.Caption = "Visor de documentos";
            this.btnVisorDocsFac.Id = 84;
            this.btnVisorDocsFac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisorDocsFac.ImageOptions.SvgImage")));
            this.btnVisorDocsFac.Name = "btnVisorDocsFac";
            this.btnVisorDocsFac.Tag = "117";
            this.btnVisorDocsFac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisorDocsFac_ItemClick);
            // 
            // rbnFacturasGlobales
            // 
            this.rbnFacturasGlobales.Caption = "Generación de facturas globales";
            this.rbnFacturasGlobales.Id = 22;
            this.rbnFacturasGlobales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnFacturasGlobales.ImageOptions.SvgImage")));
            this.rbnFacturasGlobales.Name = "rbnFacturasGlobales";
            this.rbnFacturasGlobales.Tag = "98";
            this.rbnFacturasGlobales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbnFacturasGlobales_ItemClick);
            // 
            // rbtnNotasCredito
            // 
            this.rbtnNotasCredito.Caption = "Notas de crédito";
            this.rbtnNotasCredito.Id = 23;
            this.rbtnNotasCredito.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnNotasCredito.ImageOptions.SvgImage")));
            this.rbtnNotasCredito.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCapturaNotaCredito, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnNotasCreditoPendientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSolicitaCancelaNCre, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelacionPendienteNCre, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisorDocsNCred, true)});
            this.rbtnNotasCredito.Name = "rbtnNotasCredito";
            this.rbtnNotasCredito.Tag = "99";
            // 
            // rbtnCapturaNotaCredito
            // 
            this.rbtnCapturaNotaCredito.Caption = "Captura de notas de crédito";
            this.rbtnCapturaNotaCredito.Id = 24;
            this.rbtnCapturaNotaCredito.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCapturaNotaCredito.ImageOptions.SvgImage")));
            this.rbtnCapturaNotaCredito.Name = "rbtnCapturaNotaCredito";
            this.rbtnCapturaNotaCredito.Tag = "100";
            this.rbtnCapturaNotaCredito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCapturaNotaCredito_ItemClick);
            // 
            // rbtnNotasCreditoPendientes
            // 
            this.rbtnNotasCreditoPendientes.Caption = "Notas de crédito pendientes de timbrar";
            this.rbtnNotasCreditoPendientes.Id = 25;
            this.rbtnNotasCreditoPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnNotasCreditoPendientes.ImageOptions.SvgImage")));
            this.rbtnNotasCreditoPendientes.Name = "rbtnNotasCreditoPendientes";
            this.rbtnNotasCreditoPendientes.Tag = "101";
            this.rbtnNotasCreditoPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnNotasCreditoPendientes_ItemClick);
            // 
            // rbtnSolicitaCancelaNCre
            // 
            this.rbtnSolicitaCancelaNCre.Caption = "Solicitud cancelación de notas de crédito";
            this.rbtnSolicitaCancelaNCre.Id = 26;
            this.rbtnSolicitaCancelaNCre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSolicitaCancelaNCre.ImageOptions.SvgImage")));
            this.rbtnSolicitaCancelaNCre.Name = "rbtnSolicitaCancelaNCre";
            this.rbtnSolicitaCancelaNCre.Tag = "102";
            this.rbtnSolicitaCancelaNCre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSolicitaCancelaNCre_ItemClick);
            // 
            // rbtnCancelacionPendienteNCre
            // 
            this.rbtnCancelacionPendienteNCre.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCancelacionPendienteNCre.Id = 27;
            this.rbtnCancelacionPendienteNCre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelacionPendienteNCre.ImageOptions.SvgImage")));
            this.rbtnCancelacionPendienteNCre.Name = "rbtnCancelacionPendienteNCre";
            this.rbtnCancelacionPendienteNCre.Tag = "103";
            this.rbtnCancelacionPendienteNCre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelacionPendienteNCre_ItemClick);
            // 
            // btnVisorDocsNCred
            // 
            this.btnVisorDocsNCred.Caption = "Visor de documentos";
            this.btnVisorDocsNCred.Id = 85;
            this.btnVisorDocsNCred.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisorDocsNCred.ImageOptions.SvgImage")));
            this.btnVisorDocsNCred.Name = "btnVisorDocsNCred";
            this.btnVisorDocsNCred.Tag = "118";
            this.btnVisorDocsNCred.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisorDocsNCred_ItemClick);
            // 
            // rbtnNotasDevolucion
            // 
            this.rbtnNotasDevolucion.Caption = "Notas de devolución";
            this.rbtnNotasDevolucion.Id = 28;
            this.rbtnNotasDevolucion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnNotasDevolucion.ImageOptions.SvgImage")));
            this.rbtnNotasDevolucion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCapturaNDev),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnNDevPendientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSolicitaCancelNDev, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelaPendientesNDev, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisorDocsNDev, true)});
            this.rbtnNotasDevolucion.Name = "rbtnNotasDevolucion";
            this.rbtnNotasDevolucion.Tag = "104";
            // 
            // rbtnCapturaNDev
            // 
            this.rbtnCapturaNDev.Caption = "Captura notas de devolución";
            this.rbtnCapturaNDev.Id = 29;
            this.rbtnCapturaNDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCapturaNDev.ImageOptions.SvgImage")));
            this.rbtnCapturaNDev.Name = "rbtnCapturaNDev";
            this.rbtnCapturaNDev.Tag = "107";
            this.rbtnCapturaNDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCapturaNDev_ItemClick);
            // 
            // rbtnNDevPendientes
            // 
            this.rbtnNDevPendientes.Caption = "Notas de devolución pendientes de timbrar";
            this.rbtnNDevPendientes.Id = 30;
            this.rbtnNDevPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnNDevPendientes.ImageOptions.SvgImage")));
            this.rbtnNDevPendientes.Name = "rbtnNDevPendientes";
            this.rbtnNDevPendientes.Tag = "106";
            this.rbtnNDevPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnNDevPendientes_ItemClick);
            // 
            // rbtnSolicitaCancelNDev
            // 
            this.rbtnSolicitaCancelNDev.Caption = "Solicitud cancelación notas de devolución";
            this.rbtnSolicitaCancelNDev.Id = 31;
            this.rbtnSolicitaCancelNDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSolicitaCancelNDev.ImageOptions.SvgImage")));
            this.rbtnSolicitaCancelNDev.Name = "rbtnSolicitaCancelNDev";
            this.rbtnSolicitaCancelNDev.Tag = "107";
            this.rbtnSolicitaCancelNDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSolicitaCancelNDev_ItemClick);
            // 
            // rbtnCancelaPendientesNDev
            // 
            this.rbtnCancelaPendientesNDev.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCancelaPendientesNDev.Id = 32;
            this.rbtnCancelaPendientesNDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaPendientesNDev.ImageOptions.SvgImage")));
            this.rbtnCancelaPendientesNDev.Name = "rbtnCancelaPendientesNDev";
            this.rbtnCancelaPendientesNDev.Tag = "108";
            this.rbtnCancelaPendientesNDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaPendientesNDev_ItemClick);
            // 
            // btnVisorDocsNDev
            // 
            this.btnVisorDocsNDev.Caption = "Visor de documentos";
            this.btnVisorDocsNDev.Id = 86;
            this.btnVisorDocsNDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisorDocsNDev.ImageOptions.SvgImage")));
            this.btnVisorDocsNDev.Name = "btnVisorDocsNDev";
            this.btnVisorDocsNDev.Tag = "119";
            this.btnVisorDocsNDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisorDocsNDev_ItemClick);
            // 
            // rbtnTraslado
            // 
            this.rbtnTraslado.Caption = "Notas de traslado";
            this.rbtnTraslado.Id = 93;
            this.rbtnTraslado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnTraslado.ImageOptions.SvgImage")));
            this.rbtnTraslado.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCapturaNTraslado),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnNTrasladoPendientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSolicitaCancelNTraslado, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelaPendientesNTraslado, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisorDocsNTraslado, true)});
            this.rbtnTraslado.Name = "rbtnTraslado";
            this.rbtnTraslado.Tag = "127";
            // 
            // rbtnCapturaNTraslado
            // 
            this.rbtnCapturaNTraslado.Caption = "Captura de notas de traslado";
            this.rbtnCapturaNTraslado.Id = 94;
            this.rbtnCapturaNTraslado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCapturaNTraslado.ImageOptions.SvgImage")));
            this.rbtnCapturaNTraslado.Name = "rbtnCapturaNTraslado";
            this.rbtnCapturaNTraslado.Tag = "128";
            this.rbtnCapturaNTraslado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCapturaNTraslado_ItemClick);
            // 
            // rbtnNTrasladoPendientes
            // 
            this.rbtnNTrasladoPendientes.Caption = "Notas traslado pendientes de timbrar";
            this.rbtnNTrasladoPendientes.Id = 95;
            this.rbtnNTrasladoPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnNTrasladoPendientes.ImageOptions.SvgImage")));
            this.rbtnNTrasladoPendientes.Name = "rbtnNTrasladoPendientes";
            this.rbtnNTrasladoPendientes.Tag = "129";
            this.rbtnNTrasladoPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnNTrasladoPendientes_ItemClick);
            // 
            // rbtnSolicitaCancelNTraslado
            // 
            this.rbtnSolicitaCancelNTraslado.Caption = "Solicitud cancelación notas de traslado";
            this.rbtnSolicitaCancelNTraslado.Id = 96;
            this.rbtnSolicitaCancelNTraslado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSolicitaCancelNTraslado.ImageOptions.SvgImage")));
            this.rbtnSolicitaCancelNTraslado.Name = "rbtnSolicitaCancelNTraslado";
            this.rbtnSolicitaCancelNTraslado.Tag = "130";
            this.rbtnSolicitaCancelNTraslado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSolicitaCancelNTraslado_ItemClick);
            // 
            // rbtnCancelaPendientesNTraslado
            // 
            this.rbtnCancelaPendientesNTraslado.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCancelaPendientesNTraslado.Id = 97;
            this.rbtnCancelaPendientesNTraslado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaPendientesNTraslado.ImageOptions.SvgImage")));
            this.rbtnCancelaPendientesNTraslado.Name = "rbtnCancelaPendientesNTraslado";
            this.rbtnCancelaPendientesNTraslado.Tag = "131";
            this.rbtnCancelaPendientesNTraslado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaPendientesNTraslado_ItemClick);
            // 
            // btnVisorDocsNTraslado
            // 
            this.btnVisorDocsNTraslado.Caption = "Visor de documentos";
            this.btnVisorDocsNTraslado.Id = 98;
            this.btnVisorDocsNTraslado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisorDocsNTraslado.ImageOptions.SvgImage")));
            this.btnVisorDocsNTraslado.Name = "btnVisorDocsNTraslado";
            this.btnVisorDocsNTraslado.Tag = "132";
            this.btnVisorDocsNTraslado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisorDocsNTraslado_ItemClick);
            // 
            // rbtnConsultasVentas
            // 
            this.rbtnConsultasVentas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnConsultasVentas.Caption = "Consultas de ventas";
            this.rbtnConsultasVentas.Id = 33;
            this.rbtnConsultasVentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultasVentas.ImageOptions.SvgImage")));
            this.rbtnConsultasVentas.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnConsultasVentas.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnConsultasVentas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnConsultaCotizaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnConsultaVentasCli, true)});
            this.rbtnConsultasVentas.Name = "rbtnConsultasVentas";
            this.rbtnConsultasVentas.Tag = "86";
            // 
            // rbtnConsultaCotizaciones
            // 
            this.rbtnConsultaCotizaciones.Caption = "Cotizaciones";
            this.rbtnConsultaCotizaciones.Id = 34;
            this.rbtnConsultaCotizaciones.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultaCotizaciones.ImageOptions.SvgImage")));
            this.rbtnConsultaCotizaciones.Name = "rbtnConsultaCotizaciones";
            this.rbtnConsultaCotizaciones.Tag = "87";
            this.rbtnConsultaCotizaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConsultaCotizaciones_ItemClick);
            // 
            // rbtnConsultaVentasCli
            // 
            this.rbtnConsultaVentasCli.Caption = "Ventas por cliente";
            this.rbtnConsultaVentasCli.Id = 35;
            this.rbtnConsultaVentasCli.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultaVentasCli.ImageOptions.SvgImage")));
            this.rbtnConsultaVentasCli.Name = "rbtnConsultaVentasCli";
            this.rbtnConsultaVentasCli.Tag = "88";
            this.rbtnConsultaVentasCli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConsultaVentasCli_ItemClick);
            // 
            // rbtnGenRepVentas
            // 
            this.rbtnGenRepVentas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepVentas.Caption = "Generador de reportes";
            this.rbtnGenRepVentas.Id = 36;
            this.rbtnGenRepVentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepVentas.ImageOptions.SvgImage")));
            this.rbtnGenRepVentas.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnGenRepVentas.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnGenRepVentas.Name = "rbtnGenRepVentas";
            this.rbtnGenRepVentas.Tag = "90";
            this.rbtnGenRepVentas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepVentas_ItemClick);
            // 
            // rbtnVisorRepVentas
            // 
            this.rbtnVisorRepVentas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepVentas.Caption = "Visor de reportes";
            this.rbtnVisorRepVentas.Id = 37;
            this.rbtnVisorRepVentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepVentas.ImageOptions.SvgImage")));
            this.rbtnVisorRepVentas.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnVisorRepVentas.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnVisorRepVentas.Name = "rbtnVisorRepVentas";
            this.rbtnVisorRepVentas.Tag = "91";
            this.rbtnVisorRepVentas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepVentas_ItemClick);
            // 
            // rbntMovsCxC
            // 
            this.rbntMovsCxC.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbntMovsCxC.Caption = "Movimientos de cuentas por cobrar";
            this.rbntMovsCxC.Id = 38;
            this.rbntMovsCxC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbntMovsCxC.ImageOptions.SvgImage")));
            this.rbntMovsCxC.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSaldosCXC),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnMovsCXC, true)});
            this.rbntMovsCxC.Name = "rbntMovsCxC";
            this.rbntMovsCxC.Tag = "66";
            // 
            // rbtnSaldosCXC
            // 
            this.rbtnSaldosCXC.Caption = "Saldos iniciales de cuenta por cobrar";
            this.rbtnSaldosCXC.Id = 39;
            this.rbtnSaldosCXC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSaldosCXC.ImageOptions.SvgImage")));
            this.rbtnSaldosCXC.Name = "rbtnSaldosCXC";
            this.rbtnSaldosCXC.Tag = "67";
            this.rbtnSaldosCXC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSaldosCXC_ItemClick);
            // 
            // rbtnMovsCXC
            // 
            this.rbtnMovsCXC.Caption = "Otros movimientos de cuentas por cobrar";
            this.rbtnMovsCXC.Id = 40;
            this.rbtnMovsCXC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMovsCXC.ImageOptions.SvgImage")));
            this.rbtnMovsCXC.Name = "rbtnMovsCXC";
            this.rbtnMovsCXC.Tag = "68";
            this.rbtnMovsCXC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMovsCXC_ItemClick);
            // 
            // rbtnGenRepCXC
            // 
            this.rbtnGenRepCXC.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepCXC.Caption = "Generador de reportes";
            this.rbtnGenRepCXC.Id = 41;
            this.rbtnGenRepCXC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepCXC.ImageOptions.SvgImage")));
            this.rbtnGenRepCXC.Name = "rbtnGenRepCXC";
            this.rbtnGenRepCXC.Tag = "70";
            this.rbtnGenRepCXC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepCXC_ItemClick);
            // 
            // rbtnVisorRepCXC
            // 
            this.rbtnVisorRepCXC.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepCXC.Caption = "Visor de reportes";
            this.rbtnVisorRepCXC.Id = 42;
            this.rbtnVisorRepCXC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepCXC.ImageOptions.SvgImage")));
            this.rbtnVisorRepCXC.Name = "rbtnVisorRepCXC";
            this.rbtnVisorRepCXC.Tag = "71";
            this.rbtnVisorRepCXC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepCXC_ItemClick);
            // 
            // rbtnMovsInventarios
            // 
            this.rbtnMovsInventarios.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMovsInventarios.Caption = "Movimientos de inventarios";
            this.rbtnMovsInventarios.Id = 43;
            this.rbtnMovsInventarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMovsInventarios.ImageOptions.SvgImage")));
            this.rbtnMovsInventarios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnEntradasInv),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnSalidasInv, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnTraspasosInv, true)});
            this.rbtnMovsInventarios.Name = "rbtnMovsInventarios";
            this.rbtnMovsInventarios.Tag = "29";
            // 
            // rbtnEntradasInv
            // 
            this.rbtnEntradasInv.Caption = "Entradas de inventarios";
            this.rbtnEntradasInv.Id = 44;
            this.rbtnEntradasInv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEntradasInv.ImageOptions.SvgImage")));
            this.rbtnEntradasInv.Name = "rbtnEntradasInv";
            this.rbtnEntradasInv.Tag = "30";
            this.rbtnEntradasInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEntradasInv_ItemClick);
            // 
            // rbtnSalidasInv
            // 
            this.rbtnSalidasInv.Caption = "Salidas de inventarios";
            this.rbtnSalidasInv.Id = 45;
            this.rbtnSalidasInv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalidasInv.ImageOptions.SvgImage")));
            this.rbtnSalidasInv.Name = "rbtnSalidasInv";
            this.rbtnSalidasInv.Tag = "38";
            this.rbtnSalidasInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalidasInv_ItemClick);
            // 
            // rbtnTraspasosInv
            // 
            this.rbtnTraspasosInv.Caption = "Traspasos de inventarios";
            this.rbtnTraspasosInv.Id = 89;
            this.rbtnTraspasosInv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnTraspasosInv.ImageOptions.SvgImage")));
            this.rbtnTraspasosInv.Name = "rbtnTraspasosInv";
            this.rbtnTraspasosInv.Tag = "122";
            this.rbtnTraspasosInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnTraspasosInv_ItemClick);
            // 
            // rbtnGenRepInventarios
            // 
            this.rbtnGenRepInventarios.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepInventarios.Caption = "Generador de reportes";
            this.rbtnGenRepInventarios.Id = 46;
            this.rbtnGenRepInventarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepInventarios.ImageOptions.SvgImage")));
            this.rbtnGenRepInventarios.Name = "rbtnGenRepInventarios";
            this.rbtnGenRepInventarios.Tag = "32";
            this.rbtnGenRepInventarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepInventarios_ItemClick);
            // 
            // rbtnVisorRepInventarios
            // 
            this.rbtnVisorRepInventarios.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepInventarios.Caption = "Visor de reportes";
            this.rbtnVisorRepInventarios.Id = 47;
            this.rbtnVisorRepInventarios.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepInventarios.ImageOptions.SvgImage")));
            this.rbtnVisorRepInventarios.Name = "rbtnVisorRepInventarios";
            this.rbtnVisorRepInventarios.Tag = "33";
            this.rbtnVisorRepInventarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepInventarios_ItemClick);
            // 
            // rbtnMovsCompras
            // 
            this.rbtnMovsCompras.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMovsCompras.Caption = "Movimientos de compras";
            this.rbtnMovsCompras.Id = 48;
            this.rbtnMovsCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMovsCompras.ImageOptions.SvgImage")));
            this.rbtnMovsCompras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnOrdenesCompra),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRecepcionCompras, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnDevolucionCompras, true)});
            this.rbtnMovsCompras.Name = "rbtnMovsCompras";
            this.rbtnMovsCompras.Tag = "35";
            // 
            // rbtnOrdenesCompra
            // 
            this.rbtnOrdenesCompra.Caption = "Ordenes de compra";
            this.rbtnOrdenesCompra.Id = 49;
            this.rbtnOrdenesCompra.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnOrdenesCompra.ImageOptions.SvgImage")));
            this.rbtnOrdenesCompra.Name = "rbtnOrdenesCompra";
            this.rbtnOrdenesCompra.Tag = "36";
            this.rbtnOrdenesCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnOrdenesCompra_ItemClick);
            // 
            // rbtnRecepcionCompras
            // 
            this.rbtnRecepcionCompras.Caption = "Recepción de compras";
            this.rbtnRecepcionCompras.Id = 50;
            this.rbtnRecepcionCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRecepcionCompras.ImageOptions.SvgImage")));
            this.rbtnRecepcionCompras.Name = "rbtnRecepcionCompras";
            this.rbtnRecepcionCompras.Tag = "37";
            this.rbtnRecepcionCompras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRecepcionCompras_ItemClick);
            // 
            // rbtnDevolucionCompras
            // 
            this.rbtnDevolucionCompras.Caption = "Devolución de compras";
            this.rbtnDevolucionCompras.Id = 51;
            this.rbtnDevolucionCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnDevolucionCompras.ImageOptions.SvgImage")));
            this.rbtnDevolucionCompras.Name = "rbtnDevolucionCompras";
            this.rbtnDevolucionCompras.Tag = "39";
            this.rbtnDevolucionCompras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDevolucionCompras_ItemClick);
            // 
            // rbtnConsultasCompras
            // 
            this.rbtnConsultasCompras.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnConsultasCompras.Caption = "Consultas de compras";
            this.rbtnConsultasCompras.Id = 52;
            this.rbtnConsultasCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultasCompras.ImageOptions.SvgImage")));
            this.rbtnConsultasCompras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnConsultaOrdenesCompra),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnConsultaComprasProv, true)});
            this.rbtnConsultasCompras.Name = "rbtnConsultasCompras";
            this.rbtnConsultasCompras.Tag = "43";
            // 
            // rbtnConsultaOrdenesCompra
            // 
            this.rbtnConsultaOrdenesCompra.Caption = "Ordenes de compra";
            this.rbtnConsultaOrdenesCompra.Id = 53;
            this.rbtnConsultaOrdenesCompra.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultaOrdenesCompra.ImageOptions.SvgImage")));
            this.rbtnConsultaOrdenesCompra.Name = "rbtnConsultaOrdenesCompra";
            this.rbtnConsultaOrdenesCompra.Tag = "44";
            this.rbtnConsultaOrdenesCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConsultaOrdenesCompra_ItemClick);
            // 
            // rbtnConsultaComprasProv
            // 
            this.rbtnConsultaComprasProv.Caption = "Compras por proveedor";
            this.rbtnConsultaComprasProv.Id = 54;
            this.rbtnConsultaComprasProv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnConsultaComprasProv.ImageOptions.SvgImage")));
            this.rbtnConsultaComprasProv.Name = "rbtnConsultaComprasProv";
            this.rbtnConsultaComprasProv.Tag = "49";
            this.rbtnConsultaComprasProv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnConsultaComprasProv_ItemClick);
            // 
            // rbtnGenRepCompras
            // 
            this.rbtnGenRepCompras.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepCompras.Caption = "Generador de reportes";
            this.rbtnGenRepCompras.Id = 55;
            this.rbtnGenRepCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepCompras.ImageOptions.SvgImage")));
            this.rbtnGenRepCompras.Name = "rbtnGenRepCompras";
            this.rbtnGenRepCompras.Tag = "41";
            this.rbtnGenRepCompras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepCompras_ItemClick);
            // 
            // rbtnVisorRepCompras
            // 
            this.rbtnVisorRepCompras.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepCompras.Caption = "Visor de reportes";
            this.rbtnVisorRepCompras.Id = 56;
            this.rbtnVisorRepCompras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepCompras.ImageOptions.SvgImage")));
            this.rbtnVisorRepCompras.Name = "rbtnVisorRepCompras";
            this.rbtnVisorRepCompras.Tag = "42";
            this.rbtnVisorRepCompras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepCompras_ItemClick);
            // 
            // rbtnMovsCXP
            // 
            this.rbtnMovsCXP.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMovsCXP.Caption = "Movimientos de cuenta por pagar";
            this.rbtnMovsCXP.Id = 57;
            this.rbtnMovsCXP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMovsCXP.ImageOptions.SvgImage")));
            this.rbtnMovsCXP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbnSaldosCXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnOtrosMovsCXP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAplicaAnticiposCXP, true)});
            this.rbtnMovsCXP.Name = "rbtnMovsCXP";
            this.rbtnMovsCXP.Tag = "50";
            // 
            // tbnSaldosCXP
            // 
            this.tbnSaldosCXP.Caption = "Saldos iniciales de cuentas por pagar";
            this.tbnSaldosCXP.Id = 58;
            this.tbnSaldosCXP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tbnSaldosCXP.ImageOptions.SvgImage")));
            this.tbnSaldosCXP.Name = "tbnSaldosCXP";
            this.tbnSaldosCXP.Tag = "51";
            this.tbnSaldosCXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbnSaldosCXP_ItemClick);
            // 
            // rbtnOtrosMovsCXP
            // 
            this.rbtnOtrosMovsCXP.Caption = "Otros movimientos de cuenta por pagar";
            this.rbtnOtrosMovsCXP.Id = 59;
            this.rbtnOtrosMovsCXP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnOtrosMovsCXP.ImageOptions.SvgImage")));
            this.rbtnOtrosMovsCXP.Name = "rbtnOtrosMovsCXP";
            this.rbtnOtrosMovsCXP.Tag = "52";
            this.rbtnOtrosMovsCXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnOtrosMovsCXP_ItemClick);
            // 
            // rbtnAplicaAnticiposCXP
            // 
            this.rbtnAplicaAnticiposCXP.Caption = "Aplicación de anticipos a proveedores";
            this.rbtnAplicaAnticiposCXP.Id = 60;
            this.rbtnAplicaAnticiposCXP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAplicaAnticiposCXP.ImageOptions.SvgImage")));
            this.rbtnAplicaAnticiposCXP.Name = "rbtnAplicaAnticiposCXP";
            this.rbtnAplicaAnticiposCXP.Tag = "63";
            this.rbtnAplicaAnticiposCXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAplicaAnticiposCXP_ItemClick);
            // 
            // rbtnGenRepCxP
            // 
            this.rbtnGenRepCxP.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepCxP.Caption = "Generador de reportes";
            this.rbtnGenRepCxP.Id = 61;
            this.rbtnGenRepCxP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepCxP.ImageOptions.SvgImage")));
            this.rbtnGenRepCxP.Name = "rbtnGenRepCxP";
            this.rbtnGenRepCxP.Tag = "47";
            this.rbtnGenRepCxP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepCxP_ItemClick);
            // 
            // rbtnVisorRepCXP
            // 
            this.rbtnVisorRepCXP.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepCXP.Caption = "Visor de reportes";
            this.rbtnVisorRepCXP.Id = 62;
            this.rbtnVisorRepCXP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepCXP.ImageOptions.SvgImage")));
            this.rbtnVisorRepCXP.Name = "rbtnVisorRepCXP";
            this.rbtnVisorRepCXP.Tag = "48";
            this.rbtnVisorRepCXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepCXP_ItemClick);
            // 
            // rbtnEgresos
            // 
            this.rbtnEgresos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnEgresos.Caption = "Egresos";
            this.rbtnEgresos.Id = 63;
            this.rbtnEgresos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEgresos.ImageOptions.SvgImage")));
            this.rbtnEgresos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnOtrosEgresos),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbrtnAnticipoProveedores, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnPagoProveedores, true)});
            this.rbtnEgresos.Name = "rbtnEgresos";
            this.rbtnEgresos.Tag = "59";
            // 
            // rbtnOtrosEgresos
            // 
            this.rbtnOtrosEgresos.Caption = "Otros egresos";
            this.rbtnOtrosEgresos.Id = 64;
            this.rbtnOtrosEgresos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnOtrosEgresos.ImageOptions.SvgImage")));
            this.rbtnOtrosEgresos.Name = "rbtnOtrosEgresos";
            this.rbtnOtrosEgresos.Tag = "60";
            this.rbtnOtrosEgresos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnOtrosEgresos_ItemClick);
            // 
            // rbrtnAnticipoProveedores
            // 
            this.rbrtnAnticipoProveedores.Caption = "Anticipos a proveedores";
            this.rbrtnAnticipoProveedores.Id = 65;
            this.rbrtnAnticipoProveedores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbrtnAnticipoProveedores.ImageOptions.SvgImage")));
            this.rbrtnAnticipoProveedores.Name = "rbrtnAnticipoProveedores";
            this.rbrtnAnticipoProveedores.Tag = "61";
            this.rbrtnAnticipoProveedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbrtnAnticipoProveedores_ItemClick);
            // 
            // rbtnPagoProveedores
            // 
            this.rbtnPagoProveedores.Caption = "Pago a proveedores";
            this.rbtnPagoProveedores.Id = 66;
            this.rbtnPagoProveedores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPagoProveedores.ImageOptions.SvgImage")));
            this.rbtnPagoProveedores.Name = "rbtnPagoProveedores";
            this.rbtnPagoProveedores.Tag = "62";
            this.rbtnPagoProveedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPagoProveedores_ItemClick);
            // 
            // rbtnIngresos
            // 
            this.rbtnIngresos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnIngresos.Caption = "Ingresos";
            this.rbtnIngresos.Id = 67;
            this.rbtnIngresos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnIngresos.ImageOptions.SvgImage")));
            this.rbtnIngresos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnOtrosIngresos),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAnticipoClientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCobranza, true)});
            this.rbtnIngresos.Name = "rbtnIngresos";
            this.rbtnIngresos.Tag = "58";
            // 
            // rbtnOtrosIngresos
            // 
            this.rbtnOtrosIngresos.Caption = "Otros ingresos";
            this.rbtnOtrosIngresos.Id = 68;
            this.rbtnOtrosIngresos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnOtrosIngresos.ImageOptions.SvgImage")));
            this.rbtnOtrosIngresos.Name = "rbtnOtrosIngresos";
            this.rbtnOtrosIngresos.Tag = "64";
            this.rbtnOtrosIngresos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnOtrosIngresos_ItemClick);
            // 
            // rbtnAnticipoClientes
            // 
            this.rbtnAnticipoClientes.Caption = "Anticipos de clientes";
            this.rbtnAnticipoClientes.Id = 70;
            this.rbtnAnticipoClientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAnticipoClientes.ImageOptions.SvgImage")));
            this.rbtnAnticipoClientes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtCapturaAnticipoCli),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAnticiposPendientes, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelaAnticipos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelaAnticiposPendientes, true)});
            this.rbtnAnticipoClientes.Name = "rbtnAnticipoClientes";
            this.rbtnAnticipoClientes.Tag = "72";
            // 
            // rbtCapturaAnticipoCli
            // 
            this.rbtCapturaAnticipoCli.Caption = "Captura de anticipos de clientes";
            this.rbtCapturaAnticipoCli.Id = 72;
            this.rbtCapturaAnticipoCli.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtCapturaAnticipoCli.ImageOptions.SvgImage")));
            this.rbtCapturaAnticipoCli.Name = "rbtCapturaAnticipoCli";
            this.rbtCapturaAnticipoCli.Tag = "73";
            this.rbtCapturaAnticipoCli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtCapturaAnticipoCli_ItemClick);
            // 
            // rbtnAnticiposPendientes
            // 
            this.rbtnAnticiposPendientes.Caption = "Anticipos pendientes de timbrar";
            this.rbtnAnticiposPendientes.Id = 73;
            this.rbtnAnticiposPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAnticiposPendientes.ImageOptions.SvgImage")));
            this.rbtnAnticiposPendientes.Name = "rbtnAnticiposPendientes";
            this.rbtnAnticiposPendientes.Tag = "74";
            this.rbtnAnticiposPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAnticiposPendientes_ItemClick);
            // 
            // rbtnCancelaAnticipos
            // 
            this.rbtnCancelaAnticipos.Caption = "Solicitud de cancelación de anticipos de clientes";
            this.rbtnCancelaAnticipos.Id = 74;
            this.rbtnCancelaAnticipos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaAnticipos.ImageOptions.SvgImage")));
            this.rbtnCancelaAnticipos.Name = "rbtnCancelaAnticipos";
            this.rbtnCancelaAnticipos.Tag = "75";
            this.rbtnCancelaAnticipos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaAnticipos_ItemClick);
            // 
            // rbtnCancelaAnticiposPendientes
            // 
            this.rbtnCancelaAnticiposPendientes.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCancelaAnticiposPendientes.Id = 75;
            this.rbtnCancelaAnticiposPendientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaAnticiposPendientes.ImageOptions.SvgImage")));
            this.rbtnCancelaAnticiposPendientes.Name = "rbtnCancelaAnticiposPendientes";
            this.rbtnCancelaAnticiposPendientes.Tag = "76";
            this.rbtnCancelaAnticiposPendientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaAnticiposPendientes_ItemClick);
            // 
            // rbtnCobranza
            // 
            this.rbtnCobranza.Caption = "Ingresos por cobranza";
            this.rbtnCobranza.Id = 71;
            this.rbtnCobranza.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCobranza.ImageOptions.SvgImage")));
            this.rbtnCobranza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCapturaCobranza),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCobPendienteTimbrar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCancelaCobranza, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCobCancelacionPendiente, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisorDocsCob, true)});
            this.rbtnCobranza.Name = "rbtnCobranza";
            this.rbtnCobranza.Tag = "77";
            // 
            // rbtnCapturaCobranza
            // 
            this.rbtnCapturaCobranza.Caption = "Captura de cobranza";
            this.rbtnCapturaCobranza.Id = 76;
            this.rbtnCapturaCobranza.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCapturaCobranza.ImageOptions.SvgImage")));
            this.rbtnCapturaCobranza.Name = "rbtnCapturaCobranza";
            this.rbtnCapturaCobranza.Tag = "78";
            this.rbtnCapturaCobranza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCapturaCobranza_ItemClick);
            // 
            // rbtnCobPendienteTimbrar
            // 
            this.rbtnCobPendienteTimbrar.Caption = "Cobranza pendiente de timbrar";
            this.rbtnCobPendienteTimbrar.Id = 77;
            this.rbtnCobPendienteTimbrar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCobPendienteTimbrar.ImageOptions.SvgImage")));
            this.rbtnCobPendienteTimbrar.Name = "rbtnCobPendienteTimbrar";
            this.rbtnCobPendienteTimbrar.Tag = "79";
            this.rbtnCobPendienteTimbrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCobPendienteTimbrar_ItemClick);
            // 
            // rbtnCancelaCobranza
            // 
            this.rbtnCancelaCobranza.Caption = "Solicitudes de cancelación de cobranza";
            this.rbtnCancelaCobranza.Id = 78;
            this.rbtnCancelaCobranza.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaCobranza.ImageOptions.SvgImage")));
            this.rbtnCancelaCobranza.Name = "rbtnCancelaCobranza";
            this.rbtnCancelaCobranza.Tag = "80";
            this.rbtnCancelaCobranza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaCobranza_ItemClick);
            // 
            // rbtnCobCancelacionPendiente
            // 
            this.rbtnCobCancelacionPendiente.Caption = "Cancelaciones pendientes de confirmar";
            this.rbtnCobCancelacionPendiente.Id = 79;
            this.rbtnCobCancelacionPendiente.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCobCancelacionPendiente.ImageOptions.SvgImage")));
            this.rbtnCobCancelacionPendiente.Name = "rbtnCobCancelacionPendiente";
            this.rbtnCobCancelacionPendiente.Tag = "81";
            this.rbtnCobCancelacionPendiente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCobCancelacionPendiente_ItemClick);
            // 
            // btnVisorDocsCob
            // 
            this.btnVisorDocsCob.Caption = "Visor de documentos";
            this.btnVisorDocsCob.Id = 87;
            this.btnVisorDocsCob.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisorDocsCob.ImageOptions.SvgImage")));
            this.btnVisorDocsCob.Name = "btnVisorDocsCob";
            this.btnVisorDocsCob.Tag = "120";
            this.btnVisorDocsCob.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisorDocsCob_ItemClick);
            // 
            // rbtnGenRepBan
            // 
            this.rbtnGenRepBan.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnGenRepBan.Caption = "Generador de reportes";
            this.rbtnGenRepBan.Id = 80;
            this.rbtnGenRepBan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenRepBan.ImageOptions.SvgImage")));
            this.rbtnGenRepBan.Name = "rbtnGenRepBan";
            this.rbtnGenRepBan.Tag = "110";
            this.rbtnGenRepBan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenRepBan_ItemClick);
            // 
            // rbtnVisorRepBan
            // 
            this.rbtnVisorRepBan.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnVisorRepBan.Caption = "Visor de reportes";
            this.rbtnVisorRepBan.Id = 81;
            this.rbtnVisorRepBan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorRepBan.ImageOptions.SvgImage")));
            this.rbtnVisorRepBan.Name = "rbtnVisorRepBan";
            this.rbtnVisorRepBan.Tag = "111";
            this.rbtnVisorRepBan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorRepBan_ItemClick);
            // 
            // rbtnSaldoTimbres
            // 
            this.rbtnSaldoTimbres.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSaldoTimbres.Id = 83;
            this.rbtnSaldoTimbres.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSaldoTimbres.ImageOptions.SvgImage")));
            this.rbtnSaldoTimbres.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSaldoTimbres.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSaldoTimbres.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.rbtnSaldoTimbres.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rbtnSaldoTimbres.Name = "rbtnSaldoTimbres";
            this.rbtnSaldoTimbres.Tag = "0";
            this.rbtnSaldoTimbres.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSaldoTimbres_ItemClick);
            // 
            // rbtnAvisos
            // 
            this.rbtnAvisos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAvisos.Id = 101;
            this.rbtnAvisos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAvisos.ImageOptions.SvgImage")));
            this.rbtnAvisos.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAvisos.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAvisos.Name = "rbtnAvisos";
            this.rbtnAvisos.Tag = "0";
            this.rbtnAvisos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAvisos_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgBotones,
            this.rpgSaldoTimbres,
            this.rpgAvisos,
            this.rpgSalir});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "INICIO";
            // 
            // rpgBotones
            // 
            this.rpgBotones.AllowTextClipping = false;
            this.rpgBotones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.rpgBotones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgBotones.Name = "rpgBotones";
            this.rpgBotones.Text = "Comandos personales";
            this.rpgBotones.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgMio_CaptionButtonClick);
            // 
            // rpgSaldoTimbres
            // 
            this.rpgSaldoTimbres.AllowTextClipping = false;
            this.rpgSaldoTimbres.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgSaldoTimbres.ItemLinks.Add(this.rbtnSaldoTimbres);
            this.rpgSaldoTimbres.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgSaldoTimbres.Name = "rpgSaldoTimbres";
            this.rpgSaldoTimbres.Text = "Saldo de timbres";
            // 
            // rpgAvisos
            // 
            this.rpgAvisos.AllowTextClipping = false;
            this.rpgAvisos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAvisos.ItemLinks.Add(this.rbtnAvisos);
            this.rpgAvisos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAvisos.Name = "rpgAvisos";
            this.rpgAvisos.Text = "Avisos";
            // 
            // rpgSalir
            // 
            this.rpgSalir.AllowTextClipping = false;
            this.rpgSalir.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgSalir.ItemLinks.Add(this.barButtonSalir);
            this.rpgSalir.Name = "rpgSalir";
            this.rpgSalir.Text = "Salir del sistema";
            // 
            // rPageArchivo
            // 
            this.rPageArchivo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCatalogos,
            this.rpgRepCatalogos});
            this.rPageArchivo.Name = "rPageArchivo";
            this.rPageArchivo.Tag = 12;
            this.rPageArchivo.Text = "ARCHIVO";
            // 
            // rpgCatalogos
            // 
            this.rpgCatalogos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgCatalogos.ItemLinks.Add(this.rbtnCatalogos, true);
            this.rpgCatalogos.Name = "rpgCatalogos";
            this.rpgCatalogos.Tag = 13;
            this.rpgCatalogos.Text = "Catálogos";
            // 
            // rpgRepCatalogos
            // 
            this.rpgRepCatalogos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgRepCatalogos.ItemLinks.Add(this.rbtnGenRepCat);
            this.rpgRepCatalogos.ItemLinks.Add(this.rbtnVisorGenRepCat, true);
            this.rpgRepCatalogos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgRepCatalogos.Name = "rpgRepCatalogos";
            this.rpgRepCatalogos.Tag = "25";
            this.rpgRepCatalogos.Text = "Reportes";
            // 
            // rPageVentas
            // 
            this.rPageVentas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovimientosVentas,
            this.rpgConsultasVentas,
            this.rpgGenRepVentas});
            this.rPageVentas.Name = "rPageVentas";
            this.rPageVentas.Tag = "82";
            this.rPageVentas.Text = "VENTAS";
            // 
            // rpgMovimientosVentas
            // 
            this.rpgMovimientosVentas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovimientosVentas.ItemLinks.Add(this.rbtnMovsVentas);
            this.rpgMovimientosVentas.Name = "rpgMovimientosVentas";
            this.rpgMovimientosVentas.Tag = "83";
            this.rpgMovimientosVentas.Text = "Movimientos";
            // 
            // rpgConsultasVentas
            // 
            this.rpgConsultasVentas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgConsultasVentas.ItemLinks.Add(this.rbtnConsultasVentas);
            this.rpgConsultasVentas.Name = "rpgConsultasVentas";
            this.rpgConsultasVentas.Tag = "86";
            this.rpgConsultasVentas.Text = "Consultas";
            // 
            // rpgGenRepVentas
            // 
            this.rpgGenRepVentas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepVentas.ItemLinks.Add(this.rbtnGenRepVentas);
            this.rpgGenRepVentas.ItemLinks.Add(this.rbtnVisorRepVentas, true);
            this.rpgGenRepVentas.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepVentas.Name = "rpgGenRepVentas";
            this.rpgGenRepVentas.Tag = "89";
            this.rpgGenRepVentas.Text = "Reportes";
            // 
            // rCXC
            // 
            this.rCXC.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovsCXC,
            this.rpgGenRepCxC});
            this.rCXC.Name = "rCXC";
            this.rCXC.Tag = "65";
            this.rCXC.Text = "CTAS X COBRAR";
            // 
            // rpgMovsCXC
            // 
            this.rpgMovsCXC.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovsCXC.ItemLinks.Add(this.rbntMovsCxC);
            this.rpgMovsCXC.Name = "rpgMovsCXC";
            this.rpgMovsCXC.Tag = "66";
            this.rpgMovsCXC.Text = "Movimientos";
            // 
            // rpgGenRepCxC
            // 
            this.rpgGenRepCxC.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepCxC.ItemLinks.Add(this.rbtnGenRepCXC);
            this.rpgGenRepCxC.ItemLinks.Add(this.rbtnVisorRepCXC, true);
            this.rpgGenRepCxC.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepCxC.Name = "rpgGenRepCxC";
            this.rpgGenRepCxC.Tag = "69";
            this.rpgGenRepCxC.Text = "Reportes";
            // 
            // rInventarios
            // 
            this.rInventarios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovimientosInv,
            this.rpgGenRepInventarios});
            this.rInventarios.Name = "rInventarios";
            this.rInventarios.Tag = "28";
            this.rInventarios.Text = "INVENTARIOS";
            // 
            // rpgMovimientosInv
            // 
            this.rpgMovimientosInv.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovimientosInv.ItemLinks.Add(this.rbtnMovsInventarios);
            this.rpgMovimientosInv.Name = "rpgMovimientosInv";
            this.rpgMovimientosInv.Tag = "29";
            this.rpgMovimientosInv.Text = "Movimientos";
            // 
            // rpgGenRepInventarios
            // 
            this.rpgGenRepInventarios.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepInventarios.ItemLinks.Add(this.rbtnGenRepInventarios);
            this.rpgGenRepInventarios.ItemLinks.Add(this.rbtnVisorRepInventarios, true);
            this.rpgGenRepInventarios.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepInventarios.Name = "rpgGenRepInventarios";
            this.rpgGenRepInventarios.Tag = "31";
            this.rpgGenRepInventarios.Text = "Reportes";
            // 
            // rCompras
            // 
            this.rCompras.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovimientosCompras,
            this.rConsultasCompras,
            this.rpgGenRepCompras});
            this.rCompras.Name = "rCompras";
            this.rCompras.Tag = "34";
            this.rCompras.Text = "COMPRAS";
            // 
            // rpgMovimientosCompras
            // 
            this.rpgMovimientosCompras.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovimientosCompras.ItemLinks.Add(this.rbtnMovsCompras);
            this.rpgMovimientosCompras.Name = "rpgMovimientosCompras";
            this.rpgMovimientosCompras.Tag = "35";
            this.rpgMovimientosCompras.Text = "Movimientos";
            // 
            // rConsultasCompras
            // 
            this.rConsultasCompras.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rConsultasCompras.ItemLinks.Add(this.rbtnConsultasCompras);
            this.rConsultasCompras.Name = "rConsultasCompras";
            this.rConsultasCompras.Tag = "43";
            this.rConsultasCompras.Text = "Consultas";
            // 
            // rpgGenRepCompras
            // 
            this.rpgGenRepCompras.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepCompras.ItemLinks.Add(this.rbtnGenRepCompras);
            this.rpgGenRepCompras.ItemLinks.Add(this.rbtnVisorRepCompras, true);
            this.rpgGenRepCompras.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepCompras.Name = "rpgGenRepCompras";
            this.rpgGenRepCompras.Tag = "40";
            this.rpgGenRepCompras.Text = "Reportes";
            // 
            // rCXP
            // 
            this.rCXP.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovsCXP,
            this.rpgGenRepCxP});
            this.rCXP.Name = "rCXP";
            this.rCXP.Tag = "45";
            this.rCXP.Text = "CTAS X PAGAR";
            // 
            // rpgMovsCXP
            // 
            this.rpgMovsCXP.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgMovsCXP.ItemLinks.Add(this.rbtnMovsCXP);
            this.rpgMovsCXP.Name = "rpgMovsCXP";
            this.rpgMovsCXP.Tag = "50";
            this.rpgMovsCXP.Text = "Movimientos";
            // 
            // rpgGenRepCxP
            // 
            this.rpgGenRepCxP.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepCxP.ItemLinks.Add(this.rbtnGenRepCxP);
            this.rpgGenRepCxP.ItemLinks.Add(this.rbtnVisorRepCXP, true);
            this.rpgGenRepCxP.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepCxP.Name = "rpgGenRepCxP";
            this.rpgGenRepCxP.Tag = "46";
            this.rpgGenRepCxP.Text = "Reportes";
            // 
            // rBancos
            // 
            this.rBancos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgIngresosEgresos,
            this.rpgGenRepBan});
            this.rBancos.Name = "rBancos";
            this.rBancos.Tag = "54";
            this.rBancos.Text = "BANCOS";
            // 
            // rpgIngresosEgresos
            // 
            this.rpgIngresosEgresos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgIngresosEgresos.ItemLinks.Add(this.rbtnEgresos);
            this.rpgIngresosEgresos.ItemLinks.Add(this.rbtnIngresos, true);
            this.rpgIngresosEgresos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgIngresosEgresos.Name = "rpgIngresosEgresos";
            this.rpgIngresosEgresos.Tag = "55";
            this.rpgIngresosEgresos.Text = "Movimientos";
            // 
            // rpgGenRepBan
            // 
            this.rpgGenRepBan.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgGenRepBan.ItemLinks.Add(this.rbtnGenRepBan);
            this.rpgGenRepBan.ItemLinks.Add(this.rbtnVisorRepBan, true);
            this.rpgGenRepBan.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgGenRepBan.Name = "rpgGenRepBan";
            this.rpgGenRepBan.Tag = "109";
            this.rpgGenRepBan.Text = "Reportes";
            // 
            // rPageAyuda
            // 
            this.rPageAyuda.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAyuda});
            this.rPageAyuda.Name = "rPageAyuda";
            this.rPageAyuda.Text = "AYUDA";
            // 
            // rpgAyuda
            // 
            this.rpgAyuda.AllowTextClipping = false;
            this.rpgAyuda.ItemLinks.Add(this.rbtnAcercaDe);
            this.rpgAyuda.Name = "rpgAyuda";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 500);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1109, 24);
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // rpgReportesPresupuestos
            // 
            this.rpgReportesPresupuestos.AllowTextClipping = false;
            this.rpgReportesPresupuestos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgReportesPresupuestos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgReportesPresupuestos.Name = "rpgReportesPresupuestos";
            this.rpgReportesPresupuestos.Tag = 40;
            this.rpgReportesPresupuestos.Text = "Reportes";
            // 
            // rpgPresupuestos
            // 
            this.rpgPresupuestos.AllowTextClipping = false;
            this.rpgPresupuestos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgPresupuestos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgPresupuestos.Name = "rpgPresupuestos";
            this.rpgPresupuestos.Tag = 29;
            this.rpgPresupuestos.Text = "Movimientos de presupuestos";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 158);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1109, 342);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // SVGCol
            // 
            this.SVGCol.Add("Artículos", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Artículos"))));
            this.SVGCol.Add("Clientes", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Clientes"))));
            this.SVGCol.Add("Proveedores", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Proveedores"))));
            this.SVGCol.Add("Cuentas bancarias", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Cuentas bancarias"))));
            this.SVGCol.Add("Cotizaciones", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Cotizaciones"))));
            this.SVGCol.Add("Remisiones", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Remisiones"))));
            this.SVGCol.Add("Facturas", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Facturas"))));
            this.SVGCol.Add("Notas crédito", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Notas crédito"))));
            this.SVGCol.Add("Notas devolución", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Notas devolución"))));
            this.SVGCol.Add("Notas traslado", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Notas traslado"))));
            this.SVGCol.Add("Entradas Inv", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Entradas Inv"))));
            this.SVGCol.Add("Salidas Inv", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Salidas Inv"))));
            this.SVGCol.Add("Ordenes compra", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Ordenes compra"))));
            this.SVGCol.Add("Recepciones compra", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Recepciones compra"))));
            this.SVGCol.Add("Otros egresos", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Otros egresos"))));
            this.SVGCol.Add("Pago proveedores", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Pago proveedores"))));
            this.SVGCol.Add("Otros ingresos", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Otros ingresos"))));
            this.SVGCol.Add("Cobranza", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVGCol.Cobranza"))));
            // 
            // Principal
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 524);
            this.Controls.Add(this.bsvHerramientas);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Principal.IconOptions.Icon")));
            this.Name = "Principal";
            this.Ribbon = this.RibbonCtrl;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Principal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Principal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsvHerramientas)).EndInit();
            this.bsvHerramientas.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsvPersonalizar)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsvUtilerias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVGCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
