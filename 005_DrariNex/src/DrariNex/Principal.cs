/*
 * Runs the application's main ribbon window. The constructor runs a login dialog; after a
 * successful login it shows the splash dialog and builds the title, then checks how long the SAT
 * sealing certificate has left. On Load it runs a startup check for users other than usuarioProg
 * 1, then hides menu entries by permission, rebuilds the personal quick-access buttons from a
 * query, shows new notices, and finally may switch the CFDI configuration from 3.3 to 4.0.
 * Personal buttons reuse the ribbon items' click handlers, chosen by caption. State such as the
 * user, the company and the certificate flags is shared through csGlobal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using JALRATO;

namespace DrariNex
{
    public partial class Principal : RibbonForm
    {
        /// <summary>
        /// These are the ribbon, its pages, groups and items, and the three backstage views.
        /// CargaPermisos walks them and hides each one by its Tag value.
        /// </summary>
        private RibbonControl RibbonCtrl;
        private RibbonPage rPageInicio;
        private RibbonPageGroup rpgSalir;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPage ribbonPage2;
        private BackstageViewControl bsvHerramientas;
        private BackstageViewClientControl backstageViewClientControl1;
        private BackstageViewTabItem bsvTabPersonalizar;
        private BackstageViewClientControl backstageViewClientControl2;
        private BackstageViewItemSeparator bsvSepHer1;
        private BackstageViewTabItem bsvTabUtilerias;
        private BackstageViewControl bsvPersonalizar;
        private BackstageViewButtonItem bsvBtnRoles;
        private BackstageViewItemSeparator backstageViewItemSeparator1;
        private BackstageViewButtonItem bsvBtnUsuarios;
        private BackstageViewItemSeparator backstageViewItemSeparator2;
        private BackstageViewButtonItem bsvBtnFolios;
        private BackstageViewItemSeparator backstageViewItemSeparator3;
        private BackstageViewButtonItem bsvBtnFormatos;
        private BackstageViewItemSeparator backstageViewItemSeparator4;
        private BackstageViewButtonItem bsvBtnParametros;
        private BackstageViewControl bsvUtilerias;
        private BackstageViewButtonItem bsvBtnEditarTablas;
        private BackstageViewItemSeparator backstageViewItemSeparator5;
        private BackstageViewButtonItem bsvBtnInterpreteSQL;
        private BackstageViewItemSeparator backstageViewItemSeparator6;
        private BackstageViewButtonItem bsvBtnConfiguraMenu;
        private BarButtonItem barButtonSalir;
        private RibbonPage rPageArchivo;
        private RibbonPageGroup rpgCatalogos;
        private BarButtonItem bbSalir;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private RibbonPage rPageAyuda;
        private RibbonPageGroup rpgAyuda;
        private BarButtonItem rbtnAcercaDe;
        private RibbonPageGroup rpgReportesPresupuestos;
        private RibbonPageGroup rpgPresupuestos;
        private BackstageViewButtonItem bsvBtnEmpresas;
        private BackstageViewItemSeparator backstageViewItemSeparator7;
        private RibbonPage rPageVentas;
        private RibbonPageGroup rpgMovimientosVentas;
        private BarSubItem rbtnCatalogos;
        private BarButtonItem rbtnArticulos;
        private BarButtonItem rbtnClientes;
        private BarButtonItem rbtnProveedores;
        private BarButtonItem rbtnCuentasBancarias;
        private BarButtonItem rbtnInmuebles;
        private BarButtonItem rbtnMonedas;
        private BarButtonItem rbtListasPrecios;
        private BarButtonItem btnTiposGasto;
        private BarButtonItem rbtnPredios;
        private BarButtonItem rbtnGenRepCat;
        private BarButtonItem rbtnVisorGenRepCat;
        private RibbonPageGroup rpgRepCatalogos;
        private BarSubItem rbtnMovsVentas;
        private BarButtonItem rbtnCotizaciones;
        private BarButtonItem rbtnRemisiones;
        private BarButtonItem rbtnRemisionFactura;
        private BarSubItem rbtnFacturas;
        private BarButtonItem rbtnCapturaFacturas;
        private BarButtonItem rbtnTimbrarFacturas;
        private BarButtonItem rbnSolicitaCancelacionFacturas;
        private BarButtonItem rbtnCancelacionesFacturaPendientes;
        private BarButtonItem rbnFacturasGlobales;
        private BarSubItem rbtnNotasCredito;
        private BarButtonItem rbtnCapturaNotaCredito;
        private BarButtonItem rbtnNotasCreditoPendientes;
        private BarButtonItem rbtnSolicitaCancelaNCre;
        private BarButtonItem rbtnCancelacionPendienteNCre;
        private BarSubItem rbtnNotasDevolucion;
        private BarButtonItem rbtnCapturaNDev;
        private BarButtonItem rbtnNDevPendientes;
        private BarButtonItem rbtnSolicitaCancelNDev;
        private BarButtonItem rbtnCancelaPendientesNDev;
        private BarSubItem rbtnConsultasVentas;
        private BarButtonItem rbtnConsultaCotizaciones;
        private BarButtonItem rbtnConsultaVentasCli;
        private RibbonPageGroup rpgConsultasVentas;
        private BarButtonItem rbtnGenRepVentas;
        private BarButtonItem rbtnVisorRepVentas;
        private RibbonPageGroup rpgGenRepVentas;
        private BarSubItem rbntMovsCxC;
        private RibbonPage rCXC;
        private RibbonPageGroup rpgMovsCXC;
        private BarButtonItem rbtnSaldosCXC;
        private BarButtonItem rbtnMovsCXC;
        private BarButtonItem rbtnGenRepCXC;
        private BarButtonItem rbtnVisorRepCXC;
        private BarSubItem rbtnMovsInventarios;
        private RibbonPageGroup rpgGenRepCxC;
        private RibbonPage rInventarios;
        private RibbonPageGroup rpgMovimientosInv;
        private BarButtonItem rbtnEntradasInv;
        private BarButtonItem rbtnSalidasInv;
        private BarButtonItem rbtnGenRepInventarios;
        private BarButtonItem rbtnVisorRepInventarios;
        private RibbonPageGroup rpgGenRepInventarios;
        private BarSubItem rbtnMovsCompras;
        private BarButtonItem rbtnOrdenesCompra;
        private RibbonPage rCompras;
        private RibbonPageGroup rpgMovimientosCompras;
        private BarButtonItem rbtnRecepcionCompras;
        private BarButtonItem rbtnDevolucionCompras;
        private BarSubItem rbtnConsultasCompras;
        private BarButtonItem rbtnConsultaOrdenesCompra;
        private BarButtonItem rbtnConsultaComprasProv;
        private RibbonPageGroup rConsultasCompras;
        private BarButtonItem rbtnGenRepCompras;
        private BarButtonItem rbtnVisorRepCompras;
        private RibbonPageGroup rpgGenRepCompras;
        private BarSubItem rbtnMovsCXP;
        private BarButtonItem tbnSaldosCXP;
        private BarButtonItem rbtnOtrosMovsCXP;
        private BarButtonItem rbtnAplicaAnticiposCXP;
        private RibbonPage rCXP;
        private RibbonPageGroup rpgMovsCXP;
        private BarButtonItem rbtnGenRepCxP;
        private BarButtonItem rbtnVisorRepCXP;
        private RibbonPageGroup rpgGenRepCxP;
        private BarSubItem rbtnEgresos;
        private BarButtonItem rbtnOtrosEgresos;
        private BarButtonItem rbrtnAnticipoProveedores;
        private BarButtonItem rbtnPagoProveedores;
        private RibbonPage rBancos;
        private RibbonPageGroup rpgIngresosEgresos;
        private BarSubItem rbtnIngresos;
        private BarButtonItem rbtnOtrosIngresos;
        private BarSubItem rbtnAnticipoClientes;
        private BarButtonItem rbtCapturaAnticipoCli;
        private BarButtonItem rbtnAnticiposPendientes;
        private BarButtonItem rbtnCancelaAnticipos;
        private BarButtonItem rbtnCancelaAnticiposPendientes;
        private BarSubItem rbtnCobranza;
        private BarButtonItem rbtnCapturaCobranza;
        private BarButtonItem rbtnCobPendienteTimbrar;
        private BarButtonItem rbtnCancelaCobranza;
        private BarButtonItem rbtnCobCancelacionPendiente;
        private BarButtonItem rbtnGenRepBan;
        private BarButtonItem rbtnVisorRepBan;
        private RibbonPageGroup rpgGenRepBan;
        private BackstageViewItemSeparator backstageViewItemSeparator8;
        private BackstageViewButtonItem bsvBtnMigraciones;
        private BarButtonItem rbtnDescargarRemisiones;
        private BarButtonItem rbtnSaldoTimbres;
        private RibbonPageGroup rpgSaldoTimbres;
        private BarButtonItem btnVisorDocsFac;
        private BarButtonItem btnVisorDocsNCred;
        private BarButtonItem btnVisorDocsNDev;
        private BarButtonItem btnVisorDocsCob;
        private BarButtonItem rbtnAlmacenes;
        private BarButtonItem rbtnTraspasosInv;
        /// <summary>
        /// CargaBotones empties this group and refills it with the user's personal buttons each
        /// time it runs.
        /// </summary>
        private RibbonPageGroup rpgBotones;
        /// <summary>
        /// The panel opened in rpgMio_CaptionButtonClick uses this as its owner control.
        /// </summary>
        private TableLayoutPanel tlpPrincipal;
        private BarButtonItem rbtnAutotransportes;
        private BarButtonItem rbtnRemolques;
        private BarButtonItem rbtnOperadores;
        private BarSubItem rbtnTraslado;
        private BarButtonItem rbtnCapturaNTraslado;
        private BarButtonItem rbtnNTrasladoPendientes;
        private BarButtonItem rbtnSolicitaCancelNTraslado;
        private BarButtonItem rbtnCancelaPendientesNTraslado;
        private BarButtonItem btnVisorDocsNTraslado;
        private BarButtonItem rbtnSeguros;
        private RibbonPageGroup rpgAvisos;
        private BarButtonItem rbtnAvisos;
        private BarButtonItem rbtnUbicaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        /// <summary>
        /// CargaBotones looks up images here by button caption, so a personal button's image
        /// depends on a matching name in this collection.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection SVGCol;

        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3);

        /// <summary>
        /// Holds the buttons currently linked into rpgBotones. The setter replaces the whole list,
        /// and a later CargaBotones then clears and refills whichever list is assigned at that
        /// time.
        /// </summary>
        private List<BarButtonItem> _lstBotones = new List<BarButtonItem>();
        public List<BarButtonItem> LstBotones { get => _lstBotones; set => _lstBotones = value; }

        /// <summary>
        /// The splash form passed in is only used after a successful login. It receives this form
        /// and opera = true, is shown modally, and is disposed here only in that branch.
        /// </summary>
        public Principal(SplashForm splash)
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            // Authentication runs modally inside the constructor, before this form is ever
            // displayed. Its opera flag tells whether the login succeeded.
            Autenticacion frm = new Autenticacion();
            frm.ShowDialog();
            // When the login fails, the title stays unset and the splash is neither shown nor
            // disposed here. The cursor reset and the certificate check below still run.
            if (frm.opera == true)
            {
                splash.fmPrincipal = this;
                splash.opera = true;
                splash.ShowDialog();
                splash.Dispose();
                // The title joins the company, today's short date, the user and
                // Application.ProductVersion, with xBasic.JALRATO(20) between each part as a
                // separator.
                this.Text = csGlobal.nomEmpresa + " - " + DateTime.Now.ToShortDateString() + xBasic.JALRATO(20) + "USUARIO: " + csGlobal.nomUsuario + xBasic.JALRATO(20)
                    + "VER. " + Application.ProductVersion;
                // The marker is added only when csGlobal.desarrollo is set, after the version part
                // of the title.
                if (csGlobal.desarrollo) this.Text += xBasic.JALRATO(20) + "AMBIENTE DE DESARROLLO";
                this.Refresh();
            }
            frm.Dispose();
            Cursor.Current = Cursors.Default;
            // This runs after both login branches, so the certificate messages and flags come
            // before Load and before any menu is built.
            ValidaVigenciaCertificado();
        }

        private void Principal_Load(object sender, EventArgs e)
        {
            // The startup check through xBasic.validaArranqueMQ is skipped when
            // csGlobal.usuarioProg is 1. On failure its message is shown and Close is called, but
            // no return follows, so the steps below still run.
            if (csGlobal.usuarioProg != 1)
            {
                string MensajeError = string.Empty;
                if (!xBasic.validaArranqueMQ(out MensajeError))
                {
                    MessageBox.Show(MensajeError, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }

            // The order matters: the menu items are shown by permission first, then the personal
            // buttons are built, then new notices are shown, then the CFDI version question comes
            // last.
            CargaPermisos();
            CargaBotones();
            ChecaAvisos();
            ChecaVersionCFDI();
        }

        /// <summary>
        /// Reads the certificate's end date from FechaTermino in the first returned row. It sets
        /// either csGlobal.certificadoExpirado or csGlobal.sinCertificadoSAT. Neither flag is ever
        /// set back to false here.
        /// </summary>
        private void ValidaVigenciaCertificado()
        {
            csqlCertificado sqlC = new csqlCertificado();
            using (DataTable dt = sqlC.LeeVigenciaCertificado())
            {
                if (dt.Rows.Count > 0)
                {
                    DateTime vigencia = Convert.ToDateTime(xBasic.AsignaCampo(dt.Rows[0], "FechaTermino"));
                    DateTime hoy = DateTime.Now;

                    // ts.Days keeps only whole days and truncates toward zero. With 30 days and 5
                    // hours left it gives 30, so the warning shows. With 12 hours left it gives 0,
                    // so the certificate is treated as expired.
                    TimeSpan ts = vigencia - hoy;
                    int diasvigencia = ts.Days;
                    // The warning covers 1 to 30 days. At 31 days or more, nothing is shown and no
                    // flag changes.
                    if (diasvigencia <= 30 && diasvigencia > 0)
                        MessageBox.Show("Restan " + diasvigencia.ToString() + " días para que el certificado de sellos del SAT expire, recuerde tramitar uno nuevo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Zero or negative days marks the certificate as expired even if part of the
                    // last day remains, as the example above shows.
                    if (diasvigencia <= 0)
                    {
                        csGlobal.certificadoExpirado = true;
                        MessageBox.Show("El certificado de sellos del SAT ha expirado, favor de tramitar un nuevo certificado y cargarlo al sistema para poder utilizar las funcionalidades asociadas a los procesos de timbrado", csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    // With no rows, the missing-certificate flag is set instead. Only one of the
                    // two flags can be set per call.
                    csGlobal.sinCertificadoSAT = true;
                    MessageBox.Show("No se localizó el certificado de sellos del SAT, las funcionalidades del sistema asociadas a los procesos de timbrado no se podrán utilizar hasta que se cargue un certificado válido", csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Hides every ribbon page, group and item and every backstage item whose Tag (the IdMenu
        /// of table menus) the company's setup or the user's role does not allow
        /// (csPermiso.TienePermiso). Items with no Tag or Tag "0" stay visible.
        /// </summary>
        private void CargaPermisos()
        {
            try
            {
                // Items are checked in the ribbon's flat item collection rather than per group.
                // Setting an item to Never hides it wherever it is linked, including inside
                // sub-menus such as rbtnCatalogos.
                foreach (BarItem item in RibbonCtrl.Items)
                    if (!csPermiso.TienePermiso(item.Tag)) item.Visibility = BarItemVisibility.Never;
                foreach (RibbonPage pagina in RibbonCtrl.Pages)
                {
                    // A page is hidden by its own Tag, but its groups are still checked one by one
                    // even when the page is already hidden.
                    if (!csPermiso.TienePermiso(pagina.Tag)) pagina.Visible = false;
                    foreach (RibbonPageGroup grupo in pagina.Groups)
                        if (!csPermiso.TienePermiso(grupo.Tag)) grupo.Visible = false;
                }
                // Without permission on bsvHerramientas's Tag, the ribbon's application button is
                // turned off as a whole. The per-item checks below still run.
                if (!csPermiso.TienePermiso(bsvHerramientas.Tag))
                    RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
                // All three backstage views are walked through BackstageViewItemBase. Separators
                // carrying a Tag are checked the same way as buttons and tabs.
                foreach (BackstageViewControl vista in new[] { bsvHerramientas, bsvPersonalizar, bsvUtilerias })
                    foreach (BackstageViewItemBase item in vista.Items)
                        if (!csPermiso.TienePermiso(item.Tag)) item.Visible = false;
                RibbonCtrl.Refresh();
            }
            catch (Exception ex)
            {
                // An exception ends the loops where it occurs. Items not yet reached keep their
                // designer visibility, and the error is only shown to the user.
                MessageBox.Show("Se presentó el siguiente problema al cargar los permisos del menú: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public, so code outside this form can call it again to rebuild the personal group. Each
        /// call starts from an empty group and list, so repeated calls do not duplicate buttons.
        /// </summary>
        public void CargaBotones()
        {
            try
            {
                // This clears the links in the ribbon group and the buttons held in LstBotones,
                // which is then refilled from the query and added back in full below.
                rpgBotones.ItemLinks.Clear();
                LstBotones.Clear();
                csqlBotones sql = new csqlBotones();
                using (DataTable dt = sql.LeeBotonesSeleccionados())
                {
                    // With no rows the loop is skipped, and AddRange below receives an empty
                    // array, which leaves the group empty.
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            BarButtonItem btn = new BarButtonItem();
                            // The caption comes from the Nombre column. It drives both the image
                            // lookup in SVGCol and the handler chosen below, so both depend on the
                            // exact text stored in the table.
                            btn.Caption = xBasic.AsignaCampo(row, "Nombre");
                            btn.RibbonStyle = RibbonItemStyles.Large;
                            btn.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
                            btn.ImageOptions.SvgImage = SVGCol[btn.Caption];
                            // The caption must match a case exactly, including accents and
                            // capitals. For example, "Notas crédito" gets the credit note capture
                            // handler, while a caption such as "Facturas globales" gets a button
                            // with no click action.
                            switch (btn.Caption)
                            {
                                case "Artículos":
                                    btn.ItemClick += rbtnArticulos_ItemClick;
                                    break;
                                case "Clientes":
                                    btn.ItemClick += rbtnClientes_ItemClick;
                                    break;
                                case "Proveedores":
                                    btn.ItemClick += rbtnProveedores_ItemClick;
                                    break;
                                case "Cuentas bancarias":
                                    btn.ItemClick += rbtnCuentasBancarias_ItemClick;
                                    break;
                                case "Cotizaciones":
                                    btn.ItemClick += rbtnCotizaciones_ItemClick;
                                    break;
                                case "Remisiones":
                                    btn.ItemClick += rbtnRemisiones_ItemClick;
                                    break;
                                case "Facturas":
                                    btn.ItemClick += rbtnCapturaFacturas_ItemClick;
                                    break;
                                case "Notas crédito":
                                    btn.ItemClick += rbtnCapturaNotaCredito_ItemClick;
                                    break;
                                case "Notas devolución":
                                    btn.ItemClick += rbtnCapturaNDev_ItemClick;
                                    break;
                                case "Notas traslado":
                                    btn.ItemClick += rbtnCapturaNTraslado_ItemClick;
                                    break;
                                case "Entradas Inv":
                                    btn.ItemClick += rbtnEntradasInv_ItemClick;
                                    break;
                                case "Salidas Inv":
                                    btn.ItemClick += rbtnSalidasInv_ItemClick;
                                    break;
                                case "Ordenes compra":
                                    btn.ItemClick += rbtnOrdenesCompra_ItemClick;
                                    break;
                                case "Recepciones compra":
                                    btn.ItemClick += rbtnRecepcionCompras_ItemClick;
                                    break;
                                case "Otros egresos":
                                    btn.ItemClick += rbtnOtrosEgresos_ItemClick;
                                    break;
                                case "Pago proveedores":
                                    btn.ItemClick += rbtnPagoProveedores_ItemClick;
                                    break;
                                case "Otros ingresos":
                                    btn.ItemClick += rbtnOtrosIngresos_ItemClick;
                                    break;
                                case "Cobranza":
                                    btn.ItemClick += rbtnCapturaCobranza_ItemClick;
                                    break;
                            }
                            // Every built button is kept, including ones whose caption matched no
                            // case.
                            LstBotones.Add(btn);                           
                        }
                    }
                }
                // The links are added in the order the rows were returned, so the order of the
                // query decides the order of the personal buttons. If no rows come back, this adds
                // nothing.
                rpgBotones.ItemLinks.AddRange(LstBotones.ToArray());
                RibbonCtrl.Refresh();
            }
            catch (Exception ex)
            {
                // If a row throws partway through, AddRange is skipped because it sits after the
                // loop inside the try. The group stays empty, since it was cleared before the
                // query.
                MessageBox.Show("Se presentó el siguiente problema al cargar sus comandos personales: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates a new ucBotones each time, gives it this form through frmPrincipal, and anchors
        /// its popup panel to tlpPrincipal. It calls HidePopup and then ShowPopup on that new
        /// panel.
        /// </summary>
        private void rpgMio_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            ucBotones form = new ucBotones();
            form.frmPrincipal = this;
            form.Panel.OwnerControl = tlpPrincipal;
            form.Panel.HidePopup();
            form.Panel.ShowPopup();
           
        }

        private void barButtonSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ChecaTimbres is called for its side effect on vSis. The count displayed is read from
        /// vSis._saldoTimbres after the call returns.
        /// </summary>
        private void rbtnSaldoTimbres_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                csValidaSistema vSis = new csValidaSistema();
                string res = string.Empty;
                vSis.ChecaTimbres(out res);
                int timbres = 0;
                timbres = vSis._saldoTimbres;
                MessageBox.Show("Timbres disponibles: " + timbres.ToString(), csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception from the check, including one raised by ChecaTimbres, ends up in
                // this single message.
                MessageBox.Show("Se presentó el siguiente problema al validar el acceso al servidor: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block resets the cursor whether the check succeeds or throws.
                Cursor.Current = Cursors.Default;
            }
        }

        private void rbtnAvisos_ItemClick(object sender, ItemClickEventArgs e)
        {
            CargaAvisos();
        }

        /// <summary>
        /// Opens the Avisos dialog only when the user has any notices. With none, the Avisos button
        /// shows nothing at all.
        /// </summary>
        private void CargaAvisos()
        {
            csqlAvisos sql = new csqlAvisos();
            using (DataTable dt = sql.LeeAvisosXIdUsuario(csGlobal.usuarioProg))
            {
                if (dt.Rows.Count > 0)
                {
                    Avisos frm = new Avisos();
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Called once from Load. It asks only for new notices, and when any exist it calls
        /// CargaAvisos, which queries again for all of the user's notices before opening the
        /// dialog.
        /// </summary>
        private void ChecaAvisos()
        {
            csqlAvisos sql = new csqlAvisos();
            using (var dt = sql.LeeAvisosNuevosXIdUsuario(csGlobal.usuarioProg))
            {
                if (dt.Rows.Count > 0)
                {
                    CargaAvisos();
                }
            }
        }

        /// <summary>
        /// Shows the company browser in a loop. After each close, TipoMov 1 opens an empty capture
        /// for a new company, 2 opens the selected row for editing, and 0 ends the loop. Any other
        /// value reopens the browser with no capture.
        /// </summary>
        private void bsvBtnEmpresas_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            BackstageViewButtonItem button = (BackstageViewButtonItem)sender;
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Administración de empresas";
            // IdEmpresa is the first column here, which is why case 2 reads Seleccion[0] as the
            // id.
            permiso.Sql = "Select IdEmpresa, RFC, CURP, Nombre, Domicilio, NumExt, NumInt, Colonia from empresas";

            // The clicked item's Tag goes to browserSvg, the same Tag that CargaPermisos checked
            // through TienePermiso.
            BrowserMySQLSvg frm = permiso.browserSvg(button.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.DB = new Dbase.DefineBase(string.Empty, 3);
            frm.ConScroll = true;
            do
            {
                frm.ShowDialog();

                switch (frm.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Empresas cap = new Capturas.Empresas();
                        cap.Text = "Alta de empresas";
                        cap.Permiso = permiso;
                        cap.TipoMovimiento = 1;
                        // The same capture form is labelled for its mode: Limpiar on the cancel
                        // button when adding, Eliminar when editing.
                        cap.BtnCancelarCaption = "Limpiar";
                        cap.ShowDialog();
                        cap.Dispose();
                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Empresas cap2 = new Capturas.Empresas();
                        cap2.Text = "Edición de empresas";
                        cap2.Permiso = permiso;
                        cap2.TipoMovimiento = 2;
                        cap2.BtnCancelarCaption = "Eliminar";
                        // Convert.ToInt32 turns the first selected value into the company id that
                        // the edit form loads.
                        cap2.Id = Convert.ToInt32(frm.Seleccion[0]);
                        cap2.ShowDialog();
                        cap2.Dispose();
                        break;
                }

            } while (frm.TipoMov != 0);
            // The one browser instance is reused on every pass of the loop and disposed only after
            // TipoMov reaches 0.
            frm.Dispose();
        }

        /// <summary>
        /// Acts only while the configured CFDI version is "3.3". On or after the fixed cutoff date
        /// the switch to 4.0 runs with no question and no try. Before that date the user is asked
        /// on every load until the switch is made.
        /// </summary>
        private void ChecaVersionCFDI()
        {
            if (xBasic.GetVersionCFDI() == "3.3")
            {
                DateTime fechaV4 = new DateTime(2023, 4, 1);
                if (DateTime.Today.Date >= fechaV4)
                {
                    prCambioCFDI sql = new prCambioCFDI();
                    // No try surrounds this call, so an exception here leaves ChecaVersionCFDI and
                    // Principal_Load without a message from this form.
                    sql.CambiaCFDI40();
                }
                else
                {
                    // Answering No leaves the version at 3.3, and the same question comes back the
                    // next time the form loads.
                    if (MessageBox.Show("Cambiar configuración del sistema para timbrar con CFDI 4.0 " + Environment.NewLine + Environment.NewLine +
                        "IMPORTANTE: Una vez aplicado el cambio no es posible regresar a la version 3.3" + Environment.NewLine + Environment.NewLine +
                        "Desea continuar con el cambio de configuración?", "Cambio a CFDI 4.0",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        try
                        {
                            prCambioCFDI sql = new prCambioCFDI();
                            sql.CambiaCFDI40();
                            MessageBox.Show("Cambio de configuración aplicado correctamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            // A failed change is only reported. The method returns normally and
                            // Load has already finished its other steps.
                            MessageBox.Show("Se presentó el siguiente problema al cambiar la configuración CFDI del sistema: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }
}
