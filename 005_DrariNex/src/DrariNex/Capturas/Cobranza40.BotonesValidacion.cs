/*
 * Handles the ribbon buttons and field validation of a payment-receipt capture form. The cancel
 * button branches on TipoMovimiento: it can clear the form, cancel the collection after a typed
 * motive, go through the CancelacionCFDI dialog to either send a cancellation request or save the
 * cancellation, or confirm a pending cancellation and then save it. The print button builds the
 * PDF and can email it to the client. The Validating handlers set messages on errorProv and set
 * e.Cancel to keep focus on a bad field. Shared fields tie the steps together: _limpiando turns
 * validation off while the form is cleared, and _estado, _UUID and the motive fields carry dialog
 * results into the save and request steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;

//
//Clase para comprobantes de pagos
//
namespace DrariNex.Capturas
{
    public partial class Cobranza40 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs one action chosen by TipoMovimiento: 1 clears, 2 and 3 cancel, and 4 confirms a
        /// pending cancellation. Most error or abandon paths re-enable only some of the buttons and
        /// return early, so the form stays open. A successful save or request is followed by an
        /// automatic print and then Close.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All four buttons are disabled first so no second action can start while this one
            // runs; each exit path below turns back on only the buttons it needs.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;
            InputBoxValidation validate = null;            
            // The dialog instance is created before the switch, but only the branches that need
            // SAT data show it.
            CancelacionCFDI cancelacion = new CancelacionCFDI();
            switch (TipoMovimiento)
            {
                //LIMPIAR
                case 1:
                    try
                    {
                        // While _limpiando is true the Validating handlers return early, so
                        // InitVars can reset the controls and dtFecha can take focus without
                        // triggering validation errors.
                        _limpiando = true;
                        InitVars();                        
                        dtFecha.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The clear path turns Aceptar, Cancelar and Salir back on, whether or not
                        // clearing failed; Imprimir stays disabled.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                    //Cancelación de cobranza
                case 2:
                    // When VerificaCobros returns false, a typed motive is enough and the
                    // cancellation is saved directly. Otherwise the CFDI cancellation dialog is
                    // used.
                    if (!VerificaCobros())
                    {
                        // The motive is emptied before the prompt so the box starts blank. Passing
                        // it by ref writes the typed text back into _motivoCancelacion.
                        _motivoCancelacion = string.Empty;
                        // The validator returns a non-empty message only for an empty motive, so
                        // any non-empty text is accepted.
                        validate = delegate (string val)
                        {
                            if (val == "")
                                return "El motivo de cancelación no puede ser vacío";
                            else
                                return "";
                        };
                        if (csInputBox.Show("Cancelación de cobranza", "Motivo de cancelación:", ref _motivoCancelacion, validate, true, false) == DialogResult.OK)
                        {
                            try
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                // The connection is opened right before GuardarDatos and closed in
                                // the finally block, so it is released on success and on failure.
                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();
                                // Imprimir is enabled here so that the automatic print below can
                                // run after a successful save.
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                // The return skips the print and Close, so the user can retry with
                                // Cancelar or leave with Salir.
                                return;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            try
                            {
                                // An automatic print runs only when the folio has a format id
                                // above zero. PerformClick runs the print handler, and that
                                // handler re-throws its errors as plain exceptions that are caught
                                // below.
                                if (Folio.IdFormato > 0)
                                {
                                    rbtnImprimir.PerformClick();
                                }
                            }
                            catch (Exception er)
                            {
                                // The cancellation is already saved at this point, so a print
                                // failure only reports the problem and leaves Salir enabled. The
                                // user can print again without cancelling again.
                                MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + er.Message + " intente realizar la impresión nuevamente");
                                rbtnSalir.Enabled = true;
                                return;
                            }
                            // The form closes only after a successful save and either a finished
                            // print or no format to print.
                            this.Close();
                        }
                        else
                        {
                            // If the motive prompt is dismissed without OK, nothing is saved and
                            // the buttons are turned back on.
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                        }
                    }
                    else
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;                        
                        // Convert.ToInt32 of a null EditValue gives 0, so the dialog receives
                        // client 0 when no client is selected.
                        cancelacion.IdCliente = Convert.ToInt32(luCliente.EditValue);                        
                        cancelacion.TipoDoc = "BAN";
                        cancelacion.UUIDACancelar = _UUID;
                        // The dialog is modal. Its results are copied into the form fields only
                        // when Validado is true, and this happens before Dispose.
                        cancelacion.ShowDialog();
                        bool validado = cancelacion.Validado;
                        if (validado){
                            _motivoCancelacionSAT = cancelacion.MotivoCancelacionSAT;
                            _sustitucion = cancelacion.Sustitucion;                            
                            _motivoCancelacion = cancelacion.MotivoCancelacion;
                        }
                        cancelacion.Dispose();                        
                        if (validado)
                        {
                            // A document in state "T" that is not already marked as cancelled in
                            // SAT gets a cancellation request, and _estado then becomes "P". Any
                            // other case saves the cancellation directly.
                            if (_estado == "T" && !chkCanceladoSAT.Checked)
                            {
                                try
                                {
                                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                    // _estado changes to "P" only if SolicitaCancelacion returns
                                    // without throwing. A failure leaves it unchanged and keeps
                                    // the form open.
                                    SolicitaCancelacion();
                                    _estado = "P";
                                    MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación en el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    rbtnCancelar.Enabled = true;
                                    rbtnImprimir.Enabled = true;
                                    rbtnSalir.Enabled = true;
                                    return;
                                }
                                finally
                                {
                                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                                }
                            }
                            else
                            {
                                try
                                {
                                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                    // TipoMovimiento is forced to 2 before GuardarDatos. If the
                                    // save fails it is set to 3, so the next click on Cancelar
                                    // goes to case 3 and repeats the dialog flow without checking
                                    // VerificaCobros again.
                                    TipoMovimiento = 2;
                                    DB.ComandosDB.AbreConexion();
                                    GuardarDatos();
                                    rbtnImprimir.Enabled = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    TipoMovimiento = 3;
                                    rbtnCancelar.Enabled = true;
                                    rbtnSalir.Enabled = true;
                                    rbtnImprimir.Enabled = true;
                                    return;
                                }
                                finally
                                {
                                    DB.ComandosDB.CierraConexion();
                                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                                }
                            }                            
                            // The print step also follows the request path, where nothing was
                            // saved. Because _estado is now "P", the print handler will not offer
                            // to email the document.
                            try
                            {                                
                                if (Folio.IdFormato > 0)
                                {
                                    rbtnImprimir.PerformClick();
                                }
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + er.Message + " intente realizar la impresión nuevamente");
                                rbtnSalir.Enabled = true;
                                return;
                            }
                            this.Close();
                        }
                        else
                        {
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                        }
                    }
                    break;
                // Case 3 repeats the CFDI dialog flow of case 2 without the VerificaCobros check.
                // It is reached when a save in case 2 or 3 has failed.
                case 3:
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    cancelacion.IdCliente = Convert.ToInt32(luCliente.EditValue);
                    cancelacion.TipoDoc = "BAN";
                    cancelacion.UUIDACancelar = _UUID;
                    cancelacion.ShowDialog();
                    // As in case 2, the dialog results are copied only when it reports Validado,
                    // and before the dialog is disposed.
                    bool val2 = cancelacion.Validado;
                    if (val2)
                    {
                        _motivoCancelacionSAT = cancelacion.MotivoCancelacionSAT;
                        _sustitucion = cancelacion.Sustitucion;
                        _motivoCancelacion = cancelacion.MotivoCancelacion;
                    }
                    cancelacion.Dispose();
                    if (val2)
                    {
                        // The same rule as case 2 applies: state "T" without chkCanceladoSAT sends
                        // a request, and anything else saves the cancellation directly.
                        if (_estado == "T" && !chkCanceladoSAT.Checked)
                        {
                            try
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                SolicitaCancelacion();
                                _estado = "P";
                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación en el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                rbtnSalir.Enabled = true;
                                return;
                            }
                            finally
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                        }
                        else
                        {
                            try
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                // TipoMovimiento is set to 2 for the save and goes back to 3 on
                                // failure, so retrying stays in this case.
                                TipoMovimiento = 2;
                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                TipoMovimiento = 3;
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                return;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                        }
                        try
                        {
                            // Printing here follows either the request or the save. With _estado
                            // set to "P" after a request, the print handler skips the email offer.
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + er.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        this.Close();
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                    }

                    break;
                // Case 4 first checks the cancellation status. Only when ConfirmaCancelacion
                // returns true does it save the final cancellation.
                case 4:
                    try
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        if(!ConfirmaCancelacion())
                        {
                            // _estadoCancelacion is shown to explain why the cancellation cannot
                            // be completed. The cursor is reset here by hand because this try
                            // block has no finally.
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while checking the status leaves only Salir enabled.
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    try
                    {                        
                        // The save runs with TipoMovimiento set to 2. A failure sets it back to 4,
                        // so the next click checks the status again before another save.
                        TipoMovimiento = 2;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                        // The RegistraZalnerenMQ call is skipped when csGlobal.facturarEnPruebas
                        // is set. It runs after GuardarDatos in the same try block, so if it
                        // throws, the save has already run but TipoMovimiento goes back to 4 and
                        // the user is told the cancellation failed.
                        if (!csGlobal.facturarEnPruebas)
                        {
                            RegistraZalnerenMQ();                            
                        }
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TipoMovimiento = 4;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    try
                    {                        
                        // The print follows only a successful final save. A print failure does not
                        // undo the cancellation.
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + er.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Builds the PDF when there is enough data for it, then offers to email the document to
        /// the client if notifications are on and the document is in state "T". Any exception
        /// outside the email block is re-thrown as a new exception that keeps only the message.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // All three must hold before a PDF is built: the format id is above zero, Id is
                // not 0, and _nombrePDF is not empty. For example, a new, unsaved document with Id
                // 0 skips PDF generation but may still reach the email offer.
                if (Folio.IdFormato > 0 && Id != 0 && _nombrePDF != string.Empty)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    csVisorFormatos visor = new csVisorFormatos();
                    // The output folder is csGlobal.rutaDocs plus a backslash, and the file name
                    // is _nombrePDF; _estado is also passed to GeneraPDF.
                    visor.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + @"\", _nombrePDF, _estado, true);
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                // The email offer appears only for documents in state "T". After a cancellation
                // request sets _estado to "P", the automatic print does not ask about email.
                if (csGlobal.enviaNotificaciones && _estado == "T")
                {
                    if (MessageBox.Show("Desea enviar el documento al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {                        
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            csqlClientes clientes = new csqlClientes();
                            // Rows[0] needs the lookup to return at least one row. An empty table
                            // throws, and the inner catch reports that as an email failure.
                            using (DataTable dtCliente = clientes.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                            {
                                // An empty CFDI email stops the send. The return still disposes
                                // the table through using and resets the cursor through finally.
                                if (xBasic.AsignaCampo(dtCliente.Rows[0], "CorreoCFDI", null) == string.Empty)
                                {
                                    MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            Notificador notifica = new Notificador();
                            // The email is sent only after the address check passes. Its failures
                            // are caught by the inner catch and do not reach the outer re-throw.
                            notifica.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "COMPROBANTEPAGO", Id, _nombrePDF);
                            MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                // Only the message text is kept. The original exception type and stack trace are
                // lost for callers such as the PerformClick catches in the cancel handler.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stored cancellation motive in the same input box used by the cancel prompt,
        /// with no validator and the two flags reversed. Any text returned is written back into
        /// _motivoCancelacion through ref.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de cobranza", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            // The old error is cleared before the early returns, so a stale message disappears
            // even when validation is skipped for automatic folios or while clearing.
            errorProv.SetError(txtFolio, string.Empty);
            if (Folio.Automatico || _limpiando) return;
            // Only a folio that EsCampoVacio does not flag goes on to the duplicate check. That
            // check runs only when TipoMovimiento is 1, and any row returned for the folio rejects
            // it.
            if (!(xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del ingreso de bancos")))
            {
                if(TipoMovimiento == 1)
                {
                    csqlBancos ficB = new csqlBancos();
                    using (DataTable dtBancos = ficB.LeeBancosXFolio(txtFolio.Text))
                    {
                        if (dtBancos.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio del ingreso de ingreso ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }                
            }
        }

        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            // Here the early return comes before the error is cleared, so any existing date error
            // stays while _limpiando is set.
            if (_limpiando) return;
            errorProv.SetError(dtFecha, string.Empty);
            // The date is formatted as dd/MM/yyyy and checked against Folio.Fecha with
            // mismoPeriodo. A date outside that period keeps focus on the control.
            if (!(xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha)))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        private void luCuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCuenta, string.Empty);
            if (_limpiando) return;
            // A null EditValue and an empty string are both treated as a missing account. The
            // client, payment method, currency and reference checks below use the same rule.
            if (luCuenta.EditValue == null || luCuenta.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCuenta, "Favor de indicar la cuenta bancaria afectada por el cobro");
                e.Cancel = true;
            }
        }

        private void txtReferencia_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtReferencia, string.Empty);
            if (_limpiando) return;
            if (txtReferencia.EditValue == null || txtReferencia.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtReferencia, "Favor de indicar el número de referencia del cobro");
                e.Cancel = true;
            }
        }

        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);
            if (_limpiando) return;
            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar el cliente al cual se le aplicará el cobro");
                e.Cancel = true;
            }
        }

        private void luFormaPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, string.Empty);
            if (_limpiando) return;
            if (luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago a utilizar en el cobro");
                e.Cancel = true;
            }
        }
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando) return;
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para el cobro");
                e.Cancel = true;
            }
        }

        private void txtTipoCambioPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambioPago, string.Empty);            
            // The exchange rate is not checked when the currency text is exactly "MXN". For any
            // other currency it must be present and above zero.
            if (luMoneda.Text == "MXN" || _limpiando) return;
            if (txtTipoCambioPago.EditValue == null || txtTipoCambioPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambioPago, "Favor de indicar el tipo de cambio del pago");
                e.Cancel = true;
                return;
            }
            // Convert.ToDecimal turns the value into a number: 0 or -1 is rejected and 17.5
            // passes. Text that is not a number makes Convert.ToDecimal throw instead of showing
            // this message.
            if(Convert.ToDecimal(txtTipoCambioPago.EditValue) <= 0)
            {
                errorProv.SetError(txtTipoCambioPago, "El tipo de cambio del pago no puede ser cero, favor de verificar");
                e.Cancel = true;
                return;
            }
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando) return;
            // EsCampoVacio receives errorProv and e, so it handles both the message and the cancel
            // for an empty concept.
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto del cobro");
        }

        private void txtBancoCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtBancoCliente, string.Empty);
            // The bank name is checked only after a client is chosen, and it is required only when
            // that client's Extranjero field is true.
            if (_limpiando || luCliente.EditValue == null) return;
            csqlClientes cliente = new csqlClientes();
            using(DataTable dtCliente = cliente.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
            {
                // Rows[0] needs the client lookup to return a row. The Extranjero value goes
                // through Convert.ToBoolean, so it must be something that can become a bool.
                if(Convert.ToBoolean(xBasic.AsignaCampo(dtCliente.Rows[0],"Extranjero", null)) && txtBancoCliente.Text == string.Empty)
                {
                    errorProv.SetError(txtBancoCliente, "Favor de indicar el nombre del banco del cliente extranjero");
                    e.Cancel = true;
                }
            }
        }

        private void luCFDIRelacionado_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCFDIRelacionado, string.Empty);
            // Validation is skipped while chkRelacionado has focus. After that, a related CFDI is
            // required only when chkRelacionado is checked.
            if (chkRelacionado.Focused) return;
            if (!chkRelacionado.Checked || _limpiando) return;
            if (luCFDIRelacionado.EditValue == null || luCFDIRelacionado.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCFDIRelacionado, "Favor de indicar el CFDI relacionado");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposing is true. The base class Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }        
    }
}
