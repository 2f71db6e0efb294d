/*
 * Ribbon click handlers of the main form for the bank module: collection income and its
 * cancellation, other income, supplier advances, other expenses, supplier payments, bank report
 * design and viewing, the document viewer and the about box. Most handlers share one shape. They
 * make sure a named folio exists, creating it and stopping if it does not, then load it. They
 * build a csPermiso with a title and a query on the bancos table. They then reopen the browser it
 * returns in a loop, opening a capture form for the chosen action until the browser leaves TipoMov
 * at 0. The folio, the permiso and the browser are created once per click and reused by every
 * capture opened in that loop.
 */
namespace DrariNex
{
    using System;
    using DevExpress.XtraNavBar;
    using Dbase;

    public partial class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Lists collection income rows (Origen INGXCOB) whose Estado is T, A or G and opens the
        /// Cobranza capture with TipoMovimiento 3 on the chosen row. The add button is hidden, so
        /// only TipoMov 2 opens a form; any other nonzero value just shows the browser again.
        /// </summary>
        private void rbtnCancelaCobranza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor covers the folio lookup and the building of the browser before its
            // first dialog appears.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            // A result of zero or less means the folio is not set up. The handler then creates it,
            // asks the user to configure it in the FOLIOS menu and returns without opening the
            // browser, so the user must click again after configuring it.
            if (xBasic.buscaIdFolio("INGRESOS COBRANZA") <= 0)
            {
                xBasic.creaFolio("INGRESOS COBRANZA", true, "INGRESOS POR COBRANZA", "ING");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para INGRESOS COBRANZA en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // The empty csFolio created above only serves to call obtenFolio; the returned folio
            // replaces it and is the one handed to every capture opened below.
            xfolio = xfolio.obtenFolio("INGRESOS COBRANZA");
            DevExpress.XtraBars.BarItem bar = e.Item;
            // The query puts b.IdBanco first, so column 0 of the selected row, read below as the
            // record Id, is the bank movement id. Because of the INNER JOIN, only rows whose
            // IdCliente matches a cliente are listed.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de ingresos por cobranza",
                Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, " +
                "       b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, " +
                "       b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision " +
                " FROM bancos b " +
                " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente " +
                " WHERE b.Origen = 'INGXCOB' and b.Estado In ('T','A','G') " +
                " ORDER BY b.IdBanco DESC"
            };
            // The browser is built from the permiso and the clicked item's Tag; the same instance
            // is shown again on each pass of the loop and disposed only after the loop ends.
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            // Each pass shows the browser modally and acts on the TipoMov it leaves set; the loop
            // ends only when TipoMov is 0, so after a capture closes the user returns to the same
            // list.
            do
            {
                // Set inside the loop, so these button settings are reapplied before every
                // ShowDialog call.
                catalogo.BtnAltasVisible = false;
                catalogo.BtnEditarText = "Cancelar registro";
                catalogo.ShowDialog();
                if (catalogo.TipoMov == 2)
                {
                    // The cursor is set again because the capture form is built after the browser
                    // dialog has closed.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    DrariNex.Capturas.Cobranza captura = new DrariNex.Capturas.Cobranza();
                    captura.Text = "Cancelación de ingresos por cobranza";
                    captura.Permiso = permiso;
                    captura.Folio = xfolio;
                    // 3 is passed for this cancellation window; the pending-confirmation handler
                    // passes 4 to the same Cobranza form.
                    captura.TipoMovimiento = 3;
                    // Column 0 is IdBanco in this query; for example, a selected row whose first
                    // value is 1520 opens the capture with Id 1520.
                    captura.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                    captura.ShowDialog();
                    // The capture is disposed as soon as its modal dialog closes, and a fresh one
                    // is built on the next pass.
                    captura.Dispose();
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Same flow as the cancellation handler, but it lists only INGXCOB rows with Estado P and
        /// opens the Cobranza form with TipoMovimiento 4 to confirm the cancellation. Its Estado
        /// filter and that of the cancellation list do not overlap, so a row appears in at most one
        /// of the two lists.
        /// </summary>
        private void rbtnCobCancelacionPendiente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            // Uses the same INGRESOS COBRANZA folio as the cancellation handler, so whichever of
            // the two runs first on a missing folio creates it.
            if (xBasic.buscaIdFolio("INGRESOS COBRANZA") <= 0)
            {
                xBasic.creaFolio("INGRESOS COBRANZA", true, "INGRESOS POR COBRANZA", "ING");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para INGRESOS COBRANZA en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xfolio = xfolio.obtenFolio("INGRESOS COBRANZA");
            DevExpress.XtraBars.BarItem bar = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Cancelaciones de ingresos pendientes de confirmar",
                Sql = "SELECT b.IdBanco, b.FolioInterno, cli.Nombre as Cliente, b.Moneda, " +
                "       b.FormaPago, b.Fecha as FechaPago, b.Estado, b.Referencia, " +
                "       b.TotalMoneda, b.Origen, b.FechaCreacion as FechaEmision " +
                " FROM bancos b " +
                " INNER JOIN clientes cli ON cli.IdCliente = b.IdCliente " +
                " WHERE b.Origen = 'INGXCOB' and b.Estado = 'P' " +
                " ORDER BY b.IdBanco DESC"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            do
            {
                catalogo.BtnAltasVisible = false;
                catalogo.BtnEditarText = "Confirmar cancelación";
                catalogo.ShowDialog();
                if (catalogo.TipoMov == 2)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    DrariNex.Capturas.Cobranza captura = new DrariNex.Capturas.Cobranza();
                    captura.Text = "Confirmación de cancelación de ingresos";
                    captura.Permiso = permiso;
                    captura.Folio = xfolio;
                    // 4 tells the Cobranza form to confirm a cancellation, where the other handler
                    // opens it with 3.
                    captura.TipoMovimiento = 4;
                    captura.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                    captura.ShowDialog();
                    captura.Dispose();
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Opens the document viewer with TipoDoc COBRANZA and restores the default cursor once the
        /// viewer closes.
        /// </summary>
        private void btnVisorDocsCob_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            VisorDocumentos vistaprevia = new VisorDocumentos()
            {
                TipoDoc = "COBRANZA"
            };
            vistaprevia.ShowDialog();
            vistaprevia.Dispose();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Other income: rows of bancos with Origen OTROSING. Unlike the cobranza handlers the add
        /// button is left as the browser has it, so TipoMov 1 opens an OtrosIngresos capture for a
        /// new record and TipoMov 2 opens one in cancellation mode on the selected row.
        /// </summary>
        private void rbtnOtrosIngresos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            if (xBasic.buscaIdFolio("OTROS INGRESOS") <= 0)
            {
                xBasic.creaFolio("OTROS INGRESOS", true, "OTROS INGRESOS", "OI");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para OTROS INGRESOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xfolio = xfolio.obtenFolio("OTROS INGRESOS");

            DevExpress.XtraBars.BarItem bar = e.Item;
            // With SELECT *, the Id read from Seleccion[0] in case 2 is whatever column comes
            // first in the bancos table.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de otros ingresos",
                Sql = "SELECT *   FROM bancos  WHERE Origen = 'OTROSING'"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            catalogo.ConScroll = true;
            do
            {
                catalogo.BtnEditarText = "Cancelar registro";
                catalogo.ShowDialog();
                switch (catalogo.TipoMov)
                {
                    // New record: no Id is set, TipoMovimiento is 1 and the capture's cancel
                    // button is relabelled Limpiar.
                    case 1:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.OtrosIngresos capturaAlta = new DrariNex.Capturas.OtrosIngresos();
                        capturaAlta.Text = "Alta de otros ingresos";
                        capturaAlta.Permiso = permiso;
                        capturaAlta.Folio = xfolio;
                        capturaAlta.TipoMovimiento = 1;
                        capturaAlta.BtnCancelarCaption = "Limpiar";
                        capturaAlta.ShowDialog();
                        capturaAlta.Dispose();
                        break;

                    // Cancellation of the selected row: TipoMovimiento 2, the cancel button is
                    // captioned Cancelar and the Id is taken from the row's first column.
                    case 2:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.OtrosIngresos capturaEditar = new DrariNex.Capturas.OtrosIngresos();
                        capturaEditar.Text = "Cancelación de otros ingresos";
                        capturaEditar.Permiso = permiso;
                        capturaEditar.Folio = xfolio;
                        capturaEditar.TipoMovimiento = 2;
                        capturaEditar.BtnCancelarCaption = "Cancelar";
                        capturaEditar.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                        capturaEditar.ShowDialog();
                        capturaEditar.Dispose();
                        break;
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Supplier advances (Origen ANTPROV) with their own ANTICIPO PROVEEDORES folio. The add
        /// and cancel flow is the same as for other income, using the AnticipoProveedores capture.
        /// </summary>
        private void rbrtnAnticipoProveedores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            if (xBasic.buscaIdFolio("ANTICIPO PROVEEDORES") <= 0)
            {
                xBasic.creaFolio("ANTICIPO PROVEEDORES", true, "ANTICIPO A PROVEEDORES", "AP");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para ANTICIPO PROVEEDORES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xfolio = xfolio.obtenFolio("ANTICIPO PROVEEDORES");

            DevExpress.XtraBars.BarItem bar = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de anticipos a proveedores",
                Sql = "SELECT *   FROM bancos  WHERE Origen = 'ANTPROV'"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            catalogo.ConScroll = true;
            do
            {
                catalogo.BtnEditarText = "Cancelar registro";
                catalogo.ShowDialog();
                switch (catalogo.TipoMov)
                {
                    // Same new-record setup as the other income handler: TipoMovimiento 1, no Id
                    // and a Limpiar caption.
                    case 1:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.AnticipoProveedores capturaAlta = new DrariNex.Capturas.AnticipoProveedores();
                        capturaAlta.Text = "Alta de anticipos a proveedores";
                        capturaAlta.Permiso = permiso;
                        capturaAlta.Folio = xfolio;
                        capturaAlta.TipoMovimiento = 1;
                        capturaAlta.BtnCancelarCaption = "Limpiar";
                        capturaAlta.ShowDialog();
                        capturaAlta.Dispose();
                        break;

                    case 2:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.AnticipoProveedores capturaEditar = new DrariNex.Capturas.AnticipoProveedores();
                        capturaEditar.Text = "Cancelación de anticipos a proveedores";
                        capturaEditar.Permiso = permiso;
                        capturaEditar.Folio = xfolio;
                        capturaEditar.TipoMovimiento = 2;
                        capturaEditar.BtnCancelarCaption = "Cancelar";
                        capturaEditar.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                        capturaEditar.ShowDialog();
                        capturaEditar.Dispose();
                        break;
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Other expenses (Origen OTROSEGR) with the OTROS EGRESOS folio. The add and cancel flow
        /// is the same, using the OtrosEgresos capture.
        /// </summary>
        private void rbtnOtrosEgresos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            if (xBasic.buscaIdFolio("OTROS EGRESOS") <= 0)
            {
                xBasic.creaFolio("OTROS EGRESOS", true, "OTROS EGRESOS", "OE");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para OTROS EGRESOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xfolio = xfolio.obtenFolio("OTROS EGRESOS");

            DevExpress.XtraBars.BarItem bar = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de otros egresos",
                Sql = "SELECT *   FROM bancos  WHERE Origen = 'OTROSEGR'"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            catalogo.ConScroll = true;
            do
            {
                catalogo.BtnEditarText = "Cancelar registro";
                catalogo.ShowDialog();
                switch (catalogo.TipoMov)
                {
                    case 1:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.OtrosEgresos capturaAlta = new DrariNex.Capturas.OtrosEgresos();
                        capturaAlta.Text = "Alta de otros egresos";
                        capturaAlta.Permiso = permiso;
                        capturaAlta.Folio = xfolio;
                        capturaAlta.TipoMovimiento = 1;
                        capturaAlta.BtnCancelarCaption = "Limpiar";
                        capturaAlta.ShowDialog();
                        capturaAlta.Dispose();
                        break;

                    case 2:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.OtrosEgresos capturaEditar = new DrariNex.Capturas.OtrosEgresos();
                        capturaEditar.Text = "Cancelación de otros egresos";
                        capturaEditar.Permiso = permiso;
                        capturaEditar.Folio = xfolio;
                        capturaEditar.TipoMovimiento = 2;
                        capturaEditar.BtnCancelarCaption = "Cancelar";
                        capturaEditar.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                        capturaEditar.ShowDialog();
                        capturaEditar.Dispose();
                        break;
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Supplier payments (Origen PAGOPROV) with the PAGO PROVEEDORES folio. The add and cancel
        /// flow is the same, using the PagoProveedores capture.
        /// </summary>
        private void rbtnPagoProveedores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            csFolio xfolio = new csFolio();
            if (xBasic.buscaIdFolio("PAGO PROVEEDORES") <= 0)
            {
                xBasic.creaFolio("PAGO PROVEEDORES", true, "PAGO A PROVEEDORES", "PP");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para PAGO PROVEEDORES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            xfolio = xfolio.obtenFolio("PAGO PROVEEDORES");

            DevExpress.XtraBars.BarItem bar = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de pago a proveedores",
                Sql = "SELECT *   FROM bancos  WHERE Origen = 'PAGOPROV'"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            catalogo.ConScroll = true;
            do
            {
                catalogo.BtnEditarText = "Cancelar registro";
                catalogo.ShowDialog();
                switch (catalogo.TipoMov)
                {
                    case 1:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.PagoProveedores capturaAlta = new DrariNex.Capturas.PagoProveedores();
                        capturaAlta.Text = "Alta de pagos a proveedores";
                        capturaAlta.Permiso = permiso;
                        capturaAlta.Folio = xfolio;
                        capturaAlta.TipoMovimiento = 1;
                        capturaAlta.BtnCancelarCaption = "Limpiar";
                        capturaAlta.ShowDialog();
                        capturaAlta.Dispose();
                        break;

                    case 2:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        DrariNex.Capturas.PagoProveedores capturaEditar = new DrariNex.Capturas.PagoProveedores();
                        capturaEditar.Text = "Cancelación de pagos a proveedores";
                        capturaEditar.Permiso = permiso;
                        capturaEditar.Folio = xfolio;
                        capturaEditar.TipoMovimiento = 2;
                        capturaEditar.BtnCancelarCaption = "Cancelar";
                        capturaEditar.Id = Convert.ToInt32(catalogo.Seleccion[0]);
                        capturaEditar.ShowDialog();
                        capturaEditar.Dispose();
                        break;
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Manages report designs stored in the reportes table for module BAN. No folio is
        /// involved: TipoMov 1 opens the MySQL report designer for a new report and TipoMov 2 opens
        /// it on the selected report.
        /// </summary>
        private void rbtnGenRepBan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem bar = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de reportes de bancos",
                Sql = "SELECT *  FROM reportes  WHERE modulo = 'BAN'"
            };
            JALRATO.BrowserMySQLSvg catalogo = permiso.browserSvg(bar.Tag);
            catalogo.IconOptions.Icon = xBasic.setIcon();
            catalogo.ConScroll = true;
            do
            {
                catalogo.ShowDialog();
                switch (catalogo.TipoMov)
                {
                    case 1:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // Each designer gets its own DefineBase built from csGlobal.connEmpresa
                        // when the case runs, and it is disposed with the designer.
                        JALRATO.ReportsDesignerMySQL capturaAlta = new JALRATO.ReportsDesignerMySQL()
                        {
                            DB = new DefineBase(csGlobal.connEmpresa, 3, ""),
                            Local = csGlobal.esLocal
                        };
                        capturaAlta.Icon = xBasic.setIcon();
                        capturaAlta.NombreDataSet = "BAN";
                        capturaAlta.Modulo = "BAN";
                        capturaAlta.IdUsuario = csGlobal.usuarioProg;
                        capturaAlta.TipoMovimiento = 1;
                        capturaAlta.MultiEmpresa = true;
                        capturaAlta.NombreEsquema = csGlobal.esquema;
                        // The list the designer currently holds is emptied, then the property is
                        // replaced with the bank table list from csDatosReportes; only the
                        // new-report case sets this list.
                        capturaAlta.LstDatosReporte.Clear();
                        capturaAlta.LstDatosReporte = csDatosReportes.lstTablasBancos();
                        capturaAlta.ShowDialog();
                        capturaAlta.Dispose();
                        // The default cursor is restored after each designer closes, before the
                        // browser is shown again.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        break;

                    case 2:
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        JALRATO.ReportsDesignerMySQL capturaEditar = new JALRATO.ReportsDesignerMySQL()
                        {
                            DB = new DefineBase(csGlobal.connEmpresa, 3, ""),
                            Local = csGlobal.esLocal
                        };
                        capturaEditar.Icon = xBasic.setIcon();
                        capturaEditar.NombreDataSet = "BAN";
                        capturaEditar.Modulo = "BAN";
                        capturaEditar.IdUsuario = csGlobal.usuarioProg;
                        capturaEditar.TipoMovimiento = 2;
                        // Here the first field is read through ItemArray; with this SELECT * query
                        // it is the first column of reportes, passed on as IdReporte.
                        capturaEditar.IdReporte = Convert.ToInt32(catalogo.Seleccion.ItemArray[0]);
                        // MultiEmpresa and NombreEsquema are set the same way as in the new-report
                        // case.
                        capturaEditar.MultiEmpresa = true;
                        capturaEditar.NombreEsquema = csGlobal.esquema;
                        capturaEditar.ShowDialog();
                        capturaEditar.Dispose();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        break;
                }
            } while (catalogo.TipoMov != 0);
            catalogo.Dispose();
        }

        /// <summary>
        /// Opens the report viewer over reports with modulo BAN, the same filter the designer
        /// browser uses, so designs saved there are the ones offered here.
        /// </summary>
        private void rbtnVisorRepBan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            JALRATO.ReportsViewerMySQLSvg vistaprevia = new JALRATO.ReportsViewerMySQLSvg()
            {
                DB = new DefineBase(csGlobal.connEmpresa, 3, ""),
                SkinName = csGlobal.skin
            };
            vistaprevia.Icon = xBasic.setIcon();
            vistaprevia.Sql = "SELECT IdReporte, Nombre, Diseno " +
              "  FROM reportes" +
              "  WHERE modulo = 'BAN'";
            // Set the same way as in the report designer, with the schema taken from
            // csGlobal.esquema.
            vistaprevia.MultiEmpresa = true;
            vistaprevia.NombreEsquema = csGlobal.esquema;
            vistaprevia.ShowDialog();
            vistaprevia.Dispose();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the about dialog modally and disposes it once it closes.
        /// </summary>
        private void rbtnAcercaDe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AcercaDe acercaDe = new AcercaDe();
            acercaDe.ShowDialog();
            acercaDe.Dispose();
        }

    }

}
