/*
 * Ribbon handlers of the main form for devolution and transfer notes, sales queries, receivable
 * opening balances and movements, and sales and receivables reports. Most handlers share one
 * pattern. They build a SQL string, put it with a title into a csPermiso, and get a
 * BrowserMySQLSvg from it keyed by the clicked item's Tag. They then reopen that browser modally
 * in a loop, opening a capture or designer form according to the TipoMov it reports, until TipoMov
 * comes back 0. Handlers tied to a folio look it up by name first; when it is missing they create
 * it and stop so the user can configure it before trying again.
 */
using System;
using Dbase;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using JALRATO;
using DrariNex.Consultas;
using DrariNex.Capturas;
using MySql.Data.MySqlClient;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using MimeKit;
using System.Security.Cryptography;

namespace DrariNex
{
    public partial class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region NOTA DE DEVOLUCION
        /// <summary>
        /// Lists devolution notes whose Estado is 'P' and opens the selected one in
        /// NotasDevoluciones with TipoMovimiento 4 under a cancellation title; adding new notes is
        /// hidden in this browser.
        /// </summary>
        private void rbtnCancelaPendientesNDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Starts as an empty instance only so obtenFolio can be called on it; its result
            // replaces this object in the else branch.
            csFolio datosFolio = new csFolio();

            // A result of zero or less means no folio with this name exists yet, so it is created
            // and the handler returns before any browser opens. The same name string goes to
            // buscaIdFolio, creaFolio and obtenFolio, so changing it in one place means changing
            // it in all three.
            if(xBasic.buscaIdFolio("NOTAS DEVOLUCION") <= 0){
                xBasic.creaFolio("NOTAS DEVOLUCION", true, "NOTAS DE DEVOLUCION", "DEV");

                MessageBox.Show("Favor de configurar el folio para NOTAS DE DEVOLUCION en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }else{
                datosFolio = datosFolio.obtenFolio("NOTAS DEVOLUCION");
            }

            // IdDevolucion must stay the first column because the loop reads Seleccion[0] as the
            // record id. The INNER JOIN leaves out any devolution whose IdCliente has no clients
            // row, so such notes cannot be reached here.
            string cadena = "SELECT dev.IdDevolucion,dev.FolioInterno,dev.Estado,dev.Fecha," +
                            "       cli.Nombre as Cliente," +
                            "       dev.Moneda, dev.TipoCambio,dev.ImporteMoneda,dev.DescuentoMoneda,dev.SubTotalMoneda," +
                            "       dev.IEPSMoneda, dev.IVAMoneda,dev.RetISRMoneda,dev.RetIVAMoneda, dev.TotalMoneda " +
                            "  FROM devoluciones dev " +
                            " INNER JOIN clientes cli ON cli.IdCliente = dev.IdCliente" +
                            " WHERE dev.Estado = 'P'";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de notas de devolución";
            // The same csPermiso that builds the browser is later handed to the capture form as
            // its Permiso, so title and query travel together.
            datosPermiso.Sql = cadena;

            // The browser returned here is reused for every pass of the loop and disposed only
            // after the loop ends.
            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);

            Browser.IconOptions.Icon = xBasic.setIcon();

            // Each ShowDialog leaves TipoMov set by what the user did in the browser: 2 opens the
            // selected note, 0 ends the loop, and any other value simply reopens the browser.
            do
            {
                // These settings are applied again on every pass, before ShowDialog, so the
                // browser always reopens with adding hidden and the edit button relabelled.
                Browser.BtnAltasVisible = false;
                Browser.BtnEditarText = "Cancelar registro";
                // ShowDialog blocks until the browser closes; TipoMov and Seleccion are read only
                // after it returns.
                Browser.ShowDialog();

                if (Browser.TipoMov == 2)
                {
                    // Wait cursor is set again so it shows while the capture form is built and
                    // loaded.
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.NotasDevoluciones CapturaMov = new NotasDevoluciones();

                    CapturaMov.Text = "Cancelación de notas de devolución";
                    CapturaMov.Permiso = datosPermiso;
                    CapturaMov.Folio = datosFolio;
                    // TipoMovimiento 4, together with the cancellation title and the Cancelar
                    // caption, puts the form in the mode the pending transfer note handler below
                    // also uses.
                    CapturaMov.TipoMovimiento = 4;
                    CapturaMov.BtnCancelarCaption = "Cancelar";

                    // Id comes from the first cell of the selected row; Convert.ToInt32 throws if
                    // that cell holds DBNull or text that is not a number.
                    CapturaMov.Id = Convert.ToInt32(Browser.Seleccion[0]);

                    CapturaMov.ShowDialog();
                    // Each capture form is disposed as soon as it closes, and then the loop
                    // condition decides whether the browser is shown again.
                    CapturaMov.Dispose();
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }

        /// <summary>
        /// Opens VisorDocumentos modally with TipoDoc NOTA DEVOLUCION, disposes it when closed and
        /// restores the default cursor.
        /// </summary>
        private void btnVisorDocsNDev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            VisorDocumentos visorComp = new VisorDocumentos();
            visorComp.TipoDoc = "NOTA DEVOLUCION";
            visorComp.ShowDialog();
            visorComp.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region NOTA DE TRASLADO
        /// <summary>
        /// Full list of transfer notes with no Estado filter, from which the user can add a note
        /// (TipoMov 1) or view the selected one (TipoMov 2). Unlike the other transfer handlers,
        /// adding stays visible and scrolling is turned on.
        /// </summary>
        private void rbtnCapturaNTraslado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            csFolio datosFolio = new csFolio();

            // Same folio guard as for devolutions, here for the TRASLADOS folio; the handler
            // returns right after creating it.
            if (xBasic.buscaIdFolio("TRASLADOS") <= 0)
            {
                xBasic.creaFolio("TRASLADOS", true, "TRASLADOS", "TRS");

                MessageBox.Show("Favor de configurar el folio para TRASLADOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else
            {
                datosFolio = datosFolio.obtenFolio("TRASLADOS");
            }

            // IdTraslado comes first so Seleccion[0] is the id, and ORDER BY IdTraslado DESC puts
            // the highest id at the top of the list.
            string cadena = "SELECT tras.IdTraslado,tras.FolioInterno,tras.Estado,tras.Fecha," +
                            "       cli.Nombre as Cliente, tras.Observaciones " +
                            " FROM traslados tras " +
                            " INNER JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                            " ORDER BY tras.IdTraslado DESC";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de notas de traslado";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();
            Browser.ConScroll = true;

            do
            {
                Browser.BtnEditarText = "Consulta registro";
                Browser.ShowDialog();

                // Only 1 and 2 have cases. A 0 or any other value passes through the switch, and
                // the while test then decides whether to reopen the browser.
                switch (Browser.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        DrariNex.Capturas.NotasTraslado nuevo = new NotasTraslado();

                        nuevo.Text = "Alta de nota de traslados";
                        nuevo.Permiso = datosPermiso;
                        nuevo.Folio = datosFolio;
                        // Add mode gets TipoMovimiento 1 and no Id, and its cancel button is
                        // relabelled Limpiar.
                        nuevo.TipoMovimiento = 1;
                        nuevo.BtnCancelarCaption = "Limpiar";

                        nuevo.ShowDialog();
                        nuevo.Dispose();

                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;

                        DrariNex.Capturas.NotasTraslado consulta = new NotasTraslado();

                        consulta.Text = "Consulta de nota de traslado";
                        consulta.Permiso = datosPermiso;
                        consulta.Folio = datosFolio;
                        // View mode gets TipoMovimiento 2 and the selected id; BtnCancelarCaption
                        // is not set, so the form keeps its own default caption.
                        consulta.TipoMovimiento = 2;

                        consulta.Id = Convert.ToInt32(Browser.Seleccion[0]);

                        consulta.ShowDialog();
                        consulta.Dispose();

                        break;
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }
        /// <summary>
        /// Lists transfer notes whose Estado is 'G' and opens the selected one in NotasTraslado
        /// with TipoMovimiento 2, the same mode as the view case above, while the browser's edit
        /// button reads Timbrar registro.
        /// </summary>
        private void rbtnNTrasladoPendientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            csFolio datosFolio = new csFolio();

            if (xBasic.buscaIdFolio("TRASLADOS") <= 0)
            {
                xBasic.creaFolio("TRASLADOS", true, "TRASLADOS", "TRS");

                MessageBox.Show("Favor de configurar el folio para TRASLADOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else
            {
                datosFolio = datosFolio.obtenFolio("TRASLADOS");
            }

            // Same query as the full list with Estado 'G' added, keeping the highest id first.
            string cadena = "SELECT tras.IdTraslado,tras.FolioInterno,tras.Estado,tras.Fecha," +
                            "       cli.Nombre as Cliente, tras.Observaciones " +
                            " FROM traslados tras " +
                            " INNER JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                            " WHERE tras.Estado = 'G' " +
                            " ORDER BY tras.IdTraslado DESC";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de notas de traslado";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();

            do
            {
                // Adding is hidden on each pass, so only TipoMov 2 leads anywhere in this loop.
                Browser.BtnAltasVisible = false;
                Browser.BtnEditarText = "Timbrar registro";
                Browser.ShowDialog();

                if (Browser.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.NotasTraslado CapturaMov = new NotasTraslado();

                    CapturaMov.Text = "Consulta de notas de traslado";
                    CapturaMov.Permiso = datosPermiso;
                    CapturaMov.Folio = datosFolio;
                    CapturaMov.TipoMovimiento = 2;

                    CapturaMov.Id = Convert.ToInt32(Browser.Seleccion[0]);

                    CapturaMov.ShowDialog();
                    CapturaMov.Dispose();
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }
        /// <summary>
        /// Lists transfer notes whose Estado is 'G' or 'T' and opens the selected one with
        /// TipoMovimiento 3 under a cancellation title; no other handler here passes 3.
        /// </summary>
        private void rbtnSolicitaCancelNTraslado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            csFolio datosFolio = new csFolio();

            if (xBasic.buscaIdFolio("TRASLADOS") <= 0)
            {
                xBasic.creaFolio("TRASLADOS", true, "TRASLADOS", "TRS");

                MessageBox.Show("Favor de configurar el folio para TRASLADOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else
            {
                datosFolio = datosFolio.obtenFolio("TRASLADOS");
            }

            // IN ('G','T') puts both states in one list, so notes in any other state cannot be
            // opened from this browser.
            string cadena = "SELECT tras.IdTraslado,tras.FolioInterno,tras.Estado,tras.Fecha," +
                            "       cli.Nombre as Cliente, tras.Observaciones " +
                            " FROM traslados tras " +
                            " INNER JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                            " WHERE tras.Estado IN ('G','T') " +
                            " ORDER BY tras.IdTraslado DESC";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de notas de traslado";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();

            do
            {
                Browser.BtnAltasVisible = false;
                Browser.BtnEditarText = "Cancelar registro";
                Browser.ShowDialog();

                if (Browser.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.NotasTraslado CapturaMov = new NotasTraslado();

                    CapturaMov.Text = "Cancelación de notas de traslado";
                    CapturaMov.Permiso = datosPermiso;
                    CapturaMov.Folio = datosFolio;
                    // Mode 3 differs from the pending-cancel handler below, which passes 4 and
                    // relabels the cancel button; here the form keeps its default caption.
                    CapturaMov.TipoMovimiento = 3;

                    CapturaMov.Id = Convert.ToInt32(Browser.Seleccion[0]);

                    CapturaMov.ShowDialog();
                    CapturaMov.Dispose();
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }
        /// <summary>
        /// Lists transfer notes whose Estado is 'P' and opens the selected one with TipoMovimiento
        /// 4 and cancel caption Cancelar, the same setup the devolution cancel handler uses.
        /// </summary>
        private void rbtnCancelaPendientesNTraslado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            csFolio datosFolio = new csFolio();

            if (xBasic.buscaIdFolio("TRASLADOS") <= 0)
            {
                xBasic.creaFolio("TRASLADOS", true, "TRASLADOS", "TRS");

                MessageBox.Show("Favor de configurar el folio para TRASLADOS en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            else
            {
                datosFolio = datosFolio.obtenFolio("TRASLADOS");
            }

            // Same columns and ordering as the other transfer lists, restricted to Estado 'P'.
            string cadena = "SELECT tras.IdTraslado,tras.FolioInterno,tras.Estado,tras.Fecha," +
                            "       cli.Nombre as Cliente, tras.Observaciones " +
                            " FROM traslados tras " +
                            " INNER JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                            " WHERE tras.Estado = 'P' " +
                            " ORDER BY tras.IdTraslado DESC";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de notas de traslado";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();

            do
            {
                Browser.BtnAltasVisible = false;
                Browser.BtnEditarText = "Cancelar registro";
                Browser.ShowDialog();

                if (Browser.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.NotasTraslado CapturaMov = new NotasTraslado();

                    CapturaMov.Text = "Cancelación de notas de traslado";
                    CapturaMov.Permiso = datosPermiso;
                    CapturaMov.Folio = datosFolio;
                    CapturaMov.TipoMovimiento = 4;
                    CapturaMov.BtnCancelarCaption = "Cancelar";

                    CapturaMov.Id = Convert.ToInt32(Browser.Seleccion[0]);

                    CapturaMov.ShowDialog();
                    CapturaMov.Dispose();
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }

        /// <summary>
        /// Same viewer as for devolutions, opened with TipoDoc TRASLADO.
        /// </summary>
        private void btnVisorDocsNTraslado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            VisorDocumentos visorComp = new VisorDocumentos();
            visorComp.TipoDoc = "TRASLADO";
            visorComp.ShowDialog();
            visorComp.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region CONSULTAS
        /// <summary>
        /// Opens the quotations query form modally; no folio, permission object or browser is
        /// involved.
        /// </summary>
        private void rbtnConsultaCotizaciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DrariNex.Consultas.ConsultaCotizaciones consulta = new ConsultaCotizaciones();

            consulta.ShowDialog();
            consulta.Dispose();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the per-client sales query form modally and restores the default cursor when it
        /// closes.
        /// </summary>
        private void rbtnConsultaVentasCli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DrariNex.Consultas.ConsultaVentasClientes consulta = new ConsultaVentasClientes();

            consulta.ShowDialog();
            consulta.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region REPORTESVENTAS
        /// <summary>
        /// Browser over the reportes rows whose modulo is VENTAS. TipoMov 1 opens the report
        /// designer to create a report and TipoMov 2 opens it on the selected report; both pass
        /// VENTAS as module and dataset name.
        /// </summary>
        private void rbtnGenRepVentas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de reportes de ventas";
            // SELECT * leaves column order to the reportes table. The edit case reads ItemArray[0]
            // as the report id, so that table's first column has to be the id.
            datosPermiso.Sql = "SELECT *" +
                               "  FROM reportes" +
                               "  WHERE modulo = 'VENTAS'";

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();

            do
            {
                Browser.ShowDialog();

                switch (Browser.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        ReportsDesignerMySQL genReportes = new ReportsDesignerMySQL();

                        genReportes.Icon = xBasic.setIcon();
                        // Each designer gets its own DefineBase over csGlobal.connEmpresa, built
                        // the same way in every report handler in this file.
                        genReportes.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                        genReportes.NombreDataSet = "VENTAS";
                        genReportes.Modulo = "VENTAS";
                        genReportes.IdUsuario = csGlobal.usuarioProg;
                        genReportes.TipoMovimiento = 1;
                        genReportes.MultiEmpresa = true;
                        genReportes.NombreEsquema = csGlobal.esquema;
                        // Schema name and the local flag come from csGlobal, so the designer works
                        // on whichever company connection is current.
                        genReportes.Local = csGlobal.esLocal;

                        // Clear runs on the designer's existing list before the property is
                        // replaced by the list from csDatosReportes.lstTablasVentas. Only the
                        // create case sets this list.
                        genReportes.LstDatosReporte.Clear();
                        genReportes.LstDatosReporte = csDatosReportes.lstTablasVentas();

                        genReportes.ShowDialog();
                        genReportes.Dispose();

                        Cursor.Current = Cursors.Default;
                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;

                        ReportsDesignerMySQL genReportes1 = new ReportsDesignerMySQL();

                        genReportes1.Icon = xBasic.setIcon();
                        genReportes1.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                        genReportes1.NombreDataSet = "VENTAS";
                        genReportes1.Modulo = "VENTAS";
                        genReportes1.IdUsuario = csGlobal.usuarioProg;
                        genReportes1.TipoMovimiento = 2;
                        // Only the edit case sets IdReporte, taken from the first column of the
                        // selected row; it leaves LstDatosReporte as the designer created it.
                        genReportes1.IdReporte = Convert.ToInt32(Browser.Seleccion.ItemArray[0]);
                        genReportes1.MultiEmpresa = true;
                        genReportes1.NombreEsquema = csGlobal.esquema;
                        genReportes1.Local = csGlobal.esLocal;

                        genReportes1.ShowDialog();
                        genReportes1.Dispose();

                        Cursor.Current = Cursors.Default;

                        break;
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }

        /// <summary>
        /// Report viewer limited to VENTAS reports. Its query names IdReporte, Nombre and Diseno
        /// explicitly, unlike the designer browser's SELECT *.
        /// </summary>
        private void rbtnVisorRepVentas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReportsViewerMySQLSvg visorReportes = new ReportsViewerMySQLSvg();

            visorReportes.Icon = xBasic.setIcon();
            visorReportes.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            visorReportes.Sql = "SELECT IdReporte, Nombre, Diseno" +
                                "   FROM reportes" +
                                "  WHERE modulo = 'VENTAS'";
            // Only the viewer is given csGlobal.skin; the designer forms in this file get no
            // SkinName.
            visorReportes.SkinName = csGlobal.skin;
            visorReportes.MultiEmpresa = true;
            visorReportes.NombreEsquema = csGlobal.esquema;

            visorReportes.ShowDialog();
            visorReportes.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region SALDOS INICAIALES CUENTAS POR COBRAR
        /// <summary>
        /// Browser over faccxc rows whose Origen is CXC. TipoMov 1 adds a record through FacCXC in
        /// mode 1, and TipoMov 2 opens the selected one in mode 2 with a cancellation title.
        /// </summary>
        private void rbtnSaldosCXC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // IdFacCXC comes first for Seleccion[0]. Origen is unqualified, so it resolves only
            // while clientes has no column of that name; otherwise MySQL rejects the column as
            // ambiguous.
            string cadena = "SELECT cxc.IdFacCXC,cxc.Factura,cxc.Estado,cxc.Fecha," +
                            "       cli.Nombre as Cliente," +
                            "       cxc.Moneda,cxc.TipoCambio," +
                            "       cxc.ImporteMoneda,cxc.DescuentoMoneda,cxc.SubtotalMoneda," +
                            "       cxc.IEPSMoneda,cxc.IVAMoneda,cxc.RetencionISRMoneda," +
                            "       cxc.RetencionIVAMoneda,cxc.TipoImpLocal,cxc.ImpLocalRetMoneda," +
                            "       cxc.ImpLocalTrasMoneda,cxc.TotalMoneda " +
                            "  FROM faccxc cxc " +
                            " INNER JOIN clientes cli ON cli.IdCliente = cxc.IdCliente" +
                            " WHERE Origen = 'CXC'";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de saldos iniciales de cuentas por cobrar";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);

            Browser.IconOptions.Icon = xBasic.setIcon();
            Browser.ConScroll = true;

            do
            {
                // The edit button is labelled for cancellation because TipoMov 2 opens the cancel
                // mode. Adding stays available since BtnAltasVisible is never turned off here.
                Browser.BtnEditarText = "Cancelar registro";
                Browser.ShowDialog();

                switch (Browser.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        // FacCXC receives no Folio, unlike the note forms; only Permiso, mode and
                        // caption are set.
                        DrariNex.Capturas.FacCXC CapturaMov = new FacCXC();

                        CapturaMov.Text = "Alta de saldos iniciales de cuenta por cobrar";
                        CapturaMov.Permiso = datosPermiso;
                        CapturaMov.TipoMovimiento = 1;
                        CapturaMov.BtnCancelarCaption = "Limpiar";

                        CapturaMov.ShowDialog();
                        CapturaMov.Dispose();

                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;

                        DrariNex.Capturas.FacCXC CapturaMov1 = new FacCXC();

                        CapturaMov1.Text = "Cancelación de saldos iniciales de cuenta por cobrar";
                        CapturaMov1.Permiso = datosPermiso;
                        CapturaMov1.TipoMovimiento = 2;
                        CapturaMov1.BtnCancelarCaption = "Cancelar";

                        // Id of the faccxc record to cancel, read from the first column, IdFacCXC.
                        CapturaMov1.Id = Convert.ToInt32(Browser.Seleccion[0]);

                        CapturaMov1.ShowDialog();
                        CapturaMov1.Dispose();

                        break;
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }
        #endregion
        #region OTROS MOVIMIENTOS CUENTAS POR COBRAR
        /// <summary>
        /// Same add and cancel pattern as the opening balances, over movsfaccxc rows whose Origen
        /// is CXC, reaching the client through each movement's faccxc record.
        /// </summary>
        private void rbtnMovsCXC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Both joins are INNER, so a movement whose IdFacCXC or whose invoice's IdCliente
            // matches no row is not listed. Factura comes from the joined faccxc row; the amounts
            // are the movement's own.
            string cadena = "SELECT mov.IdMovFacCXC,cxc.Factura,mov.Estado,mov.Fecha," +
                            "       cli.Nombre as Cliente," +
                            "       mov.FolioDocumento,mov.Moneda,mov.TipoCambio," +
                            "       mov.ImporteMoneda,mov.DescuentoMoneda," +
                            "       mov.IEPSMoneda,mov.IVAMoneda,mov.TotalMoneda " +
                            "  FROM movsfaccxc mov " +
                            " INNER JOIN faccxc cxc ON cxc.IdFacCXC = mov.IdFacCXC " +
                            " INNER JOIN clientes cli ON cli.IdCliente = cxc.IdCliente" +
                            " WHERE mov.Origen = 'CXC'";

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de otros movimientos de cuentas por cobrar";
            datosPermiso.Sql = cadena;

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);

            Browser.IconOptions.Icon = xBasic.setIcon();
            Browser.ConScroll = true;

            do
            {
                Browser.BtnEditarText = "Cancelar registro";
                Browser.ShowDialog();

                switch (Browser.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        DrariNex.Capturas.MovsCXC CapturaMov = new MovsCXC();

                        CapturaMov.Text = "Alta de otros movimientos de cuenta por cobrar";
                        CapturaMov.Permiso = datosPermiso;
                        CapturaMov.TipoMovimiento = 1;
                        CapturaMov.BtnCancelarCaption = "Limpiar";

                        CapturaMov.ShowDialog();
                        CapturaMov.Dispose();

                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;

                        DrariNex.Capturas.MovsCXC CapturaMov1 = new MovsCXC();

                        CapturaMov1.Text = "Cancelación de otros movimientos de cuenta por cobrar";
                        CapturaMov1.Permiso = datosPermiso;
                        // Mode 2 with the Cancelar caption, as in the opening balances handler,
                        // applied to the movement whose IdMovFacCXC was selected.
                        CapturaMov1.TipoMovimiento = 2;
                        CapturaMov1.BtnCancelarCaption = "Cancelar";

                        CapturaMov1.Id = Convert.ToInt32(Browser.Seleccion[0]);

                        CapturaMov1.ShowDialog();
                        CapturaMov1.Dispose();

                        break;
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }
        #endregion

        #region REPORTESCUENTAS POR COBRAR
        /// <summary>
        /// Same designer flow as the sales reports, with CXC as module and dataset name, and the
        /// create case taking its table list from lstTablasCxC.
        /// </summary>
        private void rbtnGenRepCXC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DevExpress.XtraBars.BarItem Item = e.Item;
            csPermiso datosPermiso = new csPermiso();

            datosPermiso.Titulo = "Administración de reportes de cuentas por cobrar";
            datosPermiso.Sql = "SELECT *" +
                               "  FROM reportes" +
                               "  WHERE modulo = 'CXC'";

            BrowserMySQLSvg Browser = datosPermiso.browserSvg(Item.Tag);
            Browser.IconOptions.Icon = xBasic.setIcon();

            do
            {
                Browser.ShowDialog();

                switch (Browser.TipoMov)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        ReportsDesignerMySQL genReportes = new ReportsDesignerMySQL();

                        genReportes.Icon = xBasic.setIcon();
                        genReportes.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                        genReportes.NombreDataSet = "CXC";
                        genReportes.Modulo = "CXC";
                        genReportes.IdUsuario = csGlobal.usuarioProg;
                        genReportes.TipoMovimiento = 1;
                        genReportes.MultiEmpresa = true;
                        genReportes.NombreEsquema = csGlobal.esquema;
                        genReportes.Local = csGlobal.esLocal;

                        genReportes.LstDatosReporte.Clear();
                        genReportes.LstDatosReporte = csDatosReportes.lstTablasCxC();

                        genReportes.ShowDialog();
                        genReportes.Dispose();

                        Cursor.Current = Cursors.Default;
                        break;
                    case 2:
                        Cursor.Current = Cursors.WaitCursor;

                        ReportsDesignerMySQL genReportes1 = new ReportsDesignerMySQL();

                        genReportes1.Icon = xBasic.setIcon();
                        genReportes1.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                        genReportes1.NombreDataSet = "CXC";
                        genReportes1.Modulo = "CXC";
                        genReportes1.IdUsuario = csGlobal.usuarioProg;
                        genReportes1.TipoMovimiento = 2;
                        // As in the sales case, the report id is the first column of the SELECT *
                        // row from reportes.
                        genReportes1.IdReporte = Convert.ToInt32(Browser.Seleccion.ItemArray[0]);
                        genReportes1.MultiEmpresa = true;
                        genReportes1.NombreEsquema = csGlobal.esquema;
                        genReportes1.Local = csGlobal.esLocal;

                        genReportes1.ShowDialog();
                        genReportes1.Dispose();

                        Cursor.Current = Cursors.Default;

                        break;
                }
            } while (Browser.TipoMov != 0);

            Browser.Dispose();
        }

        /// <summary>
        /// Viewer for CXC reports, set up like the sales viewer with only the module filter
        /// changed.
        /// </summary>
        private void rbtnVisorRepCXC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReportsViewerMySQLSvg visorReportes = new ReportsViewerMySQLSvg();

            visorReportes.Icon = xBasic.setIcon();
            visorReportes.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            visorReportes.Sql = "SELECT IdReporte, Nombre, Diseno" +
                                "   FROM reportes" +
                                "  WHERE modulo = 'CXC'";
            visorReportes.SkinName = csGlobal.skin;
            visorReportes.MultiEmpresa = true;
            visorReportes.NombreEsquema = csGlobal.esquema;

            visorReportes.ShowDialog();
            visorReportes.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
