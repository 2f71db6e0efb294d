/*
 * Ribbon click handlers on the main form for remissions and invoices: capture, download,
 * converting a remission into an invoice, invoice administration, stamping and cancellation
 * requests. Most handlers follow the same path. They check that the needed folio exists, creating
 * it and stopping if it is missing, then load the folio. Next they build a csPermiso with a title
 * and a listing query, open a JALRATO browser from it, and show that browser modally in a loop.
 * After each pass they dispatch on the browser's TipoMov to a capture form chosen by
 * csGlobal.actividadEmpresa, passing it permiso, folio, a TipoMovimiento and, when needed, the
 * selected Id, until TipoMov comes back as 0.
 */
using DevExpress.XtraBars.Ribbon;
using Ionic.Zip;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DrariNex
{
    public partial class Principal : RibbonForm    
    {
        #region Events
        /// <summary>
        /// Opens the remission list and runs the add/cancel loop. For example, the user presses
        /// add, so TipoMov is 1 and a capture form opens in alta mode. When that form closes, the
        /// same browser is shown again. Closing the browser with TipoMov 0 ends the handler.
        /// </summary>
        private void rbtnRemisiones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the wait cursor while the folio is looked up and the browser is built.
            Cursor.Current = Cursors.WaitCursor;

            csFolio folio = new csFolio();
            // A lookup result of zero or less means there is no REMISIONES folio. The record is
            // created with prefix REM and the handler returns after the message, so nothing opens
            // on this click. The capture only proceeds on a later click, once the lookup finds the
            // folio.
            if (xBasic.buscaIdFolio("REMISIONES") <= 0)
            {
                xBasic.creaFolio("REMISIONES", true, "REMISIONES", "REM");
                MessageBox.Show("Favor de configurar el folio para REMISIONES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This single folio object is passed to every add and cancel form opened during the
            // loop below.
            folio = folio.obtenFolio("REMISIONES");

            DevExpress.XtraBars.BarItem rbtn = e.Item;
            // The browser receives this title and query. Later, Seleccion[0] is taken as the
            // remission id, and the query lists r.IdRemision first. Reordering the SELECT would
            // feed a different column into the Id. ORDER BY ... DESC puts the newest remissions at
            // the top.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de remisiones",
                Sql = "SELECT r.IdRemision,r.FolioInterno,r.Estado,r.Fecha," +
                "        cli.Nombre as Cliente," +
                "        r.DiasCredito,r.FechaVencimiento,r.Moneda," +
                "        r.TipoCambio,r.ImporteMoneda,r.DescuentoMoneda,r.SubTotalMoneda," +
                "        r.IEPSMoneda, r.IVAMoneda,r.RetISRMoneda,r.RetIVAMoneda, r.TotalMoneda," +
                "        r.Observaciones " +
                "  FROM remisiones r" +
                "  INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente" +
                "  ORDER BY r.IdRemision DESC"                
            };

            // The browser is built from the permiso and the clicked ribbon item's Tag.
            JALRATO.BrowserMySQLSvg frmB = permiso.browserSvg(rbtn.Tag);
            frmB.IconOptions.Icon = xBasic.setIcon();
            // The edit button is relabeled. Pressing it yields TipoMov 2, which the loop turns
            // into a cancellation form.
            frmB.BtnEditarText = "Cancelar registro";
            frmB.ConScroll = true;
            // The add button is hidden only when ventasMQ is on and the service type is exactly
            // "RECEPTOR". Any other combination leaves add available.
            if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "RECEPTOR")
            {
                frmB.BtnAltasVisible = false;
            }
            // Each pass shows the browser modally and then acts on its TipoMov. The values 1 and 2
            // open a capture form. Any other non-zero value simply shows the browser again. 0
            // leaves the loop.
            do
            {
                frmB.ShowDialog();
                // The 1 branch opens a capture in alta mode. The 2 branch opens a cancellation of
                // the selected row.
                switch (frmB.TipoMov)
                {
                    case 1:
                        // actividadEmpresa picks the form. A value of 1 opens
                        // RemisionesInmobiliarias, 5 only shows a not-available message, and any
                        // other value, such as 3, falls to the generic Remisiones form.
                        switch (csGlobal.actividadEmpresa)
                        {
                            case 1:
                                // The wait cursor is set again because the modal browser has run
                                // since the cursor was set at entry.
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.RemisionesInmobiliarias capturasInmo = new Capturas.RemisionesInmobiliarias();
                                capturasInmo.Text = "Alta de remisiones";
                                capturasInmo.Permiso = permiso;
                                capturasInmo.Folio = folio;
                                // TipoMovimiento 1 puts the capture form in alta mode. Its cancel
                                // button is captioned "Limpiar" rather than "Cancelar".
                                capturasInmo.TipoMovimiento = 1;
                                capturasInmo.BtnCancelarCaption = "Limpiar";
                                capturasInmo.ShowDialog();
                                // A form shown with ShowDialog is not disposed when it closes, so
                                // it is disposed here explicitly before the browser reappears.
                                capturasInmo.Dispose();

                                break;
                            // With actividadEmpresa 5, adding remissions is refused and the loop
                            // simply shows the browser again.
                            case 5:
                                MessageBox.Show("Opción no disponible para versiones en modalidad ADUANAS, favor de contactar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            default:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.Remisiones capturas = new Capturas.Remisiones();
                                capturas.Text = "Alta de remisiones";
                                capturas.Permiso = permiso;
                                capturas.Folio = folio;
                                capturas.TipoMovimiento = 1;
                                capturas.BtnCancelarCaption = "Limpiar";
                                capturas.ShowDialog();
                                capturas.Dispose();
                                break;
                        }
                        break;
                    // The cancellation branch mirrors the add branch, but uses TipoMovimiento 2, a
                    // "Cancelar" caption and the selected row's id.
                    case 2:
                        switch (csGlobal.actividadEmpresa)
                        {
                            case 1:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.RemisionesInmobiliarias capturasInmo = new Capturas.RemisionesInmobiliarias();
                                capturasInmo.Text = "Cancelación de remisiones";
                                capturasInmo.Permiso = permiso;
                                capturasInmo.Folio = folio;
                                capturasInmo.TipoMovimiento = 2;
                                capturasInmo.BtnCancelarCaption = "Cancelar";
                                // The id comes from Seleccion[0], the first listed column
                                // (IdRemision). Convert.ToInt32 throws if that value cannot be
                                // converted to an integer.
                                capturasInmo.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturasInmo.ShowDialog();
                                capturasInmo.Dispose();

                                break;
                            // Cancellation is likewise refused for actividadEmpresa 5.
                            case 5:
                                MessageBox.Show("Opción no disponible para versiones en modalidad ADUANAS, favor de contactar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            default:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.Remisiones capturas = new Capturas.Remisiones();
                                capturas.Text = "Cancelación de remisiones";
                                capturas.Permiso = permiso;
                                capturas.Folio = folio;
                                capturas.TipoMovimiento = 2;
                                capturas.BtnCancelarCaption = "Cancelar";
                                capturas.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturas.ShowDialog();
                                capturas.Dispose();
                                break;
                        }
                        break;
                }
            } while (frmB.TipoMov != 0);
            // One browser instance serves every pass of the loop and is disposed only once the
            // loop ends.
            frmB.Dispose();
        }

        /// <summary>
        /// Opens the remission download viewer once, with no folio check, browser or loop. The
        /// viewer gets TipoMovimiento 1 and a fresh csPermiso.
        /// </summary>
        private void rbtnDescargarRemisiones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            csFolio folio = new csFolio();
            DevExpress.XtraBars.BarItem rbtn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(rbtn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            // The viewer is modal, so this handler stays blocked until the viewer closes. It is
            // then disposed.
            Capturas.VisorRemisionesMQ visor = new Capturas.VisorRemisionesMQ();
            visor.Text = "Descarga de remisiones";
            visor.TipoMovimiento = 1;
            visor.Permiso = permiso;
            visor.ShowDialog();
            visor.Dispose();
        }

        /// <summary>
        /// Opens the remission-to-invoice conversion form once, without a browser. It needs the
        /// FACTURAS folio, which is created with prefix FAC if missing, in which case the handler
        /// stops after the message.
        /// </summary>
        private void rbtnRemisionFactura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
            {
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                MessageBox.Show("Favor de configurar el folio para FACTURAS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("FACTURAS");

            DevExpress.XtraBars.BarItem rbtn = e.Item;
            csPermiso permiso = new csPermiso();
            // The permiso used from here on is the object GetPermiso returns for the ribbon item's
            // Tag, replacing the empty instance created just above.
            permiso = permiso.GetPermiso(rbtn.Tag);

            // The same actividadEmpresa split as the remission handlers applies. Value 1 opens the
            // inmobiliaria variant, 5 is refused with a message, and every other value opens
            // RemisionAFactura, in alta mode with a "Limpiar" caption.
            switch (csGlobal.actividadEmpresa)
            {
                case 1:
                    Cursor.Current = Cursors.WaitCursor;
                    Capturas.RemisionAFacturaInmobiliaria capturasInmo = new Capturas.RemisionAFacturaInmobiliaria();
                    capturasInmo.Text = "Convertir remisión a factura";
                    capturasInmo.Permiso = permiso;
                    capturasInmo.Folio = folio;
                    capturasInmo.TipoMovimiento = 1;
                    capturasInmo.BtnCancelarCaption = "Limpiar";
                    capturasInmo.ShowDialog();
                    capturasInmo.Dispose();
                    break;
                case 5:
                    MessageBox.Show("Opción no disponible para versiones en modalidad ADUANAS, favor de contactar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    Cursor.Current = Cursors.WaitCursor;
                    Capturas.RemisionAFactura capturas = new Capturas.RemisionAFactura();
                    capturas.Text = "Convertir remisión a factura";
                    capturas.Permiso = permiso;
                    capturas.Folio = folio;
                    capturas.TipoMovimiento = 1;
                    capturas.BtnCancelarCaption = "Limpiar";
                    capturas.ShowDialog();
                    capturas.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Invoice administration loop: add (TipoMov 1) or consult (TipoMov 2). Consulting a global
        /// invoice opens the global-invoice form by its own id instead of the invoice form.
        /// </summary>
        private void rbtnCapturaFacturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
            {
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                MessageBox.Show("Favor de configurar el folio para FACTURAS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("FACTURAS");
            DevExpress.XtraBars.BarItem rbtn = e.Item;
            // The dispatch below reads Seleccion[0] as the invoice id and Seleccion["EsGlobal"] by
            // name. f.IdFactura must therefore stay the first column and f.EsGlobal must stay in
            // the SELECT, or the consult branch breaks.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de facturas",
                Sql = "SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha," +
                "        cli.Nombre as Cliente," +
                "        f.DiasCredito,f.FechaVencimiento,f.Moneda," +
                "        f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda," +
                "        f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda," +
                "        f.UsaImpLocal,f.ImpLocalRetMoneda,f.ImpLocalTrasMoneda,f.TotalMoneda," +
                "        f.EsGlobal " +
                "  FROM facturas f" +
                "  INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente" +
                "  ORDER BY f.IdFactura DESC"                
            };
            JALRATO.BrowserMySQLSvg frmB = permiso.browserSvg(rbtn.Tag);
            frmB.IconOptions.Icon = xBasic.setIcon();
            frmB.ConScroll = true;
            // The edit caption is set at the start of every pass, before the browser is shown.
            do
            {
                frmB.BtnEditarText = "Consulta registro";
                frmB.ShowDialog();
                switch (frmB.TipoMov)
                {
                    case 1:
                        // Unlike remissions, actividadEmpresa 5 has its own FacturasAduanas form
                        // here instead of a refusal.
                        switch (csGlobal.actividadEmpresa)
                        {
                            case 1:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.FacturasInmobiliarias capturasInmo = new Capturas.FacturasInmobiliarias();
                                capturasInmo.Text = "Alta de facturas";
                                capturasInmo.Permiso = permiso;
                                capturasInmo.Folio = folio;
                                capturasInmo.TipoMovimiento = 1;
                                capturasInmo.BtnCancelarCaption = "Limpiar";
                                capturasInmo.ShowDialog();
                                capturasInmo.Dispose();

                                break;
                            case 5:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.FacturasAduanas capturasAdu = new Capturas.FacturasAduanas();
                                capturasAdu.Text = "Alta de facturas";
                                capturasAdu.Permiso = permiso;
                                capturasAdu.Folio = folio;
                                capturasAdu.TipoMovimiento = 1;
                                capturasAdu.BtnCancelarCaption = "Limpiar";
                                capturasAdu.ShowDialog();
                                capturasAdu.Dispose();

                                break;
                            default:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.Facturas capturas = new Capturas.Facturas();
                                capturas.Text = "Alta de facturas";
                                capturas.Permiso = permiso;
                                capturas.Folio = folio;
                                capturas.TipoMovimiento = 1;
                                capturas.BtnCancelarCaption = "Limpiar";
                                capturas.ShowDialog();
                                capturas.Dispose();
                                break;
                        }
                        break;
                    // Consult mode passes TipoMovimiento 2 and the selected IdFactura. No cancel
                    // caption is set in this mode.
                    case 2:
                        switch (csGlobal.actividadEmpresa)
                        {
                            case 1:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.FacturasInmobiliarias capturasInmo = new Capturas.FacturasInmobiliarias();
                                capturasInmo.Text = "Consulta de facturas";
                                capturasInmo.Permiso = permiso;
                                capturasInmo.Folio = folio;
                                capturasInmo.TipoMovimiento = 2;
                                capturasInmo.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturasInmo.ShowDialog();
                                capturasInmo.Dispose();

                                break;
                            case 5:
                                Cursor.Current = Cursors.WaitCursor;
                                Capturas.FacturasAduanas capturasAdu = new Capturas.FacturasAduanas();
                                capturasAdu.Text = "Consulta de facturas";
                                capturasAdu.Permiso = permiso;
                                capturasAdu.Folio = folio;
                                capturasAdu.TipoMovimiento = 2;
                                capturasAdu.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturasAdu.ShowDialog();
                                capturasAdu.Dispose();

                                break;
                            default:
                                Cursor.Current = Cursors.WaitCursor;
                                // A non-global invoice opens Facturas directly. For example, an
                                // EsGlobal value of true or 1 converts to true and takes the
                                // global path instead. A value Convert.ToBoolean cannot handle
                                // throws.
                                if (Convert.ToBoolean(frmB.Seleccion["EsGlobal"]) == false)
                                {
                                    Capturas.Facturas capturas = new Capturas.Facturas();
                                    capturas.Text = "Consulta de facturas";
                                    capturas.Permiso = permiso;
                                    capturas.Folio = folio;
                                    capturas.TipoMovimiento = 2;
                                    capturas.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                    capturas.ShowDialog();
                                    capturas.Dispose();
                                }
                                else
                                {
                                    // A missing FACTURAS GLOBALES folio is created with prefix FG.
                                    // The return leaves the whole handler, so the browse loop ends
                                    // as well, not just this branch.
                                    if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                                    {
                                        xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
                                        MessageBox.Show("Favor de configurar el folio para FACTURAS GLOBALES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    // The global folio is kept in its own variable, so FACTURAS
                                    // stays in place for every later pass of the loop.
                                    csFolio folioGlobal = folio.obtenFolio("FACTURAS GLOBALES");
                                    csqlFacturasGlobales fg = new csqlFacturasGlobales();
                                    int idFacturaGlobal = 0;
                                    // Looks up the global invoice linked to the selected
                                    // IdFactura. The using block disposes the returned table once
                                    // the form closes or the message has been shown.
                                    using (DataTable dt = fg.LeeIdFacturaGlobalXIdFactura(Convert.ToInt32(frmB.Seleccion[0])))
                                    {
                                        if (dt.Rows.Count > 0)
                                        {
                                            // Only the first returned row is read. Its
                                            // IdFacturaGlobal, not the IdFactura, becomes the Id
                                            // of the global-invoice form.
                                            idFacturaGlobal = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdFacturaGlobal"));
                                            // FGSyvinex is given folioGlobal rather than the
                                            // FACTURAS folio used by the other forms.
                                            Capturas.FGSyvinex capFG = new Capturas.FGSyvinex();
                                            capFG.Text = "Consulta de facturas globales";
                                            capFG.Permiso = permiso;
                                            capFG.Folio = folioGlobal;
                                            capFG.TipoMovimiento = 2;
                                            capFG.Id = idFacturaGlobal;
                                            capFG.ShowDialog();
                                            capFG.Dispose();
                                        }
                                        else
                                        {
                                            // With no linked row, only an error is shown. The loop
                                            // continues and the browser reappears.
                                            MessageBox.Show("No se localizó la información correspondiente a la factura global seleccionada, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                }
            } while (frmB.TipoMov != 0);
            frmB.Dispose();
        }

        /// <summary>
        /// Stamping loop. The list shows only invoices whose Estado is 'G'. Only the edit action
        /// (TipoMov 2) does anything, and it opens the same forms as consultation: TipoMovimiento 2
        /// with the title "Consulta de facturas".
        /// </summary>
        private void rbtnTimbrarFacturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
            {
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                MessageBox.Show("Favor de configurar el folio para FACTURAS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("FACTURAS");
            DevExpress.XtraBars.BarItem rbtn = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de facturas",
                Sql = "SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha," +
                "        cli.Nombre as Cliente," +
                "        f.DiasCredito,f.FechaVencimiento,f.Moneda," +
                "        f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda," +
                "        f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda," +
                "        f.UsaImpLocal,f.ImpLocalRetMoneda,f.ImpLocalTrasMoneda,f.TotalMoneda," +
                "        f.EsGlobal " +
                "  FROM facturas f" +
                "  INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente" +
                "  WHERE f.Estado = 'G'" +
                "  ORDER BY f.IdFactura DESC"
            };
            JALRATO.BrowserMySQLSvg frmB = permiso.browserSvg(rbtn.Tag);
            frmB.IconOptions.Icon = xBasic.setIcon();
            frmB.ConScroll = true;
            do
            {
                // The add button is hidden and the edit caption is set before every display, so
                // each pass offers only the stamping action.
                frmB.BtnAltasVisible = false;
                frmB.BtnEditarText = "Timbrar registro";
                frmB.ShowDialog();
                // Only TipoMov 2 is handled. Any other non-zero value just shows the list again,
                // and 0 ends the loop.
                if (frmB.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Dispatch matches the administration handler: 1 opens the inmobiliaria form,
                    // 5 opens the aduanas form, and other values open the generic form or the
                    // global-invoice path.
                    switch (csGlobal.actividadEmpresa)
                    {
                        case 1:
                            Capturas.FacturasInmobiliarias capturasInmo = new Capturas.FacturasInmobiliarias();
                            capturasInmo.Text = "Consulta de facturas";
                            capturasInmo.Permiso = permiso;
                            capturasInmo.Folio = folio;
                            capturasInmo.TipoMovimiento = 2;
                            capturasInmo.Id = Convert.ToInt32(frmB.Seleccion[0]);
                            capturasInmo.ShowDialog();
                            capturasInmo.Dispose();

                            break;
                        case 5:
                            Cursor.Current = Cursors.WaitCursor;
                            Capturas.FacturasAduanas capturasAdu = new Capturas.FacturasAduanas();
                            capturasAdu.Text = "Consulta de facturas";
                            capturasAdu.Permiso = permiso;
                            capturasAdu.Folio = folio;
                            capturasAdu.TipoMovimiento = 2;
                            capturasAdu.Id = Convert.ToInt32(frmB.Seleccion[0]);
                            capturasAdu.ShowDialog();
                            capturasAdu.Dispose();

                            break;
                        default:
                            Cursor.Current = Cursors.WaitCursor;
                            // EsGlobal decides between the normal invoice form and the
                            // global-invoice lookup, exactly as in the administration handler.
                            if (Convert.ToBoolean(frmB.Seleccion["EsGlobal"]) == false)
                            {
                                Capturas.Facturas capturas = new Capturas.Facturas();
                                capturas.Text = "Consulta de facturas";
                                capturas.Permiso = permiso;
                                capturas.Folio = folio;
                                capturas.TipoMovimiento = 2;
                                capturas.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturas.ShowDialog();
                                capturas.Dispose();
                            }
                            else
                            {
                                if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                                {
                                    xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
                                    MessageBox.Show("Favor de configurar el folio para FACTURAS GLOBALES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // This return also exits the stamping loop entirely. The user
                                    // must reopen the menu after configuring the folio.
                                    return;
                                }
                                // The global folio is kept in its own variable, so FACTURAS
                                // stays in place for later normal invoices of the session.
                                csFolio folioGlobal = folio.obtenFolio("FACTURAS GLOBALES");
                                csqlFacturasGlobales fg = new csqlFacturasGlobales();
                                int idFacturaGlobal = 0;
                                // The selected IdFactura is mapped to its global invoice id. Only
                                // the first row is used, and the global form opens in
                                // TipoMovimiento 2.
                                using (DataTable dt = fg.LeeIdFacturaGlobalXIdFactura(Convert.ToInt32(frmB.Seleccion[0])))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        idFacturaGlobal = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdFacturaGlobal"));
                                        Capturas.FGSyvinex capFG = new Capturas.FGSyvinex();
                                        capFG.Text = "Consulta de facturas globales";
                                        capFG.Permiso = permiso;
                                        capFG.Folio = folioGlobal;
                                        capFG.TipoMovimiento = 2;
                                        capFG.Id = idFacturaGlobal;
                                        capFG.ShowDialog();
                                        capFG.Dispose();
                                    }
                                    else
                                    {
                                        // A missing link shows an error and the loop shows the
                                        // list again.
                                        MessageBox.Show("No se localizó la información correspondiente a la factura global seleccionada, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                }
                            }
                            break;
                    }
                }
            } while (frmB.TipoMov != 0);
            frmB.Dispose();
        }

        /// <summary>
        /// Cancellation-request loop. The list shows invoices whose Estado is 'G' or 'T'. Every
        /// form opened from the edit action uses TipoMovimiento 3 and the title "Solicitud de
        /// cancelación de facturas".
        /// </summary>
        private void rbnSolicitaCancelacionFacturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            if (xBasic.buscaIdFolio("FACTURAS") <= 0)
            {
                xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                MessageBox.Show("Favor de configurar el folio para FACTURAS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            folio = folio.obtenFolio("FACTURAS");
            DevExpress.XtraBars.BarItem rbtn = e.Item;
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de facturas",
                Sql = "SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha," +
                "        cli.Nombre as Cliente," +
                "        f.DiasCredito,f.FechaVencimiento,f.Moneda," +
                "        f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda," +
                "        f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda," +
                "        f.UsaImpLocal,f.ImpLocalRetMoneda,f.ImpLocalTrasMoneda,f.TotalMoneda," +
                "        f.EsGlobal " +
                "  FROM facturas f" +
                "  INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente" +
                "  WHERE f.Estado in ('G','T')" +
                "  ORDER BY f.IdFactura DESC"
            };
            JALRATO.BrowserMySQLSvg frmB = permiso.browserSvg(rbtn.Tag);
            frmB.IconOptions.Icon = xBasic.setIcon();
            frmB.ConScroll = true;
            do
            {
                // As in stamping, the add button is hidden before each display, so only the
                // relabeled edit action can start a cancellation request.
                frmB.BtnAltasVisible = false;
                frmB.BtnEditarText = "Cancelar registro";
                frmB.ShowDialog();
                // Only TipoMov 2 opens a form. Other non-zero results just reshow the list.
                if (frmB.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    switch (csGlobal.actividadEmpresa)
                    {
                        case 1:
                            Capturas.FacturasInmobiliarias capturasInmo = new Capturas.FacturasInmobiliarias();
                            capturasInmo.Text = "Solicitud de cancelación de facturas";
                            capturasInmo.Permiso = permiso;
                            capturasInmo.Folio = folio;
                            // TipoMovimiento 3 is the mode used for cancellation requests in every
                            // branch of this handler.
                            capturasInmo.TipoMovimiento = 3;
                            capturasInmo.Id = Convert.ToInt32(frmB.Seleccion[0]);
                            capturasInmo.ShowDialog();
                            capturasInmo.Dispose();

                            break;
                        case 5:
                            Cursor.Current = Cursors.WaitCursor;
                            Capturas.FacturasAduanas capturasAdu = new Capturas.FacturasAduanas();
                            capturasAdu.Text = "Solicitud de cancelación de facturas";
                            capturasAdu.Permiso = permiso;
                            capturasAdu.Folio = folio;
                            capturasAdu.TipoMovimiento = 3;
                            capturasAdu.Id = Convert.ToInt32(frmB.Seleccion[0]);
                            capturasAdu.ShowDialog();
                            capturasAdu.Dispose();

                            break;
                        default:
                            Cursor.Current = Cursors.WaitCursor;
                            // Global invoices again take the lookup path. The global form is also
                            // opened in TipoMovimiento 3, so the request applies to the global
                            // invoice found.
                            if (Convert.ToBoolean(frmB.Seleccion["EsGlobal"]) == false)
                            {
                                Capturas.Facturas capturas = new Capturas.Facturas();
                                capturas.Text = "Solicitud de cancelación de facturas";
                                capturas.Permiso = permiso;
                                capturas.Folio = folio;
                                capturas.TipoMovimiento = 3;
                                capturas.Id = Convert.ToInt32(frmB.Seleccion[0]);
                                capturas.ShowDialog();
                                capturas.Dispose();
                            }
                            else
                            {
                                if (xBasic.buscaIdFolio("FACTURAS GLOBALES") <= 0)
                                {
                                    xBasic.creaFolio("FACTURAS GLOBALES", true, "FACTURAS GLOBALES", "FG");
                                    MessageBox.Show("Favor de configurar el folio para FACTURAS GLOBALES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // As in the other handlers, this return leaves the
                                    // cancellation loop entirely.
                                    return;
                                }
                                // The global folio is kept in its own variable, so FACTURAS
                                // stays in place for later normal invoices of the session.
                                csFolio folioGlobal = folio.obtenFolio("FACTURAS GLOBALES");
                                csqlFacturasGlobales fg = new csqlFacturasGlobales();
                                int idFacturaGlobal = 0;
                                // The selected IdFactura is mapped to IdFacturaGlobal. Only the
                                // first returned row is used.
                                using (DataTable dt = fg.LeeIdFacturaGlobalXIdFactura(Convert.ToInt32(frmB.Seleccion[0])))
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        idFacturaGlobal = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdFacturaGlobal"));
                                        Capturas.FGSyvinex capFG = new Capturas.FGSyvinex();
                                        capFG.Text = "Solicitud de cancelación de facturas";
                                        capFG.Permiso = permiso;
                                        capFG.Folio = folioGlobal;
                                        capFG.TipoMovimiento = 3;
                                        capFG.Id = idFacturaGlobal;
                                        capFG.ShowDialog();
                                        capFG.Dispose();
                                    }
                                    else
                                    {
                                        // With no linked global invoice, the request is not
                                        // started and the list reappears.
                                        MessageBox.Show("No se localizó la información correspondiente a la factura global seleccionada, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                }
                            }
                            break;
                    }
                }
            } while (frmB.TipoMov != 0);
            // The browser is disposed once the user closes it with TipoMov 0.
            frmB.Dispose();
        }
        #endregion
    }
}
