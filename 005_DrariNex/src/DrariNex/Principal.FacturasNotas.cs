/*
 * Connects ribbon commands of the main window to list-and-form workflows for invoices, global
 * invoices, credit notes and return notes, plus two shortcuts to the document viewer. Every list
 * handler follows the same path. It makes sure the document's folio series exists and loads it
 * with obtenFolio. It puts a title and SQL into a csPermiso and builds a browser from that
 * permission and the clicked item's Tag. It then shows the browser in a loop and opens a modal
 * capture form whose TipoMovimiento depends on the chosen action. Each form receives the same
 * csPermiso and folio object, and, except when adding, the Id from the first column of the
 * selected row. Handlers keep no state between clicks; everything they build is local to one call.
 */
using DevExpress.XtraEditors;
using ObjetosZalneren;
using JALRATO;
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
namespace DrariNex
{
    partial class Principal
    {
        /// <summary>
        /// Lists invoices in state 'P' and, for the selected one, opens the invoice form in
        /// movement 4 to confirm its cancellation. The loop keeps the browser open until it returns
        /// TipoMov 0.
        /// </summary>
        private void rbtnCancelacionesFacturaPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait cursor is set before the folio check and the browser setup, so it shows
            // during the work done before any window opens.
            Cursor.Current = Cursors.WaitCursor;
            // This empty instance exists only so obtenFolio can be called on it. The object
            // obtenFolio returns replaces it before it is used anywhere.
            csFolio vgFolioCli = new csFolio();
            // A missing series is created with its default prefix, but the user still has to
            // configure it, so the handler stops here instead of listing invoices with an
            // unconfigured series. The same check, with its own series name and prefix, starts
            // every list handler below.
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
            {
                // The series is registered under the key "FACTURAS", which is the key buscaIdFolio
                // and obtenFolio look up. Its display name is also "FACTURAS" and its prefix is
                // "FAC". Every handler passes true as the second argument in the same way.
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                MessageBox.Show("Favor de configurar el folio para FACTURAS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only after buscaIdFolio returned an id above zero. The folio returned here
            // is handed to every form opened from this browser, so all of them share one folio
            // object for the life of the handler.
            vgFolioCli = vgFolioCli.obtenFolio("FACTURAS");
            // Only the clicked item's Tag is used from the event arguments; it is passed to
            // browserSvg below.
            DevExpress.XtraBars.BarItem item = e.Item;
            // The same csPermiso builds the browser and is assigned as Permiso to each form, so
            // the title and SQL set here travel with it into the forms.
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de facturas";
            // Rows come newest first by IdFactura. The INNER JOIN drops any invoice whose
            // IdCliente has no row in clientes, so such an invoice never appears in this list even
            // when its Estado is 'P'.
            perCatalogos.Sql = "SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       f.DiasCredito,f.FechaVencimiento,f.Moneda, " +
                "       f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda, " +
                "       f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda, " +
                "       f.UsaImpLocal,f.ImpLocalRetMoneda,f.ImpLocalTrasMoneda,f.TotalMoneda, " +
                "       f.EsGlobal " +
                "  FROM facturas f " +
                " INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente " +
                " WHERE f.Estado = 'P' " +
                " ORDER BY f.IdFactura DESC";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            // ConScroll is set only here and in the full credit note list. The other browsers keep
            // whatever default browserSvg gives them.
            BrwActual.ConScroll = true;
            // The browser is shown again after each form closes so the list can be worked
            // repeatedly; only TipoMov 0 ends the loop. The same pattern is used by every list
            // handler below.
            do
            {
                // Both browser settings are applied again on every pass before ShowDialog, so each
                // redisplay shows the same buttons and caption.
                BrwActual.BtnAltasVisible = false;
                BrwActual.BtnEditarText = "Confirmar cancelación";
                // ShowDialog blocks until the browser closes. Only after that are TipoMov and
                // Seleccion read to learn which action and row the user picked.
                BrwActual.ShowDialog();
                // Only TipoMov 2 (the edit button, relabeled above) does anything; adding is
                // hidden, so other values just redisplay the list.
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The form used depends on the company's activity: 1 and 5 have their own
                    // invoice forms, every other value uses the generic one.
                    switch (csGlobal.actividadEmpresa)
                    {
                        case 1:
                            // FacturasInmobiliarias receives the same title, permission, folio and
                            // movement 4 as the other branches; only the form type differs.
                            DrariNex.Capturas.FacturasInmobiliarias vgFrmFac = new DrariNex.Capturas.FacturasInmobiliarias();
                            vgFrmFac.Text = "Confirmación de cancelación de facturas";
                            vgFrmFac.Permiso = perCatalogos;
                            vgFrmFac.Folio = vgFolioCli;
                            vgFrmFac.TipoMovimiento = 4;
                            // Seleccion[0] is the first selected column, IdFactura in this query,
                            // so the SELECT column order must stay as it is.
                            vgFrmFac.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                            // The form is modal and is disposed as soon as it closes. A new
                            // instance is built the next time the user selects a row, so no form
                            // state carries over between selections.
                            vgFrmFac.ShowDialog();
                            vgFrmFac.Dispose();
                            break;
                        case 5:
                            Cursor.Current = Cursors.WaitCursor;
                            // FacturasAduanas gets the FACTURAS folio and the selected IdFactura
                            // directly, without reading the EsGlobal column.
                            DrariNex.Capturas.FacturasAduanas vgFrmFacAdu = new DrariNex.Capturas.FacturasAduanas();
                            vgFrmFacAdu.Text = "Confirmación de cancelación de facturas";
                            vgFrmFacAdu.Permiso = perCatalogos;
                            vgFrmFacAdu.Folio = vgFolioCli;
                            vgFrmFacAdu.TipoMovimiento = 4;
                            vgFrmFacAdu.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                            vgFrmFacAdu.ShowDialog();
                            vgFrmFacAdu.Dispose();
                            break;
                        default:
                            Cursor.Current = Cursors.WaitCursor;
                            // EsGlobal comes from the query's last column and selects between the
                            // plain invoice form and the global invoice form; only this default
                            // branch checks it, so activities 1 and 5 always open their own
                            // invoice form.
                            if (!Convert.ToBoolean(BrwActual.Seleccion["EsGlobal"]))
                            {
                                // Non-global invoices open in the generic Facturas form, with the
                                // IdFactura taken straight from the browser row.
                                DrariNex.Capturas.Facturas vgFrmFac1 = new DrariNex.Capturas.Facturas();
                                vgFrmFac1.Text = "Confirmación de cancelación de facturas";
                                vgFrmFac1.Permiso = perCatalogos;
                                vgFrmFac1.Folio = vgFolioCli;
                                vgFrmFac1.TipoMovimiento = 4;
                                vgFrmFac1.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                                vgFrmFac1.ShowDialog();
                                vgFrmFac1.Dispose();
                            }
                            else
                            {
                                // This check runs each time a global row is chosen. A missing
                                // FACTURAS GLOBALES series is therefore detected only when such a
                                // row is selected, not when the list first opens.
                                if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                                {
                                    xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
                                    MessageBox.Show("Favor de configurar el folio para FACTURAS GLOBALES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Returning here also ends the browser loop without disposing
                                    // BrwActual, so the whole handler exits and the user must
                                    // reopen the menu after configuring the series.
                                    return;
                                }
                                // The global folio is kept in its own variable, so FACTURAS
                                // stays in place for every later form in this browser loop.
                                csFolio vgFolioGlo = vgFolioCli.obtenFolio("FACTURAS GLOBALES");
                                csqlFacturasGlobales sqlFacturasGlobales = new csqlFacturasGlobales();
                                // Stays 0 unless the lookup below returns a row; when it stays 0,
                                // no global invoice form is opened.
                                int vgLngIdFacturaGlobal = 0;
                                // The pending row is an ordinary invoice; the global invoice form
                                // needs the IdFacturaGlobal linked to it, so it is looked up by
                                // IdFactura. With no linked row nothing opens and an error is
                                // shown.
                                using (DataTable dtFacturaGlobal = sqlFacturasGlobales.LeeIdFacturaGlobalXIdFactura(Convert.ToInt32(BrwActual.Seleccion[0])))
                                {
                                    // With zero rows the error message is shown. With more than
                                    // one row there is no error: only the first row is used.
                                    if (dtFacturaGlobal.Rows.Count > 0)
                                    {
                                        // IdFacturaGlobal is read from the first row through
                                        // AsignaCampo, with null as its third argument, and
                                        // converted to int for the form's Id.
                                        vgLngIdFacturaGlobal = Convert.ToInt32(xBasic.AsignaCampo(dtFacturaGlobal.Rows[0], "IdFacturaGlobal", null));
                                        DrariNex.Capturas.FGSyvinex vgFrmFacGlo = new DrariNex.Capturas.FGSyvinex();
                                        vgFrmFacGlo.Text = "Confirmación de cancelación de facturas";
                                        vgFrmFacGlo.Permiso = perCatalogos;
                                        // The global form gets the FACTURAS GLOBALES folio and the
                                        // IdFacturaGlobal, not the IdFactura shown in the list.
                                        vgFrmFacGlo.Folio = vgFolioGlo;
                                        vgFrmFacGlo.TipoMovimiento = 4;
                                        vgFrmFacGlo.Id = vgLngIdFacturaGlobal;
                                        vgFrmFacGlo.ShowDialog();
                                        vgFrmFacGlo.Dispose();
                                    }
                                    else
                                        MessageBox.Show("No se localizó la información correspondiente a la factura global seleccionada, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // After any form path or the error message, control returns to the
                            // loop, which shows the browser again unless TipoMov is 0.
                            break;
                    }
                }
            } while (BrwActual.TipoMov != 0);
            // The browser is disposed only after the loop ends normally with TipoMov 0.
            BrwActual.Dispose();
        }

        /// <summary>
        /// Opens the document viewer filtered to invoices; the cursor is reset afterwards because
        /// no browser loop follows.
        /// </summary>
        private void btnVisorDocsFac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // TipoDoc "FACTURA" is set in the object initializer, so the viewer already has it
            // when ShowDialog opens it.
            VisorDocumentos vgFrmVisDocs = new VisorDocumentos()
            {
                TipoDoc = "FACTURA"
            };
            vgFrmVisDocs.ShowDialog();
            // The viewer is modal, so disposal happens only after the user closes it.
            vgFrmVisDocs.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists all global invoices. Adding (TipoMov 1) and viewing (TipoMov 2) only open a form
        /// when the configured global invoice type is "SYVINEX"; for any other type both choices
        /// just return to the list.
        /// </summary>
        private void rbnFacturasGlobales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Here the FACTURAS GLOBALES series is checked before the list opens. The invoice
            // confirmation handler checks the same series only when a global row is picked.
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioFG = new csFolio();
            if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
            {
                // The global series uses the key and display name "FACTURAS GLOBALES" with prefix
                // "FG", the same arguments as in the invoice confirmation handler.
                xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
                MessageBox.Show("Favor de configurar el folio para FACTURAS GLOBALES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // This single folio is passed both to new captures and to views opened from this list.
            vgFolioFG = vgFolioFG.obtenFolio("FACTURAS GLOBALES");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de facturas globales";
            // With no WHERE clause, global invoices of every Estado appear, newest IdFacturaGlobal
            // first. The INNER JOIN keeps only global invoices whose IdFactura has a matching
            // invoice. That invoice's FolioInterno is aliased FolioFactura so it does not clash
            // with the global invoice's own FolioInterno.
            perCatalogos.Sql = "SELECT fg.IdFacturaGlobal,fg.FolioInterno,fg.Estado,fg.Fecha, " +
                "       fg.FechaInicial,fg.FechaFinal,fac.FolioInterno AS FolioFactura, " +
                "       fg.MotivoCancelacion " +
                "  FROM facturasglobales fg " +
                " INNER JOIN facturas fac ON fac.IdFactura = fg.IdFactura " +
                " ORDER BY fg.IdFacturaGlobal DESC";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                // BtnAltasVisible is never set in this handler, so the add button keeps the
                // browser's default and can yield TipoMov 1.
                BrwActual.BtnEditarText = "Consulta registro";
                BrwActual.ShowDialog();
                // Values other than 1 and 2, including 0, match no case. The loop condition then
                // either ends the loop or shows the list again.
                switch (BrwActual.TipoMov)
                {
                    case 1:
                        // The == comparison is exact and case-sensitive. A tipoFacturaGlobal such
                        // as "Syvinex", or one with extra spaces, does not match, and no form
                        // opens.
                        if (csGlobal.tipoFacturaGlobal == "SYVINEX")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DrariNex.Capturas.FGSyvinex vgFrmFacGlo1 = new DrariNex.Capturas.FGSyvinex();
                            vgFrmFacGlo1.Text = "Alta de facturas globales";
                            vgFrmFacGlo1.Permiso = perCatalogos;
                            vgFrmFacGlo1.Folio = vgFolioFG;
                            // Movement 1 is set with no Id assigned, so the form starts without an
                            // existing record.
                            vgFrmFacGlo1.TipoMovimiento = 1;
                            // BotonesProg, a hidden add button and a cancel button captioned
                            // "Limpiar" set up the form for repeated new captures; the viewing
                            // case leaves these at the form's defaults.
                            vgFrmFacGlo1.BotonesProg = true;
                            vgFrmFacGlo1.BtnAltasVisible = false;
                            vgFrmFacGlo1.BtnCancelarVisible = true;
                            vgFrmFacGlo1.BtnCancelarCaption = "Limpiar";
                            vgFrmFacGlo1.ShowDialog();
                            vgFrmFacGlo1.Dispose();
                        }
                        break;
                    case 2:
                        if (csGlobal.tipoFacturaGlobal == "SYVINEX")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DrariNex.Capturas.FGSyvinex vgFrmFacGlo2 = new DrariNex.Capturas.FGSyvinex();
                            vgFrmFacGlo2.Text = "Consulta de facturas globales";
                            vgFrmFacGlo2.Permiso = perCatalogos;
                            vgFrmFacGlo2.Folio = vgFolioFG;
                            vgFrmFacGlo2.TipoMovimiento = 2;
                            // Seleccion[0] is IdFacturaGlobal, the first column of this query.
                            vgFrmFacGlo2.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                            vgFrmFacGlo2.ShowDialog();
                            vgFrmFacGlo2.Dispose();
                        }
                        break;
                }
            } while (BrwActual.TipoMov != 0);
            // The browser is disposed once, after the loop ends with TipoMov 0.
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists all credit notes; TipoMov 1 opens an empty form to capture a new one and TipoMov 2
        /// opens the selected one for viewing.
        /// </summary>
        private void rbtnCapturaNotaCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All credit note handlers look up the key "NOTAS CREDITO". The display name passed to
            // creaFolio and the message text use "NOTAS DE CREDITO". Renaming must keep the key
            // consistent across buscaIdFolio, creaFolio and obtenFolio.
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS CREDITO") <= 0)
            {
                // Credit note series use prefix "NC". Every credit note handler repeats this call
                // with identical arguments.
                xBasic.creaFolio("NOTAS CREDITO", true, "NOTAS DE CREDITO", "NC");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE CREDITO en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS CREDITO");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de credito";
            // Credit notes of every Estado appear, newest IdNotaCredito first, and the INNER JOIN
            // hides notes whose client row is missing. The three filtered lists below reuse this
            // column list and change only the WHERE clause and the ordering.
            perCatalogos.Sql = "SELECT nc.IdNotaCredito,nc.FolioInterno,nc.Estado,nc.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       nc.Moneda, nc.TipoCambio, nc.ImporteMoneda, nc.DescuentoMoneda, nc.SubTotalMoneda, " +
                "       nc.IEPSMoneda, nc.IVAMoneda, nc.RetISRMoneda, nc.RetIVAMoneda, nc.TotalMoneda " +
                "  FROM notascredito nc " +
                " INNER JOIN clientes cli ON cli.IdCliente = nc.IdCliente " +
                " ORDER BY nc.IdNotaCredito DESC";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            BrwActual.ConScroll = true;
            do
            {
                // The add button is left untouched here, so it remains available and yields
                // TipoMov 1.
                BrwActual.BtnEditarText = "Consulta registro";
                BrwActual.ShowDialog();
                switch (BrwActual.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;
                        // No Id is assigned, so the form opens without a record. Unlike the global
                        // invoice capture, BotonesProg and button visibility are left at the
                        // form's defaults.
                        DrariNex.Capturas.NotasCredito vgFrmNCre = new DrariNex.Capturas.NotasCredito();
                        vgFrmNCre.Text = "Alta de notas de crédito";
                        vgFrmNCre.Permiso = perCatalogos;
                        vgFrmNCre.Folio = vgFolioCli;
                        vgFrmNCre.TipoMovimiento = 1;
                        // In capture mode the cancel button is captioned "Limpiar", so it clears
                        // the form for another note.
                        vgFrmNCre.BtnCancelarCaption = "Limpiar";
                        vgFrmNCre.ShowDialog();
                        vgFrmNCre.Dispose();
                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;
                        DrariNex.Capturas.NotasCredito vgFrmNCre1 = new DrariNex.Capturas.NotasCredito();
                        vgFrmNCre1.Text = "Consulta de notas de crédito";
                        vgFrmNCre1.Permiso = perCatalogos;
                        vgFrmNCre1.Folio = vgFolioCli;
                        // Movement 2 is the consultation mode; the same code is reused by the
                        // stamping list below.
                        vgFrmNCre1.TipoMovimiento = 2;
                        // Seleccion[0] is IdNotaCredito, the first column of the query.
                        vgFrmNCre1.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                        vgFrmNCre1.ShowDialog();
                        vgFrmNCre1.Dispose();
                        break;
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists credit notes in state 'G' so they can be stamped; the form is opened in movement
        /// 2, the same movement used for viewing, with a stamping-oriented button label in the
        /// browser.
        /// </summary>
        private void rbtnNotasCreditoPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS CREDITO") <= 0)
            {
                xBasic.creaFolio("NOTAS CREDITO", true, "NOTAS DE CREDITO", "NC");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE CREDITO en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS CREDITO");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de credito";
            // Only Estado 'G' rows appear. With no ORDER BY, rows come in whatever order the
            // database returns, unlike the full list sorted by IdNotaCredito.
            perCatalogos.Sql = "SELECT nc.IdNotaCredito,nc.FolioInterno,nc.Estado,nc.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       nc.Moneda, nc.TipoCambio, nc.ImporteMoneda, nc.DescuentoMoneda, nc.SubTotalMoneda, " +
                "       nc.IEPSMoneda, nc.IVAMoneda, nc.RetISRMoneda, nc.RetIVAMoneda, nc.TotalMoneda " +
                "  FROM notascredito nc " +
                " INNER JOIN clientes cli ON cli.IdCliente = nc.IdCliente " +
                " WHERE nc.Estado = 'G'";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                BrwActual.BtnAltasVisible = false;
                // The browser button reads "Timbrar registro", but the form is opened with the
                // consultation title and movement 2. Compared with the full list, only the filter
                // and this caption differ.
                BrwActual.BtnEditarText = "Timbrar registro";
                BrwActual.ShowDialog();
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DrariNex.Capturas.NotasCredito vgFrmNCre = new DrariNex.Capturas.NotasCredito();
                    vgFrmNCre.Text = "Consulta de notas de crédito";
                    vgFrmNCre.Permiso = perCatalogos;
                    vgFrmNCre.Folio = vgFolioCli;
                    vgFrmNCre.TipoMovimiento = 2;
                    // Seleccion[0] is IdNotaCredito, the first column of the shared column list.
                    vgFrmNCre.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                    vgFrmNCre.ShowDialog();
                    vgFrmNCre.Dispose();
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists credit notes in state 'G' or 'T' and opens the selected one in movement 3 to
        /// request its cancellation.
        /// </summary>
        private void rbtnSolicitaCancelaNCre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS CREDITO") <= 0)
            {
                xBasic.creaFolio("NOTAS CREDITO", true, "NOTAS DE CREDITO", "NC");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE CREDITO en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS CREDITO");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de credito";
            // Rows in 'G' and in 'T' both appear. Rows in 'P' are excluded here; they are listed
            // by the handler that follows.
            perCatalogos.Sql = "SELECT nc.IdNotaCredito,nc.FolioInterno,nc.Estado,nc.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       nc.Moneda, nc.TipoCambio, nc.ImporteMoneda, nc.DescuentoMoneda, nc.SubTotalMoneda, " +
                "       nc.IEPSMoneda, nc.IVAMoneda, nc.RetISRMoneda, nc.RetIVAMoneda, nc.TotalMoneda " +
                "  FROM notascredito nc " +
                " INNER JOIN clientes cli ON cli.IdCliente = nc.IdCliente " +
                " WHERE nc.Estado in ('G','T')";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                BrwActual.BtnAltasVisible = false;
                BrwActual.BtnEditarText = "Cancelar registro";
                BrwActual.ShowDialog();
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DrariNex.Capturas.NotasCredito vgFrmNCre = new DrariNex.Capturas.NotasCredito();
                    vgFrmNCre.Text = "Cancelación de notas de crédito";
                    vgFrmNCre.Permiso = perCatalogos;
                    vgFrmNCre.Folio = vgFolioCli;
                    // Movement 3 here, while the 'P' list uses 4. Both forms carry the same window
                    // title, so only this code tells the form which step to perform.
                    vgFrmNCre.TipoMovimiento = 3;
                    vgFrmNCre.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                    vgFrmNCre.ShowDialog();
                    vgFrmNCre.Dispose();
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists credit notes in state 'P' and opens the selected one in movement 4 to confirm the
        /// cancellation, matching the invoice flow above.
        /// </summary>
        private void rbtnCancelacionPendienteNCre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS CREDITO") <= 0)
            {
                xBasic.creaFolio("NOTAS CREDITO", true, "NOTAS DE CREDITO", "NC");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE CREDITO en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS CREDITO");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de credito";
            // Only Estado 'P' rows appear, again without an ORDER BY.
            perCatalogos.Sql = "SELECT nc.IdNotaCredito,nc.FolioInterno,nc.Estado,nc.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       nc.Moneda, nc.TipoCambio, nc.ImporteMoneda, nc.DescuentoMoneda, nc.SubTotalMoneda, " +
                "       nc.IEPSMoneda, nc.IVAMoneda, nc.RetISRMoneda, nc.RetIVAMoneda, nc.TotalMoneda " +
                "  FROM notascredito nc " +
                " INNER JOIN clientes cli ON cli.IdCliente = nc.IdCliente " +
                " WHERE nc.Estado = 'P'";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                BrwActual.BtnAltasVisible = false;
                BrwActual.BtnEditarText = "Cancelar registro";
                BrwActual.ShowDialog();
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DrariNex.Capturas.NotasCredito vgFrmNCre = new DrariNex.Capturas.NotasCredito();
                    vgFrmNCre.Text = "Cancelación de notas de crédito";
                    vgFrmNCre.Permiso = perCatalogos;
                    vgFrmNCre.Folio = vgFolioCli;
                    // Movement 4 is the same code the invoice confirmation handler passes to its
                    // forms.
                    vgFrmNCre.TipoMovimiento = 4;
                    vgFrmNCre.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                    vgFrmNCre.ShowDialog();
                    vgFrmNCre.Dispose();
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Opens the document viewer filtered to credit notes.
        /// </summary>
        private void btnVisorDocsNCred_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // TipoDoc "NOTA CREDITO" filters the viewer to credit notes; otherwise this matches
            // the invoice viewer handler, including resetting the cursor at the end.
            VisorDocumentos vgFrmVisDocs = new VisorDocumentos()
            {
                TipoDoc = "NOTA CREDITO"
            };
            vgFrmVisDocs.ShowDialog();
            vgFrmVisDocs.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists all return notes; TipoMov 1 captures a new one and TipoMov 2 views the selected
        /// one.
        /// </summary>
        private void rbtnCapturaNDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Return note handlers use the key "NOTAS DEVOLUCION", the display name "NOTAS DE
            // DEVOLUCION" and the prefix "DEV".
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS DEVOLUCION") <= 0)
            {
                xBasic.creaFolio("NOTAS DEVOLUCION", true, "NOTAS DE DEVOLUCION", "DEV");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE DEVOLUCION en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS DEVOLUCION");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de devolución";
            // The join fragment ends without a space, but the next fragment begins with one, so
            // the concatenated SQL still reads "...IdCliente ORDER BY...". All return notes
            // appear, newest IdDevolucion first. ConScroll is not set on this browser.
            perCatalogos.Sql = "SELECT dev.IdDevolucion,dev.FolioInterno,dev.Estado,dev.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       dev.Moneda, dev.TipoCambio,dev.ImporteMoneda,dev.DescuentoMoneda,dev.SubTotalMoneda, " +
                "       dev.IEPSMoneda, dev.IVAMoneda,dev.RetISRMoneda,dev.RetIVAMoneda, dev.TotalMoneda " +
                "  FROM devoluciones dev " +
                " INNER JOIN clientes cli ON cli.IdCliente = dev.IdCliente" +
                " ORDER BY dev.IdDevolucion DESC";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                // As in the credit note list, the add button stays at its default and only the
                // edit caption is changed.
                BrwActual.BtnEditarText = "Consulta registro";
                BrwActual.ShowDialog();
                switch (BrwActual.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;
                        DrariNex.Capturas.NotasDevoluciones vgFrmNDev1 = new DrariNex.Capturas.NotasDevoluciones();
                        vgFrmNDev1.Text = "Alta de notas de devolución";
                        vgFrmNDev1.Permiso = perCatalogos;
                        vgFrmNDev1.Folio = vgFolioCli;
                        vgFrmNDev1.TipoMovimiento = 1;
                        // No Id is set, and the cancel button is captioned "Limpiar" for capture
                        // mode, the same setup as a new credit note.
                        vgFrmNDev1.BtnCancelarCaption = "Limpiar";
                        vgFrmNDev1.ShowDialog();
                        vgFrmNDev1.Dispose();
                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;
                        DrariNex.Capturas.NotasDevoluciones vgFrmNDev = new DrariNex.Capturas.NotasDevoluciones();
                        vgFrmNDev.Text = "Consulta de notas de devolución";
                        vgFrmNDev.Permiso = perCatalogos;
                        vgFrmNDev.Folio = vgFolioCli;
                        vgFrmNDev.TipoMovimiento = 2;
                        // Seleccion[0] is IdDevolucion, the first column of the query.
                        vgFrmNDev.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                        vgFrmNDev.ShowDialog();
                        vgFrmNDev.Dispose();
                        break;
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists return notes in state 'G' for stamping, opening them in movement 2 as the credit
        /// note stamping list does.
        /// </summary>
        private void rbtnNDevPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS DEVOLUCION") <= 0)
            {
                xBasic.creaFolio("NOTAS DEVOLUCION", true, "NOTAS DE DEVOLUCION", "DEV");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE DEVOLUCION en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS DEVOLUCION");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de devolución";
            // Only Estado 'G' return notes appear, with no ORDER BY; the column list matches the
            // full return note list.
            perCatalogos.Sql = "SELECT dev.IdDevolucion,dev.FolioInterno,dev.Estado,dev.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       dev.Moneda, dev.TipoCambio,dev.ImporteMoneda,dev.DescuentoMoneda,dev.SubTotalMoneda, " +
                "       dev.IEPSMoneda, dev.IVAMoneda,dev.RetISRMoneda,dev.RetIVAMoneda, dev.TotalMoneda " +
                "  FROM devoluciones dev " +
                " INNER JOIN clientes cli ON cli.IdCliente = dev.IdCliente" +
                " WHERE dev.Estado = 'G'";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                BrwActual.BtnAltasVisible = false;
                // The caption suggests stamping, yet the form below is opened with the
                // consultation title.
                BrwActual.BtnEditarText = "Timbrar registro";
                BrwActual.ShowDialog();
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DrariNex.Capturas.NotasDevoluciones vgFrmNDev = new DrariNex.Capturas.NotasDevoluciones();
                    vgFrmNDev.Text = "Consulta de notas de devolución";
                    vgFrmNDev.Permiso = perCatalogos;
                    vgFrmNDev.Folio = vgFolioCli;
                    // Movement 2, the same code the full list uses for viewing a return note.
                    vgFrmNDev.TipoMovimiento = 2;
                    vgFrmNDev.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                    vgFrmNDev.ShowDialog();
                    vgFrmNDev.Dispose();
                }
            } while (BrwActual.TipoMov != 0);
            BrwActual.Dispose();
        }

        /// <summary>
        /// Lists return notes in state 'G' or 'T' and opens the selected one in movement 3 to
        /// request cancellation.
        /// </summary>
        private void rbtnSolicitaCancelNDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio vgFolioCli = new csFolio();
            if (xBasic.buscaIdFolio("NOTAS DEVOLUCION") <= 0)
            {
                xBasic.creaFolio("NOTAS DEVOLUCION", true, "NOTAS DE DEVOLUCION", "DEV");
                MessageBox.Show("Favor de configurar el folio para NOTAS DE DEVOLUCION en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vgFolioCli = vgFolioCli.obtenFolio("NOTAS DEVOLUCION");
            DevExpress.XtraBars.BarItem item = e.Item;
            csPermiso perCatalogos = new csPermiso();
            perCatalogos.Titulo = "Administración de notas de devolución";
            // Rows in Estado 'G' or 'T' appear, mirroring the credit note cancellation request
            // list.
            perCatalogos.Sql = "SELECT dev.IdDevolucion,dev.FolioInterno,dev.Estado,dev.Fecha, " +
                "       cli.Nombre as Cliente, " +
                "       dev.Moneda, dev.TipoCambio,dev.ImporteMoneda,dev.DescuentoMoneda,dev.SubTotalMoneda, " +
                "       dev.IEPSMoneda, dev.IVAMoneda,dev.RetISRMoneda,dev.RetIVAMoneda, dev.TotalMoneda " +
                "  FROM devoluciones dev " +
                " INNER JOIN clientes cli ON cli.IdCliente = dev.IdCliente" +
                " WHERE dev.Estado in ('G','T')";
            BrowserMySQLSvg BrwActual = perCatalogos.browserSvg(item.Tag);
            BrwActual.IconOptions.Icon = xBasic.setIcon();
            do
            {
                BrwActual.BtnAltasVisible = false;
                BrwActual.BtnEditarText = "Cancelar registro";
                BrwActual.ShowDialog();
                if (BrwActual.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DrariNex.Capturas.NotasDevoluciones vgFrmNDev = new DrariNex.Capturas.NotasDevoluciones();
                    vgFrmNDev.Text = "Cancelación de notas de devolución";
                    vgFrmNDev.Permiso = perCatalogos;
                    vgFrmNDev.Folio = vgFolioCli;
                    // Movement 3 requests cancellation, matching the credit note handler that uses
                    // the same filter.
                    vgFrmNDev.TipoMovimiento = 3;
                    vgFrmNDev.Id = Convert.ToInt32(BrwActual.Seleccion[0]);
                    vgFrmNDev.ShowDialog();
                    vgFrmNDev.Dispose();
                }
            } while (BrwActual.TipoMov != 0);
            // Disposed only after the loop exits with TipoMov 0; the forms opened inside were each
            // disposed as they closed.
            BrwActual.Dispose();
        }
    }
}
