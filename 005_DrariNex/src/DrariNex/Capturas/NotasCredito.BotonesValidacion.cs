/*
 * Runs the ribbon commands and field checks of the credit-note capture form. Aceptar validates
 * every field and then, depending on TipoMovimiento, saves a new note and offers to stamp it, or
 * stamps a note that is already saved. Cancelar clears the form, requests cancellation of a
 * stamped CFDI, cancels directly, or completes a definitive cancellation. TipoMovimiento and
 * _estado are shared state that decide what each click does, and the cancel paths switch
 * TipoMovimiento to 2 just before GuardarDatos. Every save opens the connection before
 * GuardarDatos and closes it in a finally block. Printing goes through the Imprimir button, and
 * the Validating handlers feed ValidateChildren but do nothing while _limpiando is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

//AGREGADAS

using DevExpress.XtraBars;

namespace DrariNex.Capturas
{
    public partial class NotasCredito : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "RIBBON"

        /// <summary>
        /// Aceptar first disables all four buttons, and each early exit re-enables only those that
        /// still apply. ValidateChildren runs every control's Validating handler below and returns
        /// false if any of them set e.Cancel. The handlers have already shown their own messages
        /// through errorProv, so that failure just returns.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            string msg = string.Empty;

            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;

                return;
            }

            // Revalida does the checks that span the whole form and hands back its error text
            // through msg, which is shown as is.
            if (!Revalida(out msg))
            {
                MessageBox.Show(msg, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;

                return;
            }

            // Only 1 (new note) and 2 (stamp a saved note) are handled here; the cancellation
            // states 3 and 4 are driven from the Cancelar command.
            switch (TipoMovimiento)
            {
                case 1: //NUEVA NOTA DE CRÉDITO
                    // The addenda data is refreshed before the save, and only when this note uses
                    // an addenda.
                    if (this._usaAddenda)
                    {
                        ActualizaAddendas();
                    }

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened here and closed in the finally block, whether
                        // GuardarDatos succeeds or throws. On a failure nothing is stamped and the
                        // form keeps its data, so the user can try again.
                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + exc.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;

                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    try //PARA TIMBRAR
                    {
                        // The record is already saved at this point, so stamping is offered as a
                        // separate, optional step.
                        if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // TipoMovimiento moves to 2 before the stamping call. If stamping
                            // throws, the form stays in stamp mode, and the catch renames Aceptar
                            // to "Timbrar", so the next click goes to case 2 and does not save a
                            // second time.
                            TipoMovimiento = 2; //TIMBRAR

                            //******************************* TIMBRAR *******************************
                            if (xBasic.GetVersionCFDI() == "3.3") { TimbrarCFDI33(); } else { TimbrarCFDI40(); }
                            // _estado becomes "T" only after the stamping call returns without
                            // throwing. The print handler checks for "T" before it offers to
                            // e-mail the note.
                            _estado = "T";
                            //***********************************************************************

                            rbtnImprimir.Enabled = true;
                        }
                        else
                        {
                            // On No, control still flows on to printing and the reset below.
                            // TipoMovimiento is still 1, so the saved note stays unstamped and the
                            // form is cleared for a new one.
                            rbtnImprimir.Enabled = true;

                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + exc.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        rbtnAceptar.Enabled = true;
                        // The changed caption only labels the retry; the stamping path is chosen
                        // by TipoMovimiento, which was set to 2 above.
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;

                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    try //PARA IMPRIMIR
                    {
                        // Printing happens only when the folio has a format id. PerformClick
                        // raises the Imprimir item's ItemClick, and the Imprimir handler rethrows
                        // its errors as plain Exceptions that this catch reports.
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message +
                            " intente realizar la impresión nuevamente");

                        // After a print failure only Salir is re-enabled and the form is not
                        // cleared, so the saved document stays on screen and the user can print it
                        // again.
                        rbtnSalir.Enabled = true;

                        return;
                    }

                    //********************** LIMPIAR PARA UN NUEVO REGISTRO **********************
                    this._limpiando = true;
                    // The reset runs with _limpiando set, so the Validating handlers return early
                    // while InitVars rewrites the fields and the focus moves to luCliente.
                    // TipoMovimiento goes back to 1, so the next Aceptar saves a new note.
                    TipoMovimiento = 1; //NUEVO
                    InitVars();

                    luCliente.Focus();

                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    this._limpiando = false;
                    //***************************************************************************

                    break;
                // Reached when a saved note still needs a stamp, for example after stamping failed
                // in case 1. This path does not save, so it opens no connection.
                case 2: //TIMBRAR NOTA DE CRÉDITO
                    //******************************* TIMBRAR *******************************
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (xBasic.GetVersionCFDI() == "3.3") { TimbrarCFDI33(); } else { TimbrarCFDI40(); }
                        _estado = "T";

                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + exc.Message,
                                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        // Unlike the failure in case 1, Imprimir is re-enabled here, because the
                        // note was saved earlier and can still be printed.
                        rbtnImprimir.Enabled = true;

                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    //***********************************************************************

                    try //PARA IMPRIMIR
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }                        
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message +
                            " intente realizar la impresión nuevamente");

                        rbtnSalir.Enabled = true;

                        return;
                    }

                    // Stamping an existing note ends by closing the form instead of clearing it
                    // for a new capture.
                    this.Close();

                    break;
            }
        }

        /// <summary>
        /// Cancelar does something different for each state: state 1 clears the capture, state 2
        /// only restores the buttons, state 3 starts a cancellation and state 4 finishes one.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1: //LIMPIAR PARA UN NUEVO REGISTRO

                    try
                    {
                        this._limpiando = true;

                        // InitVars runs with _limpiando set, so emptied fields and the focus
                        // change to dtFecha do not raise validation errors.
                        InitVars();

                        this.dtFecha.Focus();

                        this._limpiando = false;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + exc.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        // Whether the reset succeeds or fails, the finally block turns the main
                        // buttons back on.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }

                    break;

                case 2: //TIMBRAR NOTA DE CRÉDITO

                    // A saved but unstamped note has nothing to discard, so the buttons are simply
                    // restored, Imprimir included.
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnImprimir.Enabled = true;
                    rbtnSalir.Enabled = true;
                    break;
                case 3: //SOLICITAR CANCELACIÓN DE DOCUMENTO TIMBRADO O CANCELACIÓN DIRECTA S/TIMBRE

                    Cursor.Current = Cursors.WaitCursor;

                    //OBTENEMOS EL MOTIVO DE CANCELACIÓN
                    var frmCancelacion = new CancelacionCFDI();
                    // The client id and the stamped UUID are passed to the dialog, which collects
                    // the SAT reason, the replacement data and a free-text reason.
                    frmCancelacion.IdCliente = Convert.ToInt32(luCliente.EditValue);
                    frmCancelacion.TipoDoc = "NCR";
                    frmCancelacion.UUIDACancelar = this._UUID;

                    frmCancelacion.ShowDialog();

                    // The dialog's values are read before Dispose. If Validado is false, the user
                    // backed out and nothing is cancelled.
                    bool fOk = frmCancelacion.Validado;
                    if (fOk)
                    {
                        //TOMAMOS LOS DATOS PARA LA CANCELACION
                        _motivoCancelacionSAT = frmCancelacion.MotivoCancelacionSAT;
                        _sustitucion = frmCancelacion.Sustitucion;
                        _motivoCancelacion = frmCancelacion.MotivoCancelacion;
                    }
                    frmCancelacion.Dispose();

                    if (fOk)
                    {
                        // A stamped note that chkCanceladoSAT does not mark as cancelled needs a
                        // cancellation request. Any other note, whether unstamped or already
                        // cancelled at SAT, is cancelled directly through GuardarDatos.
                        if (_estado == "T" && !chkCanceladoSAT.Checked)
                        {
                            try //SOLICITA CANCELACION CFDI
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                //******************** SOLICITAR CANCELACIÓN ********************
                                SolicitaCancelacion();
                                // _estado becomes "P" after the request is sent, and as the
                                // message says, the cancellation is completed later from the
                                // pending-cancellations module.
                                this._estado = "P";
                                rbtnImprimir.Enabled = true;
                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación " +
                                    "en el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + exc.Message,
                                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                rbtnSalir.Enabled = true;

                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            try //CANCELACION DIRECTA S/TIMBRE
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // TipoMovimiento is 2 while GuardarDatos runs. If it fails, the
                                // catch restores it to 3, so pressing Cancelar again repeats this
                                // cancellation.
                                this.TipoMovimiento = 2;

                                DB.ComandosDB.AbreConexion();

                                GuardarDatos();

                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + exc.Message,
                                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                this.TipoMovimiento = 3;

                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;

                                return;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = Cursors.Default;
                            }
                        }

                        // The print step is shared by both cancellation branches, and the form
                        // closes only if printing succeeds or is skipped.
                        try //PARA IMPRIMIR
                        {
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message +
                                " intente realizar la impresión nuevamente");

                            rbtnSalir.Enabled = true;

                            return;
                        }

                        this.Close();
                    }
                    else
                    {
                        // If the user closed the cancellation dialog without confirming, only the
                        // buttons are restored and the document is left as it was.
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                    }

                    break;
                // Definitive cancellation first asks ConfirmaCancelacion whether SAT has cancelled
                // the CFDI, and it saves only when the answer is yes.
                case 4: //CANCELACIÓN DEFINITIVA
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        //VALIDAR SI EL CFDI ESTA CANCELADO EN EL SAT
                        if (!(ConfirmaCancelacion()))
                        {
                            // The refusal message includes _estadoCancelacion as the status that
                            // blocked the definitive cancellation.
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion +
                                ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;

                            Cursor.Current = Cursors.Default;

                            return;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + exc.Message,
                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        // If checking the status throws, only Salir is re-enabled.
                        rbtnSalir.Enabled = true;

                        return;
                    }

                    try //CANCELACION
                    {
                        // As in case 3, TipoMovimiento is 2 for the save and the catch restores it
                        // to 4, so Cancelar can retry the definitive cancellation.
                        this.TipoMovimiento = 2;

                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();

                        // RegistraZalnerenMQ is skipped when csGlobal.facturarEnPruebas is set. It
                        // runs after GuardarDatos, so a failure there lands in the catch after the
                        // record has already been saved.
                        if (csGlobal.facturarEnPruebas == false)
                        {
                            RegistraZalnerenMQ();
                        }

                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + exc.Message,
                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        this.TipoMovimiento = 4;

                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;

                        return;
                    }
                    finally
                    {
                        // The connection is closed even when GuardarDatos or the queue
                        // registration throws.
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    try //PARA IMPRIMIR
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message +
                            " intente realizar la impresión nuevamente");

                        rbtnSalir.Enabled = true;

                        return;
                    }

                    // After a definitive cancellation and its printout, the form closes.
                    this.Close();

                    break;
            }
        }

        /// <summary>
        /// Imprimir builds the PDF and, for stamped notes, offers to e-mail it. It is also called
        /// from the other handlers through PerformClick, which is how its exceptions reach their
        /// catch blocks.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A PDF is produced only when the folio has a format, the record has an Id and a
                // PDF name is known, so an unsaved note is skipped here without any message.
                if (Folio.IdFormato > 0 && Id != 0 && this._nombrePDF != string.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var objVisor = new csVisorFormatos();
                    // A backslash is added to csGlobal.rutaDocs so the PDF lands inside that
                    // folder. _estado is passed along with the name.
                    objVisor.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + @"\", this._nombrePDF, this._estado, true);

                    Cursor.Current = Cursors.Default;
                }

                // E-mail is offered only when notifications are switched on and the note is
                // stamped (_estado "T"). This check is separate from the PDF step, so it can run
                // even when no PDF was generated just now.
                if (csGlobal.enviaNotificaciones && _estado == "T")
                {
                    if (MessageBox.Show("Desea enviar la nota de crédito al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            csqlClientes obData = new csqlClientes();
                            
                            using (DataTable dtb = obData.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                            {
                                // The first row holds the client's CFDI address. If the table is
                                // empty, Rows[0] throws, and the inner catch shows that as an
                                // e-mail error.
                                if (xBasic.AsignaCampo(dtb.Rows[0], "CorreoCFDI") == string.Empty)
                                {
                                    MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    // Returning here still runs the finally block below, which
                                    // restores the cursor.
                                    return;
                                }
                            }

                            Notificador obCorreo = new Notificador();
                            // The mail is built from the client id, the document type
                            // "NOTACREDITO", the record Id and the PDF name.
                            obCorreo.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "NOTACREDITO", Id, this._nombrePDF);

                            MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + exc.Message,
                                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Only the message of the original exception is kept, and it is rethrown for the
                // calling handler to show.
                throw new Exception(exc.Message);
            }
        }

        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // _motivoCancelacion is passed by ref, so the input box can replace the reason that a
            // later cancellation uses.
            csInputBox.Show("Cancelación de notas de crédito", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        #endregion

        #region "EVENTOS"

        /// <summary>
        /// Each handler first clears its own errorProv message, so an error left over from an
        /// earlier try disappears once the value is fixed.
        /// </summary>
        private void txtFolio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            // Folios that are numbered automatically are not checked at all.
            if (folio.Automatico) return;

            if (_limpiando == true) return;

            // When EsCampoVacio returns true the field was empty, and the duplicate lookup is
            // skipped.
            if (xBasic.EsCampoVacio(this.errorProv, this.txtFolio, e, "Favor de capturar el folio de la nota de crédtio")) return;

            // The duplicate check runs only for new notes. Any row returned for the typed folio
            // means that folio is already used, and focus stays on the field.
            if (TipoMovimiento == 1) //NUEVA NOTA DE CREDITO
            {
                csqlNotasCredito data = new csqlNotasCredito();

                using (DataTable dtb = data.LeeNotaCreditoXFolio(txtFolio.Text))
                {
                    if (dtb.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio de la nota de crédito ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dtFecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(dtFecha, string.Empty);

            if (_limpiando == true) return;

            // The date is formatted as day/month/year and compared with Folio.Fecha by
            // mismoPeriodo. A date outside that period is rejected, and the message names the
            // expected period.
            if (!xBasic.mismoPeriodo(this.dtFecha.Value.ToString("dd/MM/yyyy"), this.Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        private void luClientes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);

            if (_limpiando == true) return;

            if (xBasic.EsCampoVacio(this.errorProv, this.luCliente, e, "Favor de indicar el código del cliente")) return;

            // The client's fiscal data is checked only when the CFDI version is "4.0". If no
            // client row is found, the field passes.
            if (xBasic.GetVersionCFDI() == "4.0")
            {
                csqlClientes data = new csqlClientes();
                using (DataTable dtb = data.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    if (dtb.Rows.Count > 0)
                    {
                        DataRow dr = dtb.Rows[0];
                        // The three fields are checked in order and only the first missing one is
                        // reported. For example, a client missing both RegimenFiscal and
                        // CodigoPostal sees only the régimen message.
                        if (xBasic.AsignaCampo(dr, "NombreSAT") == string.Empty)
                        {
                            errorProv.SetError(luCliente, "El nombre fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;

                            return;
                        }

                        if (xBasic.AsignaCampo(dr, "RegimenFiscal") == string.Empty)
                        {
                            errorProv.SetError(luCliente, "El régimen fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;

                            return;
                        }

                        if (xBasic.AsignaCampo(dr, "CodigoPostal") == string.Empty)
                        {
                            errorProv.SetError(luCliente, "El código postal fiscal del cliente es inválido, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void luMoneda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando == true) return;

            // A null or empty EditValue counts as no currency chosen.
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la nota de crédito");
                e.Cancel = true;
            }
        }

        private void txtTipoCambio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);

            // No exchange rate is needed when the currency id is 1. A null currency converts to 0
            // through Convert.ToInt16, so in that case the rate is still required.
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando == true) return;

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la nota de crédito");
                e.Cancel = true;
            }
        }

        private void luFormasPagoSAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luFormasPagoSAT, string.Empty);

            // The payment form is checked only after a relation type has been chosen, since the
            // rule below depends on it.
            if (_limpiando == true || cmbTipoRelacion.Text == string.Empty) return;
            
            if (xBasic.EsCampoVacio(this.errorProv, this.luFormasPagoSAT, e, "Favor de indicar la forma de pago SAT")) return;

            // The first two characters of the relation text are compared with "07". For that
            // relation the payment form must be "30", as the message explains for advance
            // payments.
            if (cmbTipoRelacion.Text.Substring(0, 2) == "07" && luFormasPagoSAT.EditValue.ToString() != "30")
            {
                errorProv.SetError(luFormasPagoSAT, "En notas de crédito para anticipos, la forma de pago debe ser 30 - Aplicación de anticipo, favor de verificar");
                e.Cancel = true;
            }
        }

        private void txtObservacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtObservacion, string.Empty);

            if (_limpiando == true) return;

            // The observation only has to be non-empty.
            if (xBasic.EsCampoVacio(this.errorProv, this.txtObservacion, e, "Favor de indicar una observación para la nota de crédito")) return;
        }

        private void cmbTipoRelacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbTipoRelacion, string.Empty);

            if (_limpiando) return;

            // A SelectedIndex below zero means no relation type was picked from the list.
            if (cmbTipoRelacion.SelectedIndex < 0)
            {
                errorProv.SetError(cmbTipoRelacion, "Favor de indicar el tipo de relación del CFDI");
                e.Cancel = true;
            }
        }

        private void txtAmazon_ValorAtributo1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtAmazon_ValorAtributo1, string.Empty);

            // The addenda field is required only while the Amazon nav item is visible and the
            // field is enabled.
            if (_limpiando || !nbiAmazon.Visible || txtAmazon_ValorAtributo1.Enabled == false) return;

            if (xBasic.EsCampoVacio(this.errorProv, this.txtAmazon_ValorAtributo1, e, "Favor de indicar el valor del atributo para la addenda"))
            {
                // When the value is missing, the frame switches to the Amazon page, so the flagged
                // field is visible.
                this.navFrame.SelectedPage = this.navPageAmazon;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when there is one, and then the base ribbon
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
