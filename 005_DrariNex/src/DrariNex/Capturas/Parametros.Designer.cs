using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DrariNex.Capturas
{
    partial class Parametros
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.PagGeneral = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gbOtrosParam = new System.Windows.Forms.GroupBox();
            this.gbDecimales = new System.Windows.Forms.GroupBox();
            this.PagCorreo = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.txtCorreoPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtCorreoPuerto = new DevExpress.XtraEditors.TextEdit();
            this.txtCorreoHost = new DevExpress.XtraEditors.TextEdit();
            this.txtCorreoDisplay = new DevExpress.XtraEditors.TextEdit();
            this.txtCorreoCuenta = new DevExpress.XtraEditors.TextEdit();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.navControl = new JALRATO.NavigationPane();
            this.chkNotifica = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.seTotales = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.seUnidades = new DevExpress.XtraEditors.SpinEdit();
            this.sePrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkFacturaPruebas = new System.Windows.Forms.CheckBox();
            this.PagComplementos = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gvActividades = new System.Windows.Forms.GroupBox();
            this.rgActividades = new DevExpress.XtraEditors.RadioGroup();
            this.gbDonatarias = new System.Windows.Forms.GroupBox();
            this.dtFechaDonatarias = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAutorizacion = new JALRATO.txtBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gbEscuelas = new System.Windows.Forms.GroupBox();
            this.cmbNivelEducativo1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRVOE5 = new JALRATO.txtBox();
            this.cmbNivelEducativo5 = new System.Windows.Forms.ComboBox();
            this.txtRVOE4 = new JALRATO.txtBox();
            this.cmbNivelEducativo4 = new System.Windows.Forms.ComboBox();
            this.txtRVOE3 = new JALRATO.txtBox();
            this.cmbNivelEducativo3 = new System.Windows.Forms.ComboBox();
            this.txtRVOE2 = new JALRATO.txtBox();
            this.cmbNivelEducativo2 = new System.Windows.Forms.ComboBox();
            this.txtRVOE1 = new JALRATO.txtBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkOtrosParametros = new System.Windows.Forms.CheckedListBox();
            this.gbListaPrecios = new System.Windows.Forms.GroupBox();
            this.gbInventarios = new System.Windows.Forms.GroupBox();
            this.gbAvisos = new System.Windows.Forms.GroupBox();
            this.txtDiasFacturasVencidas = new DevExpress.XtraEditors.SpinEdit();
            this.chkAvisoFacturasVencidas = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rgListasPrecios = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rgTipoMail = new DevExpress.XtraEditors.RadioGroup();
            this.txtAppName = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gbTradicional = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.gbGmail = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtToken = new DevExpress.XtraEditors.MemoEdit();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.PagFacturasGlobales = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.rgFacturasGlobales = new DevExpress.XtraEditors.RadioGroup();
            this.PagVentasMQ = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.rgTipoMQ = new DevExpress.XtraEditors.RadioGroup();
            this.txtMQHost = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMQUsuario = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMQPassword = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.chkLstInventarios = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkLstComplementos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtMQCatalogos = new DevExpress.XtraEditors.TextEdit();
            this.txtMQRemisiones = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnJson = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.errorProv.ContainerControl = this;
            this.PagGeneral.Name = "PagGeneral";
            this.PagGeneral.Caption = "Pag General";
            this.gbOtrosParam.Name = "gbOtrosParam";
            this.PagGeneral.Controls.Add(this.gbOtrosParam);
            this.gbOtrosParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOtrosParam.Text = "Otros Param";
            this.gbDecimales.Name = "gbDecimales";
            this.PagGeneral.Controls.Add(this.gbDecimales);
            this.gbDecimales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDecimales.Text = "Decimales";
            this.PagCorreo.Name = "PagCorreo";
            this.PagCorreo.Caption = "Pag Correo";
            this.txtCorreoPassword.Name = "txtCorreoPassword";
            this.PagCorreo.Controls.Add(this.txtCorreoPassword);
            this.txtCorreoPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCorreoPuerto.Name = "txtCorreoPuerto";
            this.PagCorreo.Controls.Add(this.txtCorreoPuerto);
            this.txtCorreoPuerto.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCorreoPuerto.BringToFront();
            this.txtCorreoHost.Name = "txtCorreoHost";
            this.PagCorreo.Controls.Add(this.txtCorreoHost);
            this.txtCorreoHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCorreoHost.BringToFront();
            this.txtCorreoDisplay.Name = "txtCorreoDisplay";
            this.PagCorreo.Controls.Add(this.txtCorreoDisplay);
            this.txtCorreoDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCorreoDisplay.BringToFront();
            this.txtCorreoCuenta.Name = "txtCorreoCuenta";
            this.PagCorreo.Controls.Add(this.txtCorreoCuenta);
            this.txtCorreoCuenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCorreoCuenta.BringToFront();
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Text = "SSL";
            this.PagCorreo.Controls.Add(this.chkSSL);
            this.chkSSL.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSSL.BringToFront();
            this.label18.Name = "label18";
            this.label18.Text = "Notifica";
            this.PagCorreo.Controls.Add(this.label18);
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.BringToFront();
            this.label19.Name = "label19";
            this.label19.Text = "Notifica";
            this.PagCorreo.Controls.Add(this.label19);
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.BringToFront();
            this.label20.Name = "label20";
            this.label20.Text = "Notifica";
            this.PagCorreo.Controls.Add(this.label20);
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.BringToFront();
            this.label21.Name = "label21";
            this.label21.Text = "Notifica";
            this.PagCorreo.Controls.Add(this.label21);
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.BringToFront();
            this.label22.Name = "label22";
            this.label22.Text = "Notifica";
            this.PagCorreo.Controls.Add(this.label22);
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.BringToFront();
            this.navControl.Name = "navControl";
            this.PagCorreo.Controls.Add(this.navControl);
            this.navControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNotifica.Name = "chkNotifica";
            this.chkNotifica.Text = "Notifica";
            this.chkNotifica.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel1.AutoScroll = true;
            this.seTotales.Name = "seTotales";
            this.tableLayoutPanel1.Controls.Add(this.seTotales, 0, 0);
            this.seTotales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Name = "label3";
            this.label3.Text = "se Unidades";
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "se Unidades";
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.seUnidades.Name = "seUnidades";
            this.tableLayoutPanel1.Controls.Add(this.seUnidades, 3, 0);
            this.seUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sePrecioUnitario.Name = "sePrecioUnitario";
            this.tableLayoutPanel1.Controls.Add(this.sePrecioUnitario, 0, 1);
            this.sePrecioUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Name = "label2";
            this.label2.Text = "Precio unitario";
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 1);
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel2.AutoScroll = true;
            this.chkFacturaPruebas.Name = "chkFacturaPruebas";
            this.chkFacturaPruebas.Text = "Factura Pruebas";
            this.tableLayoutPanel2.Controls.Add(this.chkFacturaPruebas, 0, 0);
            this.chkFacturaPruebas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PagComplementos.Name = "PagComplementos";
            this.navControl.Controls.Add(this.PagComplementos);
            this.navControl.Pages.Add(this.PagComplementos);
            this.PagComplementos.Caption = "Pag Complementos";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.PagComplementos.Controls.Add(this.tableLayoutPanel3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel3.AutoScroll = true;
            this.gvActividades.Name = "gvActividades";
            this.tableLayoutPanel3.Controls.Add(this.gvActividades, 0, 0);
            this.tableLayoutPanel3.SetColumnSpan(this.gvActividades, 4);
            this.gvActividades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvActividades.Text = "gv Actividades";
            this.rgActividades.Name = "rgActividades";
            this.gvActividades.Controls.Add(this.rgActividades);
            this.rgActividades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDonatarias.Name = "gbDonatarias";
            this.gvActividades.Controls.Add(this.gbDonatarias);
            this.gbDonatarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDonatarias.Text = "Donatarias";
            this.dtFechaDonatarias.Name = "dtFechaDonatarias";
            this.gbDonatarias.Controls.Add(this.dtFechaDonatarias);
            this.dtFechaDonatarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "Autorizacion";
            this.gbDonatarias.Controls.Add(this.label6);
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.BringToFront();
            this.txtAutorizacion.Name = "txtAutorizacion";
            this.gbDonatarias.Controls.Add(this.txtAutorizacion);
            this.txtAutorizacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAutorizacion.BringToFront();
            this.label5.Name = "label5";
            this.label5.Text = "Fecha de autorización";
            this.gbDonatarias.Controls.Add(this.label5);
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.BringToFront();
            this.gbEscuelas.Name = "gbEscuelas";
            this.gbDonatarias.Controls.Add(this.gbEscuelas);
            this.gbEscuelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEscuelas.Text = "Escuelas";
            this.cmbNivelEducativo1.Name = "cmbNivelEducativo1";
            this.gbEscuelas.Controls.Add(this.cmbNivelEducativo1);
            this.cmbNivelEducativo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.Text = "RVOE5";
            this.gbEscuelas.Controls.Add(this.label8);
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.BringToFront();
            this.txtRVOE5.Name = "txtRVOE5";
            this.gbEscuelas.Controls.Add(this.txtRVOE5);
            this.txtRVOE5.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRVOE5.BringToFront();
            this.cmbNivelEducativo5.Name = "cmbNivelEducativo5";
            this.gbEscuelas.Controls.Add(this.cmbNivelEducativo5);
            this.cmbNivelEducativo5.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbNivelEducativo5.BringToFront();
            this.txtRVOE4.Name = "txtRVOE4";
            this.gbEscuelas.Controls.Add(this.txtRVOE4);
            this.txtRVOE4.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRVOE4.BringToFront();
            this.cmbNivelEducativo4.Name = "cmbNivelEducativo4";
            this.gbEscuelas.Controls.Add(this.cmbNivelEducativo4);
            this.cmbNivelEducativo4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbNivelEducativo4.BringToFront();
            this.txtRVOE3.Name = "txtRVOE3";
            this.gbEscuelas.Controls.Add(this.txtRVOE3);
            this.txtRVOE3.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRVOE3.BringToFront();
            this.cmbNivelEducativo3.Name = "cmbNivelEducativo3";
            this.gbEscuelas.Controls.Add(this.cmbNivelEducativo3);
            this.cmbNivelEducativo3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbNivelEducativo3.BringToFront();
            this.txtRVOE2.Name = "txtRVOE2";
            this.gbEscuelas.Controls.Add(this.txtRVOE2);
            this.txtRVOE2.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRVOE2.BringToFront();
            this.cmbNivelEducativo2.Name = "cmbNivelEducativo2";
            this.gbEscuelas.Controls.Add(this.cmbNivelEducativo2);
            this.cmbNivelEducativo2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbNivelEducativo2.BringToFront();
            this.txtRVOE1.Name = "txtRVOE1";
            this.gbEscuelas.Controls.Add(this.txtRVOE1);
            this.txtRVOE1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRVOE1.BringToFront();
            this.label7.Name = "label7";
            this.label7.Text = "Otros Parametros";
            this.gbEscuelas.Controls.Add(this.label7);
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.BringToFront();
            this.chkOtrosParametros.Name = "chkOtrosParametros";
            this.gbEscuelas.Controls.Add(this.chkOtrosParametros);
            this.chkOtrosParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkOtrosParametros.BringToFront();
            this.gbListaPrecios.Name = "gbListaPrecios";
            this.gbEscuelas.Controls.Add(this.gbListaPrecios);
            this.gbListaPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbListaPrecios.Text = "Lista Precios";
            this.gbInventarios.Name = "gbInventarios";
            this.gbEscuelas.Controls.Add(this.gbInventarios);
            this.gbInventarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInventarios.Text = "Inventarios";
            this.gbAvisos.Name = "gbAvisos";
            this.gbEscuelas.Controls.Add(this.gbAvisos);
            this.gbAvisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAvisos.Text = "Avisos";
            this.txtDiasFacturasVencidas.Name = "txtDiasFacturasVencidas";
            this.gbAvisos.Controls.Add(this.txtDiasFacturasVencidas);
            this.txtDiasFacturasVencidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAvisoFacturasVencidas.Name = "chkAvisoFacturasVencidas";
            this.chkAvisoFacturasVencidas.Text = "Aviso Facturas Vencidas";
            this.gbAvisos.Controls.Add(this.chkAvisoFacturasVencidas);
            this.chkAvisoFacturasVencidas.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAvisoFacturasVencidas.BringToFront();
            this.label4.Name = "label4";
            this.label4.Text = "Listas Precios";
            this.gbAvisos.Controls.Add(this.label4);
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.BringToFront();
            this.rgListasPrecios.Name = "rgListasPrecios";
            this.gbAvisos.Controls.Add(this.rgListasPrecios);
            this.rgListasPrecios.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgListasPrecios.BringToFront();
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.gbAvisos.Controls.Add(this.tableLayoutPanel4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel4.AutoScroll = true;
            this.rgTipoMail.Name = "rgTipoMail";
            this.tableLayoutPanel4.Controls.Add(this.rgTipoMail, 0, 0);
            this.rgTipoMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAppName.Name = "txtAppName";
            this.tableLayoutPanel4.Controls.Add(this.txtAppName, 1, 0);
            this.txtAppName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Name = "label9";
            this.label9.Text = "Nombre de la aplicación";
            this.tableLayoutPanel4.Controls.Add(this.label9, 2, 0);
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "Tipo de correo";
            this.tableLayoutPanel4.Controls.Add(this.label10, 3, 0);
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.gbTradicional.Name = "gbTradicional";
            this.tableLayoutPanel4.Controls.Add(this.gbTradicional, 0, 1);
            this.tableLayoutPanel4.SetColumnSpan(this.gbTradicional, 4);
            this.gbTradicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTradicional.Text = "Tradicional";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.gbTradicional.Controls.Add(this.tableLayoutPanel5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel5.AutoScroll = true;
            this.label11.Name = "label11";
            this.label11.Text = "Token";
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 0);
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.gbGmail.Name = "gbGmail";
            this.tableLayoutPanel5.Controls.Add(this.gbGmail, 0, 1);
            this.tableLayoutPanel5.SetColumnSpan(this.gbGmail, 4);
            this.gbGmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGmail.Text = "Gmail";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.gbGmail.Controls.Add(this.tableLayoutPanel6);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel6.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel6.AutoScroll = true;
            this.txtToken.Name = "txtToken";
            this.tableLayoutPanel6.Controls.Add(this.txtToken, 0, 0);
            this.tableLayoutPanel6.SetColumnSpan(this.txtToken, 4);
            this.txtToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Inicio";
            this.ribbonCtrl.Pages.Add(this.rPageInicio);
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            this.rPageInicio.Groups.Add(this.rpgAcciones);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbon Page2";
            this.ribbonCtrl.Pages.Add(this.ribbonPage2);
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.Caption = "Aceptar";
            this.ribbonCtrl.Items.Add(this.rbtnAceptar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.Caption = "Cancelar";
            this.ribbonCtrl.Items.Add(this.rbtnCancelar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar);
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.Caption = "Salir";
            this.ribbonCtrl.Items.Add(this.rbtnSalir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir);
            this.PagFacturasGlobales.Name = "PagFacturasGlobales";
            this.navControl.Controls.Add(this.PagFacturasGlobales);
            this.navControl.Pages.Add(this.PagFacturasGlobales);
            this.PagFacturasGlobales.Caption = "Pag Facturas Globales";
            this.rgFacturasGlobales.Name = "rgFacturasGlobales";
            this.PagFacturasGlobales.Controls.Add(this.rgFacturasGlobales);
            this.rgFacturasGlobales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PagVentasMQ.Name = "PagVentasMQ";
            this.navControl.Controls.Add(this.PagVentasMQ);
            this.navControl.Pages.Add(this.PagVentasMQ);
            this.PagVentasMQ.Caption = "Pag Ventas MQ";
            this.PagVentasMQ.PageVisible = false;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.PagVentasMQ.Controls.Add(this.tableLayoutPanel7);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.tableLayoutPanel7.AutoScroll = true;
            this.label12.Name = "label12";
            this.label12.Text = "Tipo MQ";
            this.tableLayoutPanel7.Controls.Add(this.label12, 0, 0);
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.rgTipoMQ.Name = "rgTipoMQ";
            this.tableLayoutPanel7.Controls.Add(this.rgTipoMQ, 1, 0);
            this.rgTipoMQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMQHost.Name = "txtMQHost";
            this.tableLayoutPanel7.Controls.Add(this.txtMQHost, 2, 0);
            this.txtMQHost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Name = "label14";
            this.label14.Text = "MQUsuario";
            this.tableLayoutPanel7.Controls.Add(this.label14, 3, 0);
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.txtMQUsuario.Name = "txtMQUsuario";
            this.tableLayoutPanel7.Controls.Add(this.txtMQUsuario, 0, 1);
            this.txtMQUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Name = "label15";
            this.label15.Text = "MQPassword";
            this.tableLayoutPanel7.Controls.Add(this.label15, 1, 1);
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.txtMQPassword.Name = "txtMQPassword";
            this.tableLayoutPanel7.Controls.Add(this.txtMQPassword, 2, 1);
            this.txtMQPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Name = "label13";
            this.label13.Text = "Lst Inventarios";
            this.tableLayoutPanel7.Controls.Add(this.label13, 3, 1);
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.chkLstInventarios.Name = "chkLstInventarios";
            this.tableLayoutPanel7.Controls.Add(this.chkLstInventarios, 0, 2);
            this.chkLstInventarios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstComplementos.Name = "chkLstComplementos";
            this.tableLayoutPanel7.Controls.Add(this.chkLstComplementos, 1, 2);
            this.chkLstComplementos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMQCatalogos.Name = "txtMQCatalogos";
            this.tableLayoutPanel7.Controls.Add(this.txtMQCatalogos, 2, 2);
            this.txtMQCatalogos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMQRemisiones.Name = "txtMQRemisiones";
            this.tableLayoutPanel7.Controls.Add(this.txtMQRemisiones, 3, 2);
            this.txtMQRemisiones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Name = "label17";
            this.label17.Text = "simple Button1";
            this.tableLayoutPanel7.Controls.Add(this.label17, 0, 3);
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "simple Button1";
            this.tableLayoutPanel7.Controls.Add(this.label16, 1, 3);
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Validar correo";
            this.tableLayoutPanel7.Controls.Add(this.simpleButton1, 2, 3);
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJson.Name = "btnJson";
            this.btnJson.Text = "Json";
            this.tableLayoutPanel7.Controls.Add(this.btnJson, 3, 3);
            this.btnJson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.navControl.SelectedPage = this.PagComplementos;
            this.Load += this.Parametros_Load;
            this.Resize += this.Parametros_Resize;
            this.KeyDown += this.Parametros_KeyDown;
            this.chkAvisoFacturasVencidas.CheckedChanged += this.chkAvisoFacturasVencidas_CheckedChanged;
            this.chkLstInventarios.ItemCheck += this.chkLstInventarios_ItemCheck;
            this.cmbNivelEducativo1.SelectedIndexChanged += this.cmbNivelEducativo1_SelectedIndexChanged;
            this.cmbNivelEducativo2.SelectedIndexChanged += this.cmbNivelEducativo2_SelectedIndexChanged;
            this.cmbNivelEducativo3.SelectedIndexChanged += this.cmbNivelEducativo3_SelectedIndexChanged;
            this.cmbNivelEducativo4.SelectedIndexChanged += this.cmbNivelEducativo4_SelectedIndexChanged;
            this.cmbNivelEducativo5.SelectedIndexChanged += this.cmbNivelEducativo5_SelectedIndexChanged;
            this.rgActividades.SelectedIndexChanged += this.rgActividades_SelectedIndexChanged;
            this.rgTipoMail.SelectedIndexChanged += this.rgTipoMail_SelectedIndexChanged;
            this.chkOtrosParametros.ItemCheck += this.chkOtrosParametros_ItemCheck;
            this.rbtnSalir.ItemClick += this.rbtnSalir_ItemClick;
            this.rbtnAceptar.ItemClick += this.rbtnAceptar_ItemClick;
            this.rbtnCancelar.ItemClick += this.rbtnCancelar_ItemClick;
            this.simpleButton1.Click += this.btnCorreoValida_Click;
            this.btnJson.Click += this.btnJson_Click;
            this.txtCorreoCuenta.Validating += this.txtCorreoCuenta_Validating;
            this.txtCorreoDisplay.Validating += this.txtCorreoDisplay_Validating;
            this.txtCorreoPassword.Validating += this.txtCorreoPassword_Validating;
            this.txtCorreoHost.Validating += this.txtCorreoHost_Validating;
            this.txtCorreoPuerto.Validating += this.txtCorreoPuerto_Validating;
            this.txtAppName.Validating += this.txtAppName_Validating;
            this.txtToken.Validating += this.txtToken_Validating;
            this.txtAutorizacion.Validating += this.txtAutorizacion_Validating;
            this.cmbNivelEducativo2.Validating += this.cmbNivelEducativo2_Validating;
            this.cmbNivelEducativo3.Validating += this.cmbNivelEducativo3_Validating;
            this.cmbNivelEducativo4.Validating += this.cmbNivelEducativo4_Validating;
            this.cmbNivelEducativo5.Validating += this.cmbNivelEducativo5_Validating;
            this.txtRVOE1.Validating += this.txtRVOE1_Validating;
            this.txtRVOE2.Validating += this.txtRVOE2_Validating;
            this.txtRVOE3.Validating += this.txtRVOE3_Validating;
            this.txtRVOE4.Validating += this.txtRVOE4_Validating;
            this.txtRVOE5.Validating += this.txtRVOE5_Validating;
            this.txtMQHost.Validating += this.txtMQHost_Validating;
            this.txtMQUsuario.Validating += this.txtMQUsuario_Validating;
            this.txtMQPassword.Validating += this.txtMQPassword_Validating;
            this.chkOtrosParametros.Items.AddRange(new object[] {
            "Cancelar documentos timbrados",
            "Usa addendas",
            "Vender abajo del costo",
            "Cuenta de ingreso en PUE",
            "Cambio de forma de pago en notas",
            "Valida límite de crédito",
            "Costo con impuesto",
            "Ventas por MQ"});
            this.chkLstInventarios.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("AFECTAINVENTARIOS", "Afecta inventarios"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("MULTIALMACENES", "Multialmacenes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ARTICULOSINVENTARIABLES", "Artículos inventariables"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("USALOTES", "Usa lotes"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("USAPEDIMENTOS", "Usa pedimentos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("COSTOPROMEDIO", "Costo promedio")});
            this.chkLstComplementos.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("COMERCIOEXTERIOR", "Comercio exterior"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DALLAVO", "Dallavo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CARTAPORTE", "Carta porte")});
            this.rgListasPrecios.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No usa listas de precios"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Listas por volumen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Listas por cliente")});
            this.rgTipoMail.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Correo tradicional"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Gmail")});
            this.rgFacturasGlobales.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NINGUNA", "Ninguna"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SYVINEX", "Syvinex")});
            this.rgTipoMQ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EMISOR", "Emisor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("RECEPTOR", "Receptor")});
            this.cmbNivelEducativo1.Items.AddRange(new object[] {
            "Ninguno",
            "Preescolar",
            "Primaria",
            "Secundaria",
            "Profesional técnico",
            "Bachillerato o su equivalente"});
            this.cmbNivelEducativo2.Items.AddRange(new object[] {
            "Ninguno",
            "Preescolar",
            "Primaria",
            "Secundaria",
            "Profesional técnico",
            "Bachillerato o su equivalente"});
            this.cmbNivelEducativo3.Items.AddRange(new object[] {
            "Ninguno",
            "Preescolar",
            "Primaria",
            "Secundaria",
            "Profesional técnico",
            "Bachillerato o su equivalente"});
            this.cmbNivelEducativo4.Items.AddRange(new object[] {
            "Ninguno",
            "Preescolar",
            "Primaria",
            "Secundaria",
            "Profesional técnico",
            "Bachillerato o su equivalente"});
            this.cmbNivelEducativo5.Items.AddRange(new object[] {
            "Ninguno",
            "Preescolar",
            "Primaria",
            "Secundaria",
            "Profesional técnico",
            "Bachillerato o su equivalente"});
            //
            // Parametros
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.chkNotifica);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Ribbon = this.ribbonCtrl;
            this.StatusBar = this.ribbonStatusBar1;
            this.Name = "Parametros";
            this.Text = "Parámetros";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
