/*
 * Holds the ribbon-button and field-validation handlers of the invoice capture form. The cancel
 * button branches on TipoMovimiento. A value of 1 clears a new record. A value of 3 runs the
 * CancelacionCFDI dialog and then either sends a cancellation request (state "T" becomes "P") or
 * saves a final cancellation locally. A value of 4 confirms a cancellation requested earlier and
 * saves it. After a successful cancellation it prints through rbtnImprimir and closes the form.
 * The other handlers copy data from earlier invoices or remissions, export and import the carta
 * porte layout, and validate fields: each returns early while _limpiando is true, marks errorProv
 * and switches navFrame to the page holding the field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

using MySql.Data.MySqlClient;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Navigation;
using DevExpress.Skins;

using DevExpress.XtraReports.Designer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Serialization;
using JALRATO;


namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every ribbon action is disabled up front so nothing can be clicked while the branch
        /// works. Each exit path of a branch then re-enables only the buttons that make sense for
        /// its outcome.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled      = false;
            rbtnCancelar.Enabled     = false;
            rbtnImprimir.Enabled     = false;            
            rbtnCopiarFactura.Enabled    = false;
            rbtnCopiarRemision.Enabled   = false;
            rbtnSalir.Enabled        = false;
            switch (TipoMovimiento)
            {
                // New record: cancelling only resets the form to a blank capture.
                case 1: //Nuevo registro
                    {
                        try
                        {
                            // _limpiando makes the Validating handlers in this file return early,
                            // so clearing and refocusing controls raises no errors.
                            _limpiando = true;
                            CargaAuxiliares();
                            InitVars();
                            
                            dtFecha.Focus();
                            _limpiando = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Imprimir is left disabled here because an unsaved new record has
                            // nothing to print.
                            rbtnAceptar.Enabled    = true;
                            rbtnCancelar.Enabled   = true;
                            rbtnSalir.Enabled      = true;
                            rbtnCopiarFactura.Enabled  = true;
                            rbtnCopiarRemision.Enabled = true;
                        }
                    }
                    break;
                // Editing a saved invoice: cancelling here means cancelling the fiscal document,
                // not discarding edits.
                case 3: //Edición
                    {
                        string sError = String.Empty;
                        
                        // PuedeCancelar returns the refusal reason through sError. On refusal the
                        // buttons go back on, except the two copy buttons, which stay disabled.
                        if (!PuedeCancelar(out sError))
                        {
                            MessageBox.Show(sError, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled    = true;
                            rbtnCancelar.Enabled   = true;
                            rbtnImprimir.Enabled   = true;
                            rbtnSalir.Enabled      = true;
                            return;
                        }
                        // El documento puede cancelarse
                        Cursor.Current = Cursors.WaitCursor;
                        // The dialog receives the document type "FAC" and the UUID of this
                        // invoice, and gathers the cancellation reason and substitution data.
                        CancelacionCFDI frm = new CancelacionCFDI();
                        frm.TipoDoc         = "FAC";
                        frm.UUIDACancelar   = _UUID;                        
                        frm.ShowDialog();

                        // Validado is read into a local before Dispose. The three reason fields
                        // are copied only on a validated result, so closing the dialog keeps their
                        // earlier values.
                        bool bValidado = frm.Validado;
                        if (bValidado)
                        {
                            _motivoCancelacionSAT = frm.MotivoCancelacionSAT;
                            _sustitucion          = frm.Sustitucion;
                            _motivoCancelacion    = frm.MotivoCancelacion;
                        }
                        frm.Dispose();
                        if (bValidado)
                        {
                            // Two paths. If the state is "T" and the SAT-cancelled box is
                            // unchecked, a cancellation request is sent and the state becomes "P".
                            // Any other state, or the box already checked, records the final
                            // cancellation locally through GuardarDatos.
                            if (_estado == "T" && !chkCanceladoSAT.Checked) // Se solicita la cancelación
                            {
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;

                                    SolicitaCancelacion();
                                    // _estado changes to "P" only when SolicitaCancelacion
                                    // returned without throwing; a failure keeps "T" and returns
                                    // with buttons restored.
                                    _estado = "P";
                                    MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique " +
                                                    "el estado de la cancelación en el módulo de cancelaciones pendientes para concluir el proceso",
                                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);                                                          
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + ex.Message,
                                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    rbtnCancelar.Enabled   = true;
                                    rbtnImprimir.Enabled   = true;
                                    rbtnSalir.Enabled      = true;
                                    return;
                                }
                                finally{ Cursor.Current = Cursors.Default; }
                            }
                            else // Se hace la cancelación definitiva de manera local
                            {
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;

                                    // GuardarDatos runs as an edit (2). On failure TipoMovimiento
                                    // goes back to 3 so the next click re-enters this branch.
                                    TipoMovimiento = 2; // Edicón
                                    // The connection is opened just for GuardarDatos, and the
                                    // finally block closes it whether the save succeeded or
                                    // failed.
                                    DB.ComandosDB.AbreConexion();   //Abrimos conexión
                                    GuardarDatos();
                                    rbtnImprimir.Enabled = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message,
                                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    TipoMovimiento       = 3;
                                    rbtnCancelar.Enabled = true;
                                    rbtnSalir.Enabled    = true;
                                    rbtnImprimir.Enabled = true;
                                    return;
                                }
                                finally
                                {
                                    DB.ComandosDB.CierraConexion();
                                    Cursor.Current = Cursors.Default;
                                }
                            }

                            // Printing comes after a successful cancellation. A print failure is
                            // reported without undoing the cancellation, and only Salir is
                            // re-enabled.
                            try
                            {
                                // PerformClick runs rbtnImprimir_ItemClick, which rethrows its
                                // errors, so they land in the catch below. IdFormato of 0 or less
                                // skips printing.
                                if (Folio.IdFormato > 0)
                                    rbtnImprimir.PerformClick();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, " + 
                                                "sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + 
                                                ex.Message + " intente realizar la impresión nuevamente");
                                rbtnSalir.Enabled = true;
                                return;
                            }

                            // The form closes only when the cancellation and any printing both
                            // finished without an exception.
                            this.Close();
                        }
                        else
                        {
                            // Dialog not validated: nothing changed, so the edit-mode buttons come
                            // back.
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled    = true;
                            rbtnImprimir.Enabled = true;
                        }
                    }
                    break;
                // Pending cancellation: ConfirmaCancelacion decides whether the requested
                // cancellation can now be made final.
                case 4: // Actualizar la cancelación definitiva previamente solicitada
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // A false result is shown with the current _estadoCancelacion text and
                            // leaves the document untouched. The cursor is reset by hand because
                            // this try has no finally.
                            if (!ConfirmaCancelacion())
                            {                            
                                MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación" +
                                                " definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled    = true;
                                rbtnImprimir.Enabled = true;                                
                                Cursor.Current = Cursors.Default;
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // When the check throws, only Salir is re-enabled, so the user must
                            // reopen the form to try again.
                            MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        try
                        {
                            // Same save sequence as the local path of case 3. On failure
                            // TipoMovimiento returns to 4 so the confirmation can be retried.
                            TipoMovimiento = 2; // Edición
                            DB.ComandosDB.AbreConexion();   //Abrimos conexión                            
                            GuardarDatos();
                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message,
                                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            TipoMovimiento       = 4;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled    = true;
                            rbtnImprimir.Enabled = true;                            
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        // As in case 3, a print error after a successful save is reported while
                        // the cancellation stands.
                        try
                        {
                            if (Folio.IdFormato > 0)
                                rbtnImprimir.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, " +
                                            "sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " +
                                            ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        this.Close();
                    }
                    break;
            }
        }
        /// <summary>
        /// Produces the PDF and can email it. The outer catch rethrows with the message only, which
        /// is what callers using PerformClick catch.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A PDF is generated only with a configured format, a saved record (Id not 0) and
                // a PDF name. Any one missing skips straight to the email step.
                if (Folio.IdFormato > 0 && Id != 0 && _nombrePDF != String.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    csVisorFormatos clsV = new csVisorFormatos();
                    // The document folder gets a trailing backslash, and the current _estado is
                    // passed along with the id, format and file name.
                    clsV.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + "\\", _nombrePDF, _estado, true);
                    Cursor.Current = Cursors.Default;
                }

                // Enviamos el correo
                if (csGlobal.enviaNotificaciones && _estado == "T")
                {
                    // The email offer appears only when notifications are enabled globally and the
                    // invoice is in state "T".
                    if (MessageBox.Show("Desea enviar la factura al correo electrónico del cliente?",
                                        csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            csqlClientes _Client = new csqlClientes();
                            // The client's CFDI mail address is checked before anything is sent.
                            // An empty value ends the handler, and the finally block still
                            // restores the cursor.
                            using (DataTable dtC = _Client.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                            {
                                if (xBasic.AsignaCampo(dtC.Rows[0], "CorreoCFDI", null) == String.Empty)
                                {
                                    MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", 
                                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            Notificador nt = new Notificador();
                            // The notifier gets the client id, the "FACTURA" document kind, this
                            // invoice Id and the PDF name.
                            nt.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "FACTURA", this.Id, _nombrePDF);

                            MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + ex.Message, 
                                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally{ Cursor.Current = Cursors.Default; }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The input box edits _motivoCancelacion by reference, so the value entered stays in the
        /// field for later cancellation steps.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de facturas", "Motivo de cancelación:" , ref _motivoCancelacion, null, false, true);
        }
        /// <summary>
        /// Opens a record browser over every invoice, newest first, and copies the chosen one into
        /// this form through CargaFactura (header) and CargaGridFactura (lines).
        /// </summary>
        private void rbtnCopiarFactura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BrowserMySQLDevex frm = new BrowserMySQLDevex();
                frm.BtnAltasVisible = false;
                frm.BtnEditarText   = "Copiar";
                frm.Text            = "Copiar factura activa";
                frm.Caption         = "Copiar factura activa";
                frm.SkinName        = csGlobal.skin;                
                frm.Icon            = xBasic.setIcon();

                // The browser runs its query on this form's DB object instead of opening its own.
                frm.DB = DB;
                // IdFactura must stay the first column, because Seleccion[0] is read as the
                // invoice id.
                frm.Sql.Append("SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha," +
                                " cli.Nombre as Cliente," +
                                " f.DiasCredito,f.FechaVencimiento,f.Moneda,"+
                                " f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda,"+
                                " f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda,"+
                                " f.UsaImpLocal,f.ImpLocalRetMoneda,f.ImpLocalTrasMoneda,f.TotalMoneda,"+
                                " f.EsGlobal" +
                                " FROM facturas f"+
                                " INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente" +
                                " ORDER BY f.IdFactura DESC");
                // TipoMov 2 loads the selection and ends the loop, since only 1 repeats it. With 1
                // the browser reopens, and any other value closes it without copying.
                do
                {
                    frm.ShowDialog(); // BROWSER
                    if (frm.TipoMov == 2) // Se seleccionó un registro
                    {
                        CargaFactura(Convert.ToInt32(frm.Seleccion[0]));
                        CargaGridFactura(Convert.ToInt32(frm.Seleccion[0]));
                    }
                }
                while (frm.TipoMov == 1);

                // Dispose is reached only when no exception occurred; an exception skips it and
                // goes to the catch below.
                frm.Dispose();                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la factura seleccionada: " + ex.Message,
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same browse-and-copy flow as the invoice copy, over remissions and through CargaRemision
        /// and CargaGridRemision.
        /// </summary>
        private void rbtnCopiarRemision_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BrowserMySQLDevex frm = new BrowserMySQLDevex();
                frm.BtnAltasVisible = false;
                frm.BtnEditarText   = "Copiar";
                frm.Text            = "Copiar remisión activa";
                frm.Caption         = "Copiar remisión activa";
                frm.SkinName        = csGlobal.skin;
                frm.Icon            = xBasic.setIcon();
                frm.DB              = DB;

                // IdRemision must stay first for the same reason: Seleccion[0] is taken as the
                // remission id.
                frm.Sql.Append("SELECT r.IdRemision,r.FolioInterno,r.Estado,r.Fecha," +
                                " cli.Nombre as Cliente," +
                                " r.DiasCredito,r.FechaVencimiento,r.Moneda," +
                                " r.TipoCambio,r.ImporteMoneda,r.DescuentoMoneda,r.SubTotalMoneda," +
                                " r.IEPSMoneda, r.IVAMoneda,r.RetISRMoneda,r.RetIVAMoneda," +
                                " r.TotalMoneda" +
                                " FROM remisiones r" +
                                " INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente" +
                                " ORDER BY r.IdRemision DESC");
                // The loop works as in the invoice copy: 2 loads and exits, 1 reopens the browser,
                // and anything else leaves.
                do
                {
                    frm.ShowDialog();
                    if (frm.TipoMov == 2) // Se seleccionó un registro
                    {
                        CargaRemision(Convert.ToInt32(frm.Seleccion[0]));
                        CargaGridRemision(Convert.ToInt32(frm.Seleccion[0]));
                    }
                }
                while (frm.TipoMov == 1);
                frm.Dispose();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la remisión seleccionada: " + ex.Message,
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Unlocks every control on each carta porte navigation page and sets _editandoCartaPorte.
        /// The button is hidden so the unlock cannot be repeated.
        /// </summary>
        private void rbtnEditaCartaPorte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current =Cursors.WaitCursor;

            foreach (NavigationPageBase pg in navPaneCartaPorte.Pages)
            {
                foreach (Control cn in pg.Controls)
                {
                    cn.Enabled = true;
                }
            }

            _editandoCartaPorte = true;
            rbtnEditaCartaPorte.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Exports the goods layout returned by GetMercanciasLayout to an xlsx file chosen by the
        /// user, then opens it.
        /// </summary>
        private void btnDescargarCP_Click(object sender, EventArgs e)
        {
            try
            {  
                SaveFileDialog sfdArchivos = new SaveFileDialog();
                sfdArchivos.FileName       = "Layout_Mercancias_CartaPorte";
                // DefaultExt adds ".xlsx" when the user types a name without an extension.
                sfdArchivos.DefaultExt     = "xlsx";

                if (sfdArchivos.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    csqlCartaPorteMercancias _Merc = new csqlCartaPorteMercancias();
                    DataTable dtM = _Merc.GetMercanciasLayout();

                    // A grid is built only in memory to reuse the DevExpress xlsx export. It is
                    // never placed on the form.
                    DevExpress.XtraGrid.GridControl gLayout = new DevExpress.XtraGrid.GridControl();
                    GridView gvLayout  = new GridView();
                    gLayout.Name       = "gLayout";
                    gLayout.MainView   = gvLayout;
                    gvLayout.Name      = "gvLayout";
                    gvLayout.GridControl = gLayout;
                    gLayout.ViewCollection.Add(gvLayout);

                    // BeginUpdate/EndUpdate group the binding and sizing into one layout pass.
                    gLayout.BeginUpdate();
                    gLayout.DataSource = dtM;
                    gLayout.ForceInitialize();
                    // The grid gets its own BindingContext because it has no parent form to
                    // inherit one from, and binding the DataTable needs one.
                    gLayout.BindingContext = new BindingContext();
                    gvLayout.OptionsView.ColumnAutoWidth = true;
                    gvLayout.OptionsPrint.AutoWidth      = false;
                    gvLayout.BestFitColumns(true);
                    gLayout.EndUpdate();

                    // Data-aware raw export writes the cell values without display formatting or
                    // sort/filter buttons, which keeps the layout simple to refill and load back.
                    DevExpress.XtraPrinting.XlsxExportOptionsEx eOptions = new XlsxExportOptionsEx();
                    eOptions.RawDataMode = true;
                    eOptions.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
                    eOptions.ExportType = DevExpress.Export.ExportType.DataAware;

                    gLayout.ExportToXlsx(sfdArchivos.FileName, eOptions);

                    // Process.Start opens the new file with the program the system associates with
                    // .xlsx.
                    Process.Start(sfdArchivos.FileName);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al generar el layout para la carga de mercancías: " + ex.Message,
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally{ Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Loads a filled carta porte layout. ValidaExcel returns its problem text through error,
        /// and CargaGridsCartaPorte runs only when it passes.
        /// </summary>
        private void btnCargarCP_Click(object sender, EventArgs e)
        {            
            ofdArchivos.Filter = "Archivos de excel|*.xlsx";
            string error;
            if (ofdArchivos.ShowDialog() == DialogResult.OK)
            {
                if (!ValidaExcel(ofdArchivos.FileName, out error))
                {
                    MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CargaGridsCartaPorte();
            }
        }

        /// <summary>
        /// Skipped for automatic folios and while clearing. EsCampoVacio receives e and the
        /// message, and handles an empty folio. A non-empty folio is checked for duplicates.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, String.Empty);
            if (Folio.Automatico || _limpiando) return;
            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la factura"))
            {
                // Uniqueness is checked only for new records, so an edited invoice can keep its
                // own folio.
                if (TipoMovimiento == 1)    //Solo se revisa existencia cuando se crea nuevo registro
                {
                    csqlFacturas _Facturas = new csqlFacturas();
                    using (DataTable dtF = _Facturas.LeeFacturaXFolio(txtFolio.Text))
                    {
                        // Any row found for the folio means it is taken. The error moves the view
                        // to the General page and keeps focus on the field.
                        if (dtF.Rows.Count > 0)
                        {
                            navFrame.SelectedPage = navPageGeneral;
                            errorProv.SetError(txtFolio, "El folio de la factura ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
                navFrame.SelectedPage = navPageGeneral;
        }

        /// <summary>
        /// The date must fall in the period given by Folio.Fecha. The value is formatted as
        /// dd/MM/yyyy for mismoPeriodo. The error is cleared only after the _limpiando check.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {            
            if (_limpiando) return;
            
            errorProv.SetError(dtFecha, String.Empty);
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                navFrame.SelectedPage = navPageGeneral;
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Requires a client, then checks its fiscal data in this order: Id Fiscal for foreign
        /// clients, RFC, and, for CFDI 4.0 only, NombreSAT, RegimenFiscal and CodigoPostal. The
        /// first failure stops the checks. An id that returns no rows passes.
        /// </summary>
        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, String.Empty);
            
            if (_limpiando) return;
            
            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == String.Empty)
            {
                navFrame.SelectedPage = navPageGeneral;
                errorProv.SetError(luCliente, "Favor de indicar un cliente para la factura");
                e.Cancel = true;
                return;
            }

            //Revisamos el RFC del cliente
            csqlClientes _Clientes = new csqlClientes();
            using (DataTable dtC = _Clientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
            {
                if (dtC.Rows.Count > 0)
                {
                    DataRow rw = dtC.Rows[0];
                    // A foreign client with an empty IdFiscal fails at once, before its RFC is
                    // looked at.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(rw, "Extranjero")) && xBasic.AsignaCampo(rw, "IdFiscal") == String.Empty)
                    {
                        navFrame.SelectedPage = navPageGeneral;
                        errorProv.SetError(luCliente, "El Id Fiscal del cliente extranjero es inválido, favor de verificar");
                        e.Cancel = true;
                        return;
                    }

                    // The RFC check applies to every client found, foreign ones included.
                    if (!xBasic.rfcValido(xBasic.AsignaCampo(rw, "RFC")))
                    {
                        navFrame.SelectedPage = navPageGeneral;
                        errorProv.SetError(luCliente, "El RFC del cliente es inválido, favor de verificar");
                        e.Cancel = true;
                        return;
                    }

                    // The three extra fields are required only when GetVersionCFDI returns exactly
                    // "4.0".
                    if(xBasic.GetVersionCFDI() == "4.0")
                    {
                        if (xBasic.AsignaCampo(rw, "NombreSAT") == String.Empty)
                        {
                            navFrame.SelectedPage = navPageGeneral;
                            errorProv.SetError(luCliente, "El nombre fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;
                            return;
                        }

                        if (xBasic.AsignaCampo(rw, "RegimenFiscal") == String.Empty)
                        {
                            navFrame.SelectedPage = navPageGeneral;
                            errorProv.SetError(luCliente, "El régimen fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;
                            return;
                        }

                        if (xBasic.AsignaCampo(rw, "CodigoPostal") == String.Empty)
                        {
                            navFrame.SelectedPage = navPageGeneral;
                            errorProv.SetError(luCliente, "El código postal fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Currency is required whenever the form is not being cleared.
        /// </summary>
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, String.Empty);
            if (_limpiando) return;

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == String.Empty)
            {
                navFrame.SelectedPage = navPageGeneral;
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la factura");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The exchange rate is skipped when the currency id is 1. A null currency converts to 0,
        /// so an empty currency does not skip this check.
        /// </summary>
        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {            
            errorProv.SetError(txtTipoCambio, String.Empty);
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando) return;

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == String.Empty)
            {
                navFrame.SelectedPage = navPageGeneral;
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la Factura");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A warehouse is required only in multi-warehouse mode and when the invoice is not an
        /// advance (chkAnticipo). Unlike the other checks, this one does not switch pages.
        /// </summary>
        private void luAlmacenes_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenes, String.Empty);

            if (!csGlobal.multiAlmacenes || _limpiando || chkAnticipo.Checked) return;

            if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == String.Empty)
            {
                errorProv.SetError(luAlmacenes, "Favor de indicar el almacén a utilizar por la remisión");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Payment form lives on the CFDI page, so that page is selected on error.
        /// </summary>
        private void luFormaPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, String.Empty);

            if (_limpiando) return;

            if (luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == String.Empty)
            {
                navFrame.SelectedPage = navPageCFDI;
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Uso de CFDI is required. With foreign trade enabled globally and a foreign client, the
        /// value must also be exactly "P01".
        /// </summary>
        private void luUsoCFDI_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luUsoCFDI, String.Empty);

            if (_limpiando) return;

            if (luUsoCFDI.EditValue == null || luUsoCFDI.EditValue.ToString() == String.Empty)
            {
                navFrame.SelectedPage = navPageCFDI;
                errorProv.SetError(luUsoCFDI, "Favor de indicar el uso de CFDI");
                e.Cancel = true;
            }
            else
                if (csGlobal.comercioExterior && _extranjero && luUsoCFDI.EditValue.ToString() != "P01")
                {
                navFrame.SelectedPage = navPageCFDI;
                errorProv.SetError(luUsoCFDI, "En facturas con complemento de comercio exterior, el uso de CFDI debe ser P01, favor de verificar");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// SelectedIndex below 0 means no payment method was picked.
        /// </summary>
        private void cmbMetodoPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbMetodoPago, String.Empty);

            if (_limpiando) return;

            if (cmbMetodoPago.SelectedIndex < 0)
            {
                navFrame.SelectedPage = navPageCFDI;
                errorProv.SetError(cmbMetodoPago, "Favor de indicar el método de pago");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A relation type is demanded only while chkRelacionado is checked.
        /// </summary>
        private void cmbTipoRelacion_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbTipoRelacion, string.Empty);

            if (!chkRelacionado.Checked || _limpiando) return;

            if (cmbTipoRelacion.SelectedIndex < 0)
            {
                navFrame.SelectedPage = navPageCFDI;
                errorProv.SetError(cmbTipoRelacion, "Favor de indicar el tipo de relación del CFDI");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checked only when the foreign trade nav item is visible and the field is editable. The
        /// page switches only when EsCampoVacio reports the field empty.
        /// </summary>
        private void txtComExt_NumeroCertificado_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtComExt_NumeroCertificado, String.Empty);

            if (_limpiando || !nbiComExt.Visible || txtComExt_NumeroCertificado.ReadOnly) return;

            if (xBasic.EsCampoVacio(errorProv, txtComExt_NumeroCertificado, e, "Favor de indicar el número de certificado de origen"))
                navFrame.SelectedPage = navPageComExt;
            
        }
    }
}
