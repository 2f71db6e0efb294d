/*
 * Ribbon click handlers on the main form open the inventory, purchasing, report and
 * payable-movement screens. Most handlers follow one pattern. They check that a folio key exists,
 * and if it does not they create it and stop. Otherwise they load the folio, give a csPermiso a
 * title and the SQL that lists the records, and get a BrowserMySQLSvg from it. The browser is
 * shown modally in a loop: a TipoMov of 1 opens a capture form for a new record, 2 opens the same
 * form to cancel the selected record, and 0 ends the loop. Report handlers reuse that loop to open
 * a report designer, while viewer and query handlers show one modal form and dispose it; no
 * handler keeps state for another.
 */
using Dbase;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTabbedMdi;
using JALRATO;
using System;
using System.Windows.Forms;

namespace DrariNex
{
    public partial class Principal : RibbonForm
    {
        #region Métodos de inventarios

        /// <summary>
        /// Opens the inventory entries browser, listing inventarios rows with evento 'E' that are
        /// not transfers, and captures new or cancelled entries through Capturas.EntradasInv using
        /// the ENTRADAS INVENTARIOS folio.
        /// </summary>
        private void rbtnEntradasInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait cursor is set before the folio lookup and browser setup, so it shows while
            // those run.
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de las entradas de inventarios ***

            csFolio objFolio = new csFolio();

            // A lookup result of zero or less means no folio is registered under this key. In that
            // case the key is created and the handler returns without opening the browser, so the
            // user has to configure the folio and click the ribbon button again.
            if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
            {
                xBasic.creaFolio("ENTRADAS INVENTARIOS", true
                    , "ENTRADAS DE INVENTARIOS", "E");

                // The message is shown after creaFolio has run, so the key now exists, yet the
                // handler still stops at the return below instead of continuing with it.
                MessageBox.Show("Favor de configurar el folio para "
                    + "ENTRADAS DE INVENTARIOS en el menu FOLIOS "
                    + "de las HERRAMIENTAS del sistema"
                    , csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            // obtenFolio is called on the fresh instance and its return value replaces objFolio;
            // that loaded folio is the one handed to every capture form opened from this browser.
            objFolio = objFolio.obtenFolio("ENTRADAS INVENTARIOS");

            // *** Obtiene el acceso al browser de entradas de inventarios ***

            BarItem btn = e.Item;

            // Titulo and Sql are assigned before browserSvg is called, so they are in place when
            // it runs; the same object is later passed to each capture form as its Permiso.
            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de entradas de inventarios";

            // EsTraspaso = 0 keeps transfer rows, which the transfers handler lists, out of the
            // entries browser.
            objPermiso.Sql = "SELECT *"
                + "   FROM inventarios "
                + " WHERE evento = 'E' AND EsTraspaso = 0";

            // The ribbon item's Tag is the only argument passed, alongside the title and SQL
            // already set on objPermiso.
            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // The browser is reopened after each capture form closes, so the list shows again
            // after every new or cancelled entry. Only a TipoMov of 0 ends the loop; any other
            // value that is neither 1 nor 2 opens no form and just shows the browser again.
            do
            {
                // The edit button caption is reassigned before every ShowDialog; in this browser
                // the edit action opens a cancellation rather than a change.
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    // Example: choosing new sets TipoMov to 1, this branch builds a fresh
                    // EntradasInv, shows it modally, disposes it, and the loop then reopens the
                    // browser.
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.EntradasInv frmNewEntInv = new Capturas.EntradasInv();

                    frmNewEntInv.Text = "Alta de entradas de inventarios";
                    frmNewEntInv.Permiso = objPermiso;
                    frmNewEntInv.Folio = objFolio;
                    frmNewEntInv.TipoMovimiento = 1;
                    // In new mode the form's cancel button is relabelled "Limpiar"; the
                    // cancellation branch below labels it "Cancelar" instead.
                    frmNewEntInv.BtnCancelarCaption = "Limpiar";
                    frmNewEntInv.ShowDialog();
                    // A new capture form is created on every pass, so each one is disposed as soon
                    // as its dialog closes.
                    frmNewEntInv.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    // TipoMov 2 opens the same capture form in cancellation mode, with
                    // TipoMovimiento 2, for the row selected in the browser.
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.EntradasInv frmEditEntInv = new Capturas.EntradasInv();

                    frmEditEntInv.Text = "Cancelación de entradas de inventarios";
                    frmEditEntInv.Permiso = objPermiso;
                    frmEditEntInv.Folio = objFolio;
                    frmEditEntInv.TipoMovimiento = 2;
                    frmEditEntInv.BtnCancelarCaption = "Cancelar";
                    // Seleccion[0] is the first column of the selected row; with SELECT * that is
                    // the first column of inventarios. It is converted with Convert.ToInt32, which
                    // throws if the value cannot be converted.
                    frmEditEntInv.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditEntInv.ShowDialog();
                    frmEditEntInv.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The browser is created once per click and disposed only after the loop has ended.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Same flow as the entries handler, but for outputs: inventarios rows with evento 'S' that
        /// are not transfers, the SALIDAS INVENTARIOS folio and Capturas.SalidasInv.
        /// </summary>
        private void rbtnSalidasInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de las salidas de inventarios ***

            csFolio objFolio = new csFolio();

            // As with entries, a missing key is created, the user is told to configure it, and the
            // browser is not opened on this click.
            if (xBasic.buscaIdFolio("SALIDAS INVENTARIOS") <= 0)
            {
                xBasic.creaFolio("SALIDAS INVENTARIOS", true
                    , "SALIDAS DE INVENTARIOS", "S");

                MessageBox.Show("Favor de configurar el folio para "
                    + "SALIDAS DE INVENTARIOS en el menu FOLIOS "
                    + "de las HERRAMIENTAS del sistema"
                    , csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            // The loaded outputs folio is passed both to new captures and to cancellations.
            objFolio = objFolio.obtenFolio("SALIDAS INVENTARIOS");

            // *** Obtiene el acceso al browser de salidas de inventarios ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de salidas de inventarios";

            // Outputs and transfers both use evento 'S'; EsTraspaso = 0 is the only thing
            // separating this list from the transfers browser.
            objPermiso.Sql = "SELECT *"
                + "   FROM inventarios "
                + " WHERE evento = 'S' AND EsTraspaso = 0";

            // The browser is built from the ribbon item's Tag and the title and SQL set just
            // above.
            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // The loop reopens the outputs browser after each capture form closes and ends only
            // when TipoMov is 0.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // TipoMov 1: a fresh SalidasInv form captures a new output with the outputs
                    // folio.
                    DrariNex.Capturas.SalidasInv frmNewSalInv = new Capturas.SalidasInv();

                    frmNewSalInv.Text = "Alta de salidas de inventarios";
                    frmNewSalInv.Permiso = objPermiso;
                    frmNewSalInv.Folio = objFolio;
                    frmNewSalInv.TipoMovimiento = 1;
                    frmNewSalInv.BtnCancelarCaption = "Limpiar";
                    frmNewSalInv.ShowDialog();
                    frmNewSalInv.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.SalidasInv frmEditSalInv = new Capturas.SalidasInv();

                    frmEditSalInv.Text = "Cancelación de salidas de inventarios";
                    frmEditSalInv.Permiso = objPermiso;
                    frmEditSalInv.Folio = objFolio;
                    frmEditSalInv.TipoMovimiento = 2;
                    frmEditSalInv.BtnCancelarCaption = "Cancelar";
                    // The first column of the selected row is converted to int and passed as the
                    // Id of the output to cancel; a value that cannot be converted throws here.
                    frmEditSalInv.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditSalInv.ShowDialog();
                    frmEditSalInv.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // Disposed once the user leaves the browser with TipoMov 0.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Transfers handler: it lists inventarios rows with evento 'S' and EsTraspaso = 1 and
        /// captures through Capturas.TraspasosInv.
        /// </summary>
        private void rbtnTraspasosInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de los traspasos de inventarios ***

            csFolio objFolio = new csFolio();

            // The handler checks, creates and loads the SALIDAS INVENTARIOS key, the same key the
            // outputs handler uses. Both transfer and output forms therefore receive a folio
            // loaded from that key, and the setup message names outputs rather than transfers.
            if (xBasic.buscaIdFolio("SALIDAS INVENTARIOS") <= 0)
            {
                xBasic.creaFolio("SALIDAS INVENTARIOS", true
                    , "SALIDAS DE INVENTARIOS", "S");

                MessageBox.Show("Favor de configurar el folio para "
                    + "SALIDAS DE INVENTARIOS en el menu FOLIOS "
                    + "de las HERRAMIENTAS del sistema"
                    , csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            // The folio loaded from the outputs key becomes the Folio of every transfer capture
            // form opened below.
            objFolio = objFolio.obtenFolio("SALIDAS INVENTARIOS");

            // *** Obtiene el acceso al browser de traspasos de inventarios ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de traspasos de inventarios";

            // EsTraspaso = 1 restricts this list to transfer rows within the evento 'S' records.
            objPermiso.Sql = "SELECT *"
                + "   FROM inventarios "
                + " WHERE evento = 'S' AND EsTraspaso = 1";

            // Same browser construction as the other handlers, with the transfers title and SQL.
            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // The loop ends when the browser closes with TipoMov 0; after any capture form closes,
            // the browser is shown again.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // TipoMov 1 opens a fresh TraspasosInv for a new transfer with TipoMovimiento
                    // 1.
                    DrariNex.Capturas.TraspasosInv frmNewTraInv = new Capturas.TraspasosInv();

                    frmNewTraInv.Text = "Alta de traspasos de inventarios";
                    frmNewTraInv.Permiso = objPermiso;
                    frmNewTraInv.Folio = objFolio;
                    frmNewTraInv.TipoMovimiento = 1;
                    frmNewTraInv.BtnCancelarCaption = "Limpiar";
                    frmNewTraInv.ShowDialog();
                    frmNewTraInv.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.TraspasosInv frmEditTraInv = new Capturas.TraspasosInv();

                    frmEditTraInv.Text = "Cancelación de traspasos de inventarios";
                    frmEditTraInv.Permiso = objPermiso;
                    frmEditTraInv.Folio = objFolio;
                    frmEditTraInv.TipoMovimiento = 2;
                    frmEditTraInv.BtnCancelarCaption = "Cancelar";
                    // The Id comes from the first column of the selected transfer row;
                    // Convert.ToInt32 throws if that value cannot be converted.
                    frmEditTraInv.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditTraInv.ShowDialog();
                    frmEditTraInv.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The transfers browser is disposed after the loop.
            frmBrw.Dispose();
        }

        #endregion Métodos de inventarios

        #region Métodos de reportes de inventarios

        /// <summary>
        /// Manages report definitions for the INVENTARIOS module. The browser lists reportes rows
        /// for that module, and the new and edit choices open ReportsDesignerMySQL set up for
        /// inventory data. No folio is checked or loaded.
        /// </summary>
        private void rbtnGenRepInventarios_ItemClick(object sender, ItemClickEventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de reportes de inventarios";

            objPermiso.Sql = "SELECT *"
                + "  FROM reportes "
                + " WHERE modulo = 'INVENTARIOS'";

            // This browser keeps its default edit caption and does not set ConScroll, unlike the
            // capture browsers above.
            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();

            // Same loop rule: TipoMov 1 designs a new report, 2 edits the selected one, and 0
            // leaves the loop.
            do
            {
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The designer is built from scratch on each pass and configured only from
                    // csGlobal values and fixed INVENTARIOS names.
                    ReportsDesignerMySQL FormaRptInvAlt = new ReportsDesignerMySQL();

                    // The database definition is built from the company connection held in
                    // csGlobal.connEmpresa.
                    FormaRptInvAlt.DB = new DefineBase(csGlobal.connEmpresa, 3);
                    FormaRptInvAlt.Local = csGlobal.esLocal;
                    FormaRptInvAlt.Icon = xBasic.setIcon();
                    FormaRptInvAlt.NombreDataSet = "INVENTARIOS";
                    FormaRptInvAlt.Modulo = "INVENTARIOS";
                    FormaRptInvAlt.IdUsuario = csGlobal.usuarioProg;
                    FormaRptInvAlt.TipoMovimiento = 1;
                    // MultiEmpresa is switched on and paired with the schema name from
                    // csGlobal.esquema, the same pairing the report viewers use.
                    FormaRptInvAlt.MultiEmpresa = true;
                    FormaRptInvAlt.NombreEsquema = csGlobal.esquema;
                    // The designer's existing list is cleared and then replaced by the inventory
                    // table list from csDatosReportes.lstTablasInventarios; this list is set only
                    // for new designs.
                    FormaRptInvAlt.LstDatosReporte.Clear();
                    FormaRptInvAlt.LstDatosReporte = csDatosReportes.lstTablasInventarios();
                    FormaRptInvAlt.ShowDialog();
                    FormaRptInvAlt.Dispose();

                    // After the designer closes, the cursor is reset to the default before the
                    // browser is shown again.
                    Cursor.Current = Cursors.Default;
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Edit mode assigns no table list; the designer instead receives the IdReporte
                    // of the selected report.
                    ReportsDesignerMySQL FormaRptInvEdit = new ReportsDesignerMySQL();

                    FormaRptInvEdit.DB = new DefineBase(csGlobal.connEmpresa, 3);
                    FormaRptInvEdit.Local = csGlobal.esLocal;
                    FormaRptInvEdit.Icon = xBasic.setIcon();
                    FormaRptInvEdit.NombreDataSet = "INVENTARIOS";
                    FormaRptInvEdit.Modulo = "INVENTARIOS";
                    FormaRptInvEdit.IdUsuario = csGlobal.usuarioProg;
                    FormaRptInvEdit.TipoMovimiento = 2;
                    // ItemArray[0] is the first column of the selected reportes row (SELECT *),
                    // converted to int to become IdReporte; a value that cannot be converted
                    // throws.
                    FormaRptInvEdit.IdReporte = Convert.ToInt32(frmBrw.Seleccion.ItemArray[0]);
                    FormaRptInvEdit.MultiEmpresa = true;
                    FormaRptInvEdit.NombreEsquema = csGlobal.esquema;
                    FormaRptInvEdit.ShowDialog();
                    FormaRptInvEdit.Dispose();

                    Cursor.Current = Cursors.Default;
                }
            } while (frmBrw.TipoMov != 0);

            // The report browser is disposed after the loop ends.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Shows the report viewer for INVENTARIOS reports. It builds no csPermiso, does not read
        /// the ribbon item, and opens a single modal viewer with no loop.
        /// </summary>
        private void rbtnVisorRepInventarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReportsViewerMySQLSvg frmRpt = new ReportsViewerMySQLSvg();

            frmRpt.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3);
            frmRpt.Icon = xBasic.setIcon();
            frmRpt.SkinName = csGlobal.skin;
            // The viewer receives only the IdReporte, Nombre and Diseno columns of the module's
            // reports.
            frmRpt.Sql = "SELECT IdReporte, Nombre, Diseno"
                + "  FROM reportes "
                + " WHERE modulo = 'INVENTARIOS'";
            frmRpt.MultiEmpresa = true;
            frmRpt.NombreEsquema = csGlobal.esquema;

            frmRpt.ShowDialog();
            frmRpt.Dispose();

            // The cursor is reset once the viewer has been closed and disposed.
            Cursor.Current = Cursors.Default;
        }

        #endregion Métodos de reportes de inventarios

        #region Métodos de compras

        /// <summary>
        /// Purchase orders handler. It follows the capture pattern with the ORDENES COMPRA folio
        /// and Capturas.OrdenesCompra.
        /// </summary>
        private void rbtnOrdenesCompra_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de las órdenes de compra ***

            csFolio objFolio = new csFolio();

            // If no ORDENES COMPRA key is found, the key is created, a setup message is shown, and
            // the handler returns without opening the browser.
            if (xBasic.buscaIdFolio("ORDENES COMPRA") <= 0)
            {
                xBasic.creaFolio("ORDENES COMPRA", true
                    , "ORDENES DE COMPRA", "OC");

                MessageBox.Show("Favor de configurar el folio para "
                    + "ORDENES DE COMPRA en el menu FOLIOS de las "
                    + "HERRAMIENTAS del sistema", csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            // The loaded purchase order folio is given to both new and cancellation forms.
            objFolio = objFolio.obtenFolio("ORDENES COMPRA");

            // *** Obtiene el acceso al browser de órdenes de compra ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de ordenes de compra";

            // IdOrdenCompra is the first selected column, so Seleccion[0] in the cancellation
            // branch reads the order id. The INNER JOIN omits any order whose IdProveedor has no
            // matching provider row.
            objPermiso.Sql = "SELECT oc.IdOrdenCompra,oc.Folio,oc.Estado,oc.Fecha," //4
                + "        prov.Nombre as Proveedor,"
                + "        oc.DiasCredito,oc.FechaVencimiento,oc.Moneda," //8
                + "        oc.TipoCambio,oc.ImporteMoneda,oc.IEPSMoneda," //11
                + "        oc.IVAMoneda,oc.TotalMoneda" //13
                + "   FROM ordenescompra oc"
                + "  INNER JOIN proveedores prov ON prov.IdProveedor = oc.IdProveedor"
                + "  ORDER BY oc.IdOrdenCompra ";

            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // The browser is reopened after each order form closes; TipoMov 0 ends the loop.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // TipoMov 1: a fresh OrdenesCompra form captures a new order.
                    DrariNex.Capturas.OrdenesCompra frmNewOrdCom = new DrariNex.Capturas.OrdenesCompra();

                    frmNewOrdCom.Text = "Alta de ordenes de compra";
                    frmNewOrdCom.Permiso = objPermiso;
                    frmNewOrdCom.Folio = objFolio;
                    frmNewOrdCom.TipoMovimiento = 1;
                    frmNewOrdCom.BtnCancelarCaption = "Limpiar";
                    frmNewOrdCom.ShowDialog();
                    frmNewOrdCom.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.OrdenesCompra frmEditOrdCom = new DrariNex.Capturas.OrdenesCompra();

                    frmEditOrdCom.Text = "Cancelación de ordenes de compra";
                    frmEditOrdCom.Permiso = objPermiso;
                    frmEditOrdCom.Folio = objFolio;
                    frmEditOrdCom.TipoMovimiento = 2;
                    frmEditOrdCom.BtnCancelarCaption = "Cancelar";
                    // The selected order's IdOrdenCompra is converted to int and becomes the Id of
                    // the order to cancel.
                    frmEditOrdCom.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditOrdCom.ShowDialog();
                    frmEditOrdCom.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The orders browser is disposed after the loop.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Purchase receptions handler, using the RECEPCION COMPRAS folio and
        /// Capturas.RecepcionCompras.
        /// </summary>
        private void rbtnRecepcionCompras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de las recepciones de compras ***

            csFolio objFolio = new csFolio();

            // A missing RECEPCION COMPRAS key is created and reported, and this click then ends
            // without the browser.
            if (xBasic.buscaIdFolio("RECEPCION COMPRAS") <= 0)
            {
                xBasic.creaFolio("RECEPCION COMPRAS", true
                    , "RECEPCIONES DE COMPRA", "RC");

                MessageBox.Show("Favor de configurar el folio para "
                    + "RECEPCIONES DE COMPRA en el menu FOLIOS de las "
                    + "HERRAMIENTAS del sistema", csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            objFolio = objFolio.obtenFolio("RECEPCION COMPRAS");

            // *** Obtiene el acceso al browser de recepciones de compras ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de recepciones de compra";

            // The compras table holds both receptions and returns; Evento = 'C' limits this list
            // to receptions. IdCompra is the first column, which the cancellation branch reads.
            objPermiso.Sql = "SELECT c.IdCompra,c.Folio,c.Estado,c.Fecha," //4
                + "        prov.Nombre as Proveedor,"
                + "        c.Factura,c.Moneda,c.TipoCambio,"   //8
                + "        c.ImporteMoneda,c.DescuentoMoneda,"  //10
                + "        c.IEPSMoneda,c.IVAMoneda,c.TotalMoneda" // 13
                + "   FROM compras c"
                + "  INNER JOIN proveedores prov ON prov.IdProveedor = c.IdProveedor"
                + "  WHERE Evento = 'C' "
                + "  ORDER BY c.IdCompra";

            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // Same loop as the other capture browsers: 1 new, 2 cancel, 0 exit.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // A new RecepcionCompras form is created on each pass and disposed when its
                    // dialog closes.
                    DrariNex.Capturas.RecepcionCompras frmNewRecCom = new DrariNex.Capturas.RecepcionCompras();

                    frmNewRecCom.Text = "Alta de recepciones de compra";
                    frmNewRecCom.Permiso = objPermiso;
                    frmNewRecCom.Folio = objFolio;
                    frmNewRecCom.TipoMovimiento = 1;
                    frmNewRecCom.BtnCancelarCaption = "Limpiar";
                    frmNewRecCom.ShowDialog();
                    frmNewRecCom.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.RecepcionCompras frmEditRecCom = new DrariNex.Capturas.RecepcionCompras();

                    frmEditRecCom.Text = "Cancelación de recepciones de compra";
                    frmEditRecCom.Permiso = objPermiso;
                    frmEditRecCom.Folio = objFolio;
                    frmEditRecCom.TipoMovimiento = 2;
                    frmEditRecCom.BtnCancelarCaption = "Cancelar";
                    // IdCompra from the selected row becomes the Id of the reception to cancel.
                    frmEditRecCom.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditRecCom.ShowDialog();
                    frmEditRecCom.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The receptions browser is disposed after the loop.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Purchase returns handler, using the DEVOLUCION COMPRAS folio and
        /// Capturas.DevolucionCompras over compras rows with Evento 'D'.
        /// </summary>
        private void rbtnDevolucionCompras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el folio de las devoluciones de compras ***

            csFolio objFolio = new csFolio();

            // A missing DEVOLUCION COMPRAS key is created, the user is told to configure it, and
            // the browser is not opened.
            if (xBasic.buscaIdFolio("DEVOLUCION COMPRAS") <= 0)
            {
                xBasic.creaFolio("DEVOLUCION COMPRAS", true
                    , "DEVOLUCIONES DE COMPRA", "DC");

                MessageBox.Show("Favor de configurar el folio para "
                    + "DEVOLUCIONES DE COMPRA en el menu FOLIOS de las "
                    + "HERRAMIENTAS del sistema", csGlobal.nomApp
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);

                return;
            }

            objFolio = objFolio.obtenFolio("DEVOLUCION COMPRAS");

            // *** Obtiene el acceso al browser de devoluciones de compras ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de devoluciones de compra";

            // The columns are the same as the receptions query, with IdCompra first. No ORDER BY
            // is given here, so the row order is whatever the database returns.
            objPermiso.Sql = "SELECT c.IdCompra,c.Folio,c.Estado,c.Fecha," //4
                + "        prov.Nombre as Proveedor,"
                + "        c.Factura,c.Moneda,c.TipoCambio,"   //8
                + "        c.ImporteMoneda,c.DescuentoMoneda,"  //10
                + "        c.IEPSMoneda,c.IVAMoneda,c.TotalMoneda" // 13
                + "   FROM compras c"
                + "  INNER JOIN proveedores prov ON prov.IdProveedor = c.IdProveedor"
                + "  WHERE Evento = 'D'";

            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // The browser reopens after each return form closes, until TipoMov is 0.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // TipoMov 1 opens a fresh DevolucionCompras form with the returns folio.
                    DrariNex.Capturas.DevolucionCompras frmNewDevCom = new DrariNex.Capturas.DevolucionCompras();

                    frmNewDevCom.Text = "Alta de devoluciones de compra";
                    frmNewDevCom.Permiso = objPermiso;
                    frmNewDevCom.Folio = objFolio;
                    frmNewDevCom.TipoMovimiento = 1;
                    frmNewDevCom.BtnCancelarCaption = "Limpiar";
                    frmNewDevCom.ShowDialog();
                    frmNewDevCom.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.DevolucionCompras frmEditDevCom = new DrariNex.Capturas.DevolucionCompras();

                    frmEditDevCom.Text = "Cancelación de devoluciones de compra";
                    frmEditDevCom.Permiso = objPermiso;
                    frmEditDevCom.Folio = objFolio;
                    frmEditDevCom.TipoMovimiento = 2;
                    frmEditDevCom.BtnCancelarCaption = "Cancelar";
                    // The first column of the selected return row, IdCompra, is converted to int
                    // as the Id to cancel.
                    frmEditDevCom.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditDevCom.ShowDialog();
                    frmEditDevCom.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The returns browser is disposed after the loop.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Opens the purchase order query form modally and disposes it; no permission, folio or
        /// loop is involved.
        /// </summary>
        private void rbtnConsultaOrdenesCompra_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Consultas.ConsultaOrdenesCompra frmConsOrdCom = new Consultas.ConsultaOrdenesCompra();

            frmConsOrdCom.ShowDialog();
            frmConsOrdCom.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the purchases-by-provider query form the same way, as one modal dialog followed by
        /// Dispose.
        /// </summary>
        private void rbtnConsultaComprasProv_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Consultas.ConsultaComprasProveedor frmConsComPro = new Consultas.ConsultaComprasProveedor();

            frmConsComPro.ShowDialog();
            frmConsComPro.Dispose();

            Cursor.Current = Cursors.Default;
        }

        #endregion Métodos de compras

        #region Métodos de reportes de compras

        /// <summary>
        /// Manages COMPRAS report definitions the same way the inventory report handler does,
        /// except that this browser also sets ConScroll.
        /// </summary>
        private void rbtnGenRepCompras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de reportes de compras";

            objPermiso.Sql = "SELECT *"
                + "  FROM reportes "
                + " WHERE modulo = 'COMPRAS'";

            // The browser lists every reportes row whose modulo is COMPRAS.
            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            do
            {
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // A new designer is set up with COMPRAS as both the data set name and the
                    // module.
                    ReportsDesignerMySQL FormaRptCompAlt = new ReportsDesignerMySQL();

                    FormaRptCompAlt.DB = new DefineBase(csGlobal.connEmpresa, 3);
                    FormaRptCompAlt.Local = csGlobal.esLocal;
                    FormaRptCompAlt.Icon = xBasic.setIcon();
                    FormaRptCompAlt.NombreDataSet = "COMPRAS";
                    FormaRptCompAlt.Modulo = "COMPRAS";
                    FormaRptCompAlt.IdUsuario = csGlobal.usuarioProg;
                    FormaRptCompAlt.TipoMovimiento = 1;
                    FormaRptCompAlt.MultiEmpresa = true;
                    FormaRptCompAlt.NombreEsquema = csGlobal.esquema;
                    FormaRptCompAlt.LstDatosReporte.Clear();
                    // The cleared list is replaced by the purchase table list from
                    // csDatosReportes.lstTablasCompras, and only for new designs.
                    FormaRptCompAlt.LstDatosReporte = csDatosReportes.lstTablasCompras();
                    FormaRptCompAlt.ShowDialog();
                    FormaRptCompAlt.Dispose();

                    Cursor.Current = Cursors.Default;
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ReportsDesignerMySQL FormaRptCompEdit = new ReportsDesignerMySQL();

                    FormaRptCompEdit.DB = new DefineBase(csGlobal.connEmpresa, 3);
                    FormaRptCompEdit.Local = csGlobal.esLocal;
                    FormaRptCompEdit.Icon = xBasic.setIcon();
                    FormaRptCompEdit.NombreDataSet = "COMPRAS";
                    FormaRptCompEdit.Modulo = "COMPRAS";
                    FormaRptCompEdit.IdUsuario = csGlobal.usuarioProg;
                    FormaRptCompEdit.TipoMovimiento = 2;
                    // The first column of the selected reportes row is converted to int and
                    // becomes the IdReporte to edit.
                    FormaRptCompEdit.IdReporte = Convert.ToInt32(frmBrw.Seleccion.ItemArray[0]);
                    FormaRptCompEdit.MultiEmpresa = true;
                    FormaRptCompEdit.NombreEsquema = csGlobal.esquema;
                    FormaRptCompEdit.ShowDialog();
                    FormaRptCompEdit.Dispose();

                    Cursor.Current = Cursors.Default;
                }
            } while (frmBrw.TipoMov != 0);

            // The report browser is disposed after the loop.
            frmBrw.Dispose();
        }

        /// <summary>
        /// Shows the report viewer for COMPRAS reports, configured like the inventory viewer apart
        /// from the module filter.
        /// </summary>
        private void rbtnVisorRepCompras_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReportsViewerMySQLSvg frmRpt = new ReportsViewerMySQLSvg();

            frmRpt.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3);
            frmRpt.Icon = xBasic.setIcon();
            frmRpt.SkinName = csGlobal.skin;
            frmRpt.Sql = "SELECT IdReporte, Nombre, Diseno"
                + "  FROM reportes "
                + " WHERE modulo = 'COMPRAS'";
            frmRpt.MultiEmpresa = true;
            frmRpt.NombreEsquema = csGlobal.esquema;

            frmRpt.ShowDialog();
            frmRpt.Dispose();

            // The cursor is restored after the viewer is disposed.
            Cursor.Current = Cursors.Default;
        }

        #endregion Métodos de reportes de compras

        #region Métodos de movimientos a cuentas por pagar

        /// <summary>
        /// Other payable movements handler. Unlike the other capture handlers it checks and loads
        /// no folio, and its capture forms are given no Folio.
        /// </summary>
        private void rbtnOtrosMovsCXP_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // *** Obtiene el acceso al browser de movimientos a facturas de cxp ***

            BarItem btn = e.Item;

            csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de otros movimientos de cuentas por pagar";

            // Lists movsfaccxp rows whose Origen is 'CXP'. It joins faccxp for the invoice number,
            // then joins proveedores through that invoice's IdProveedor. IdMovFacCXP is the first
            // column, which the cancellation branch reads.
            objPermiso.Sql = "SELECT mov.IdMovFacCXP,cxp.Factura,mov.Estado,mov.Fecha,"
                + "        prov.Nombre as Proveedor,"
                + "        mov.FolioDocumento,mov.Moneda,mov.TipoCambio,"
                + "        mov.ImporteMoneda,mov.DescuentoMoneda,"
                + "        mov.IEPSMoneda,mov.IVAMoneda,mov.TotalMoneda"
                + "   FROM movsfaccxp mov"
                + "  INNER JOIN faccxp cxp ON cxp.IdFacCXP = mov.IdFacCXP"
                + "  INNER JOIN proveedores prov ON prov.IdProveedor = cxp.IdProveedor"
                + "  WHERE mov.Origen = 'CXP'";

            BrowserMySQLSvg frmBrw = objPermiso.browserSvg(btn.Tag);

            frmBrw.IconOptions.Icon = xBasic.setIcon();
            frmBrw.ConScroll = true;

            // Same loop as the other capture browsers: 1 new, 2 cancel, 0 exit.
            do
            {
                frmBrw.BtnEditarText = "Cancelar registro";
                frmBrw.ShowDialog();

                // ** Opción nuevo registro ***

                if (frmBrw.TipoMov == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // TipoMov 1: a fresh MovsCXP form captures a new movement with only the
                    // permission, mode and button caption set.
                    DrariNex.Capturas.MovsCXP frmNewMovCXP = new DrariNex.Capturas.MovsCXP();

                    frmNewMovCXP.Text = "Alta de otros movimientos de cuenta por pagar";
                    frmNewMovCXP.Permiso = objPermiso;
                    frmNewMovCXP.TipoMovimiento = 1;
                    frmNewMovCXP.BtnCancelarCaption = "Limpiar";
                    frmNewMovCXP.ShowDialog();
                    frmNewMovCXP.Dispose();
                }

                // ** Opción editar registro ***

                if (frmBrw.TipoMov == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DrariNex.Capturas.MovsCXP frmEditMovCXP = new DrariNex.Capturas.MovsCXP();

                    frmEditMovCXP.Text = "Cancelación de otros movimientos de cuenta por pagar";
                    frmEditMovCXP.Permiso = objPermiso;
                    frmEditMovCXP.TipoMovimiento = 2;
                    frmEditMovCXP.BtnCancelarCaption = "Cancelar";
                    // The selected IdMovFacCXP is converted to int and becomes the Id of the
                    // movement to cancel; a value that cannot be converted throws.
                    frmEditMovCXP.Id = Convert.ToInt32(frmBrw.Seleccion[0]);
                    frmEditMovCXP.ShowDialog();
                    frmEditMovCXP.Dispose();
                }

            } while (frmBrw.TipoMov != 0);

            // The movements browser is disposed once the loop ends.
            frmBrw.Dispose();
        }

        #endregion Métodos de movimientos a cuentas por pagar
    }
}
