using System;
using System.Windows.Forms;
using Dbase;

namespace DrariNex
{
	public partial class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void tbnSaldosCXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem callBtn = e.Item;
			csPermiso perm = new csPermiso();
			perm.Titulo = "Administración de saldos iniciales de cuentas por pagar";
			perm.Sql = "SELECT cxp.IdFacCXP,cxp.Factura,cxp.Estado,cxp.Fecha,"
			+ "        prov.Nombre as Proveedor,"
			+ "        cxp.Moneda,cxp.TipoCambio,"
			+ "        cxp.ImporteMoneda,cxp.DescuentoMoneda,cxp.SubtotalMoneda,"
			+ "        cxp.IEPSMoneda,cxp.IVAMoneda,cxp.RetencionISRMoneda,"
			+ "        cxp.RetencionIVAMoneda, cxp.TotalMoneda  "
			+ " FROM faccxp cxp "
			+ " INNER JOIN proveedores prov ON prov.IdProveedor = cxp.IdProveedor "
			+ " WHERE Origen = 'CXP'";
			JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
			browser.IconOptions.Icon = xBasic.setIcon();
			browser.ConScroll = true;
			do
			{
				browser.BtnEditarText = "Cancelar registro";
				browser.ShowDialog();
				switch (browser.TipoMov)
				{
					case 1: //ALTAS
						Cursor.Current = Cursors.WaitCursor;
						Capturas.FacCXP save = new Capturas.FacCXP();
						save.Text = "Alta de saldos iniciales de cuenta por pagar";
						save.Permiso = perm;
						save.TipoMovimiento = 1;
						save.BtnCancelarCaption = "Limpiar";
						save.ShowDialog();
						save.Dispose();
						break;
					case 2: //MODIFICAR
						Cursor.Current = Cursors.WaitCursor;
						Capturas.FacCXP mod = new Capturas.FacCXP();
						mod.Text = "Cancelación de saldos iniciales de cuenta por pagar";
						mod.Permiso = perm;
						mod.TipoMovimiento = 2;
						mod.BtnCancelarCaption = "Cancelar";
						mod.Id = Convert.ToInt32(browser.Seleccion[0]);
						mod.ShowDialog();
						mod.Dispose();
						break;
				}
			} while (browser.TipoMov != 0);
			browser.Dispose();
		}
		private void rbtnAplicaAnticiposCXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			csFolio folio = new csFolio();
			if (xBasic.buscaIdFolio("APLICA ANTICIPO PROV") <= 0)
			{
				xBasic.creaFolio("APLICA ANTICIPO PROV", true, "APLICACION DE ANTICIPO A PROVEEDORES", "AAP");
				MessageBox.Show("Favor de configurar el folio para APLICA ANTICIPO PROV en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			folio = folio.obtenFolio("APLICA ANTICIPO PROV");
			DevExpress.XtraBars.BarItem callBtn = e.Item;
			csPermiso perm = new csPermiso();
			perm.Titulo = "Administración de aplicación de anticipos a proveedores";
			perm.Sql = "SELECT *"
			+ "   FROM aplicaanticiposcxp ";
			JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
			browser.IconOptions.Icon = xBasic.setIcon();
			do
			{
				browser.BtnEditarText = "Cancelar registro";
				browser.ShowDialog();
				switch (browser.TipoMov)
				{
					case 1: //ALTAS
						Cursor.Current = Cursors.WaitCursor;
						Capturas.AplicaAnticiposCXP save = new Capturas.AplicaAnticiposCXP();
						save.Text = "Alta de aplicación de anticipos a proveedores";
						save.Permiso = perm;
						save.Folio = folio;
						save.TipoMovimiento = 1;
						save.BtnCancelarCaption = "Limpiar";
						save.ShowDialog();
						save.Dispose();
						break;
					case 2: //MODIFICAR
						Cursor.Current = Cursors.WaitCursor;
						Capturas.AplicaAnticiposCXP mod = new Capturas.AplicaAnticiposCXP();
						mod.Text = "Cancelación de aplicación de anticipos a proveedores";
						mod.Permiso = perm;
						mod.Folio = folio;
						mod.TipoMovimiento = 2;
						mod.BtnCancelarCaption = "Cancelar";
						mod.Id = Convert.ToInt32(browser.Seleccion[0]);
						mod.ShowDialog();
						mod.Dispose();
						break;
				}
			} while (browser.TipoMov != 0);
			browser.Dispose();
		}
		private void rbtnGenRepCxP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem callBtn = e.Item;
			//Permisos
			csPermiso perm = new csPermiso();
			perm.Titulo = "Administración de reportes de cuentas por pagar";
			perm.Sql = "SELECT *"
			+ "  FROM reportes"
			+ "  WHERE modulo = 'CXP'";
			JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
			browser.IconOptions.Icon = xBasic.setIcon();
			do
			{
				browser.ShowDialog();
				switch (browser.TipoMov)
				{
					case 1: //ALTAS
						Cursor.Current = Cursors.WaitCursor;
						JALRATO.ReportsDesignerMySQL save = new JALRATO.ReportsDesignerMySQL();
						save.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
						save.Icon = xBasic.setIcon();
						save.NombreDataSet = "CXP";
						save.Modulo = "CXP";
						save.IdUsuario = csGlobal.usuarioProg;
						save.TipoMovimiento = 1;
						save.Local = csGlobal.esLocal;
						save.MultiEmpresa = true;
						save.NombreEsquema = csGlobal.esquema;

						save.LstDatosReporte.Clear();
						save.LstDatosReporte = csDatosReportes.lstTablasCxP();

						save.ShowDialog();
						save.Dispose();
						Cursor.Current = Cursors.Default;
						break;
					case 2: //MODIFICAR
						Cursor.Current = Cursors.WaitCursor;
						JALRATO.ReportsDesignerMySQL mod = new JALRATO.ReportsDesignerMySQL();
						mod.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
						mod.Icon = xBasic.setIcon();
						mod.NombreDataSet = "CXP";
						mod.Modulo = "CXP";
						mod.IdUsuario = csGlobal.usuarioProg;
						mod.TipoMovimiento = 2;
						mod.IdReporte = Convert.ToInt32(browser.Seleccion.ItemArray[0]);
						mod.Local = csGlobal.esLocal;
						mod.MultiEmpresa = true;
						mod.NombreEsquema = csGlobal.esquema;
						mod.ShowDialog();
						mod.Dispose();
						Cursor.Current = Cursors.Default;
						break;
				}
			} while (browser.TipoMov != 0);
			browser.Dispose();
		}
		private void rbtnVisorRepCXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			JALRATO.ReportsViewerMySQLSvg reportsViewer = new JALRATO.ReportsViewerMySQLSvg();
			reportsViewer.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
			reportsViewer.Icon = xBasic.setIcon();
			reportsViewer.Sql = "SELECT IdReporte, Nombre, Diseno "
				+ "  FROM reportes "
				+ " WHERE modulo = 'CXP'";
			reportsViewer.SkinName = csGlobal.skin;
			reportsViewer.MultiEmpresa = true;
			reportsViewer.NombreEsquema = csGlobal.esquema;
			reportsViewer.ShowDialog();
			reportsViewer.Dispose();
			Cursor.Current = Cursors.Default;
		}

		private void rbtCapturaAnticipoCli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			csFolio folio = new csFolio();
			if (xBasic.buscaIdFolio("ANTICIPO CLIENTES") <= 0)
			{
				xBasic.creaFolio("ANTICIPO CLIENTES", true, "ANTICIPO A CLIENTES", "AC");
				MessageBox.Show("Favor de configurar el folio para ANTICIPO CLIENTES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			folio = folio.obtenFolio("ANTICIPO CLIENTES");
			DevExpress.XtraBars.BarItem callBtn = e.Item;
			csPermiso perm = new csPermiso();
			perm.Titulo = "Administración de anticipos de clientes";
			perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
				+ " b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
				+ " b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision "
				+ " FROM bancos b  "
				+ " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente "
				+ " WHERE b.Origen = 'ANTCLI'";
			JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
			browser.IconOptions.Icon = xBasic.setIcon();
			browser.ConScroll = true;
			do
			{
				browser.BtnEditarText = "Consulta registro";
				browser.ShowDialog();
				switch (browser.TipoMov)
				{
					case 1: //ALTAS
						Cursor.Current = Cursors.WaitCursor;
						Capturas.AnticipoClientes save = new Capturas.AnticipoClientes();
						save.Text = "Alta de anticipos de clientes";
						save.Permiso = perm;
						save.Folio = folio;
						save.TipoMovimiento = 1;
						save.BtnCancelarCaption = "Limpiar";
						save.ShowDialog();
						save.Dispose();
						break;
					case 2: //MODIFICAR
						Cursor.Current = Cursors.WaitCursor;
						Capturas.AnticipoClientes mod = new Capturas.AnticipoClientes();
						mod.Text = "Consulta de anticipos de clientes";
						mod.Permiso = perm;
						mod.Folio = folio;
						mod.TipoMovimiento = 2;
						mod.Id = Convert.ToInt32(browser.Seleccion[0]);
						mod.ShowDialog();
						mod.Dispose();
						break;
				}
			} while (browser.TipoMov != 0);
			browser.Dispose();
		}

		private void rbtnAnticiposPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("ANTICIPO CLIENTES") <= 0)
            {
                xBasic.creaFolio("ANTICIPO CLIENTES", true, "ANTICIPO A CLIENTES", "AC");
                MessageBox.Show("Favor de configurar el folio para ANTICIPO CLIENTES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("ANTICIPO CLIENTES");
            DevExpress.XtraBars.BarItem callBtn = e.Item;
            csPermiso perm = new csPermiso();
            perm.Titulo = "Anticipos de clientes pendientes de timbrar";
            perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
                + " b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
                + " b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision "
                + " FROM bancos b  "
                + " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente "
                + " WHERE b.Origen = 'ANTCLI' AND b.Estado = 'G'";
            JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
            browser.ConScroll = true;
            do
            {
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Timbrar registro";
                browser.ShowDialog();
                switch (browser.TipoMov)
                {                    
                    case 2: //MODIFICAR
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.AnticipoClientes mod = new Capturas.AnticipoClientes();
                        mod.Text = "Consulta de anticipos de clientes";
                        mod.Permiso = perm;
                        mod.Folio = folio;
                        mod.TipoMovimiento = 2;
                        mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                        mod.ShowDialog();
                        mod.Dispose();
                        break;
                }
            } while (browser.TipoMov != 0);
            browser.Dispose();
		}

		private void rbtnCancelaAnticipos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("ANTICIPO CLIENTES") <= 0)
            {
                xBasic.creaFolio("ANTICIPO CLIENTES", true, "ANTICIPO A CLIENTES", "AC");
                MessageBox.Show("Favor de configurar el folio para ANTICIPO CLIENTES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("ANTICIPO CLIENTES");
            DevExpress.XtraBars.BarItem callBtn = e.Item;
            csPermiso perm = new csPermiso();
            perm.Titulo = "Cancelación de anticipos de clientes";
            perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
                + " b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
                + " b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision "
                + " FROM bancos b  "
                + " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente "
                + " WHERE b.Origen = 'ANTCLI' AND b.Estado in ('G','T')";
            JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
			browser.ConScroll = true;
            do
            {
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Cancelar registro";
                browser.ShowDialog();
                switch (browser.TipoMov)
                {                    
                    case 2: //MODIFICAR
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.AnticipoClientes mod = new Capturas.AnticipoClientes();
                        mod.Text = "Cancelación de anticipos de clientes";
                        mod.Permiso = perm;
                        mod.Folio = folio;
                        mod.TipoMovimiento = 3;
                        mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                        mod.ShowDialog();
                        mod.Dispose();
                        break;
                }
            } while (browser.TipoMov != 0);
            browser.Dispose();
		}

		private void rbtnCancelaAnticiposPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("ANTICIPO CLIENTES") <= 0)
            {
                xBasic.creaFolio("ANTICIPO CLIENTES", true, "ANTICIPO A CLIENTES", "AC");
                MessageBox.Show("Favor de configurar el folio para ANTICIPO CLIENTES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("ANTICIPO CLIENTES");
            DevExpress.XtraBars.BarItem callBtn = e.Item;
            csPermiso perm = new csPermiso();
            perm.Titulo = "Cancelaciones de anticipos de clientes pendientes de confirmar";
            perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
                + " b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
                + " b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision "
                + " FROM bancos b  "
                + " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente "
                + " WHERE b.Origen = 'ANTCLI' AND b.Estado ='P'";
            JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
			browser.ConScroll = true;
			do
            {
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Confirmar cancelación";
                browser.ShowDialog();
                switch (browser.TipoMov)
                {                    
                    case 2: //MODIFICAR
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.AnticipoClientes mod = new Capturas.AnticipoClientes();
                        mod.Text = "Confirmación de cancelación de anticipos de clientes";
                        mod.Permiso = perm;
                        mod.Folio = folio;
                        mod.TipoMovimiento = 4;
                        mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                        mod.ShowDialog();
                        mod.Dispose();
                        break;
                }
            } while (browser.TipoMov != 0);
            browser.Dispose();
		}

		private void rbtnCapturaCobranza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
			if (xBasic.buscaIdFolio("INGRESOS COBRANZA") <= 0)
			{
				xBasic.creaFolio("INGRESOS COBRANZA", true, "INGRESOS POR COBRANZA", "ING");
				MessageBox.Show("Favor de configurar el folio para INGRESOS COBRANZA en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
            folio = folio.obtenFolio("INGRESOS COBRANZA");
            DevExpress.XtraBars.BarItem callBtn = e.Item;
            csPermiso perm = new csPermiso();
            perm.Titulo = "Administración de ingresos por cobranza";
            perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
				+ "       b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
				+ "       b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision, "
				+ "       cfdi.Version "
				+ "  FROM bancos b " 
				+ " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente " 
				+ "  LEFT JOIN cfdibancos cfdi ON cfdi.IdBanco = b.IdBanco "
				+ " WHERE b.Origen = 'INGXCOB' " 
				+ " ORDER BY b.IdBanco DESC";
            JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
            do
            {
                browser.BtnEditarText = "Consulta registro";
                browser.ShowDialog();
                switch (browser.TipoMov)
                {
                    case 1: //ALTAS
                        Cursor.Current = Cursors.WaitCursor;
                        if (xBasic.GetVersionCFDI() == "3.3")
                        {
                            Capturas.Cobranza save = new Capturas.Cobranza();
                            save.Text = "Alta de ingresos por cobranza";
                            save.Permiso = perm;
                            save.Folio = folio;
                            save.TipoMovimiento = 1;
                            save.BtnCancelarCaption = "Limpiar";
                            save.ShowDialog();
                            save.Dispose();
                        }
                        else
                        {
                            Capturas.Cobranza40 save = new Capturas.Cobranza40();
                            save.Text = "Alta de ingresos por cobranza";
                            save.Permiso = perm;
                            save.Folio = folio;
                            save.TipoMovimiento = 1;
                            save.BtnCancelarCaption = "Limpiar";
                            save.ShowDialog();
                            save.Dispose();
                        }
                        break;
                    case 2: //MODIFICAR
                        Cursor.Current = Cursors.WaitCursor;
						if (browser.Seleccion["Estado"].ToString() == "G")
						{
							if (xBasic.GetVersionCFDI() == "4.0")
							{
								Capturas.Cobranza40 mod = new Capturas.Cobranza40();
								mod.Text = "Consulta de ingresos por cobranza";
								mod.Permiso = perm;
								mod.Folio = folio;
								mod.TipoMovimiento = 2;
								mod.Id = Convert.ToInt32(browser.Seleccion[0]);
								mod.ShowDialog();
								mod.Dispose();
							}
							else
							{
                                Capturas.Cobranza mod = new Capturas.Cobranza();
                                mod.Text = "Consulta de ingresos por cobranza";
                                mod.Permiso = perm;
                                mod.Folio = folio;
                                mod.TipoMovimiento = 2;
                                mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                                mod.ShowDialog();
                                mod.Dispose();
                            }
						}
						else
						{
							if (browser.Seleccion["Version"].ToString() == "4.0")
							{
                                Capturas.Cobranza40 mod = new Capturas.Cobranza40();
                                mod.Text = "Consulta de ingresos por cobranza";
                                mod.Permiso = perm;
                                mod.Folio = folio;
                                mod.TipoMovimiento = 2;
                                mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                                mod.ShowDialog();
                                mod.Dispose();
                            }
							else
							{
                                Capturas.Cobranza mod = new Capturas.Cobranza();
                                mod.Text = "Consulta de ingresos por cobranza";
                                mod.Permiso = perm;
                                mod.Folio = folio;
                                mod.TipoMovimiento = 2;
                                mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                                mod.ShowDialog();
                                mod.Dispose();
                            }
						}						
						break;
                }
            } while (browser.TipoMov != 0);
            browser.Dispose();
		}

		private void rbtnCobPendienteTimbrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("INGRESOS COBRANZA") <= 0)
            {
                xBasic.creaFolio("INGRESOS COBRANZA", true, "INGRESOS POR COBRANZA", "ING");
                MessageBox.Show("Favor de configurar el folio para INGRESOS COBRANZA en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("INGRESOS COBRANZA");
            DevExpress.XtraBars.BarItem callBtn = e.Item;
            csPermiso perm = new csPermiso();
            perm.Titulo = "Administración de ingresos por cobranza";
            perm.Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, "
                + "       b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, "
                + "       b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision "
                + " FROM bancos b "
                + " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente "
                + " WHERE b.Origen = 'INGXCOB' and b.Estado = 'G' "
                + " ORDER BY b.IdBanco DESC";
            JALRATO.BrowserMySQLSvg browser = perm.browserSvg(callBtn.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
            do
            {
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Timbrar registro";
                browser.ShowDialog();
                switch (browser.TipoMov)
                {
                    case 2: //MODIFICAR
                        Cursor.Current = Cursors.WaitCursor;
                        if (xBasic.GetVersionCFDI() == "4.0")
                        {
                            Capturas.Cobranza40 mod40 = new Capturas.Cobranza40();
                            mod40.Text = "Consulta de ingresos por cobranza";
                            mod40.Permiso = perm;
                            mod40.Folio = folio;
                            mod40.TipoMovimiento = 2;
                            mod40.Id = Convert.ToInt32(browser.Seleccion[0]);
                            mod40.ShowDialog();
                            mod40.Dispose();
                            break;
                        }
                        Capturas.Cobranza mod = new Capturas.Cobranza();
                        mod.Text = "Consulta de ingresos por cobranza";
                        mod.Permiso = perm;
                        mod.Folio = folio;
                        mod.TipoMovimiento = 2;
                        mod.Id = Convert.ToInt32(browser.Seleccion[0]);
                        mod.ShowDialog();
                        mod.Dispose();
                        break;
                }
            } while (browser.TipoMov != 0);
            browser.Dispose();
		}
	}
}
