/*
 * Handles the ribbon buttons and field validation of the transfer-note capture form, moving each
 * note through saving, CFDI stamping, printing and cancellation. The flow depends on
 * TipoMovimiento: 1 captures a new note, 2 edits or re-stamps one, 3 asks for cancellation and 4
 * confirms a pending cancellation. Several handlers rewrite TipoMovimiento so that the next button
 * press takes a different branch, and the _estado letter is written just before saving. The
 * _limpiando flag is set while the form is reset, and the validators return early while it is set.
 * Printing always goes through rbtnImprimir.PerformClick, so the guards in the print handler apply
 * to every automatic print.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ObjetosZalneren;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using JALRATO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using MimeKit;
using DevExpress.XtraPrinting;
using System.ComponentModel;

namespace DrariNex.Capturas
{
    public partial class NotasTraslado : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region barra de menú
        /// <summary>
        /// Closes the form directly, with no confirmation and no save.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Accepts the capture: validates, then saves and stamps a new note (mode 1) or retries
        /// stamping an existing one (mode 2), and prints when the folio has a format.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disabling all five buttons first means a second press cannot start another save
            // while this one is still running.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnCopiarFactura.Enabled = false;

            // ValidateChildren runs every Validating handler below, and any handler that sets
            // e.Cancel makes it return false; Imprimir is left disabled on this path.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                rbtnCopiarFactura.Enabled = true;
                return;
            }

            // Revalida is a second check that runs only after the per-control validators have
            // passed, and it reports its reason through error.
            string error;
            if (!Revalida(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                rbtnCopiarFactura.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                // The carta porte is rebuilt from the captured controls before the save, so
                // GuardarDatos receives the current data.
                case 1: //Alta

                    //Actualiza la carta porte con los datos capturados
                    ActualizaCartaPorte();

                    #region almacenamiento del documento
                    try
                    {
                        // The connection is opened here and closed in the finally block, so it is
                        // released even when GuardarDatos throws.
                        Cursor.Current = Cursors.WaitCursor;

                        DB.ComandosDB.AbreConexion();

                        // The state letter is set before GuardarDatos runs, so the saved record
                        // carries "G".
                        _estado = "G";
                        GuardarDatos();


                    }
                    catch (Exception x)
                    {
                        // After a failed save the buttons are re-enabled and TipoMovimiento stays
                        // 1, so pressing Aceptar again repeats the whole save.
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnCopiarFactura.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    #endregion

                    #region timbrado del CFDI
                    try
                    {

                        // Stamping is optional; if the user declines, the note stays saved but
                        // unstamped, and the flow still goes on to print and reset the form.
                        if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            Cursor.Current = Cursors.WaitCursor;
                            // TipoMovimiento switches to 2 before stamping, so if stamping throws,
                            // the next Aceptar press goes to the edit branch and retries only the
                            // stamping.
                            TipoMovimiento = 2;

                            // GetVersionCFDI decides which stamping routine runs: exactly "3.3"
                            // selects the 3.3 routine, and any other value selects the 4.0 one.
                            if (xBasic.GetVersionCFDI() == "3.3")
                            {
                                TimbrarCFDI33();
                            }
                            else
                            {
                                TimbrarCFDI40();
                            }

                            // The state becomes "T" only after the stamping call returns without
                            // an exception.
                            _estado = "T";
                            rbtnImprimir.Enabled = true;

                        }
                        else
                        {
                            rbtnImprimir.Enabled = true;
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;

                        }


                    }
                    catch (Exception x)
                    {
                        // The failure path leaves TipoMovimiento at 2, relabels Aceptar as
                        // "Timbrar" and sets EditandoCartaPorte, so a retry in case 2 saves the
                        // carta porte again before stamping.
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        EditandoCartaPorte = true;
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    #endregion

                    #region Impresión de los datos
                    //Impresión del formato
                    try
                    {
                        // Printing runs only when the folio has a format id above zero, and the
                        // print handler adds further checks on Id and the PDF name.
                        if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                    }
                    catch (Exception x)
                    {
                        // The note is already saved at this point, so the message tells the user
                        // to print again instead of saving again; only Salir is re-enabled.
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, " +
                                        "se presentó el siguiente problema al imprimir el formato del documento: "
                                        + x.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    #endregion

                    // The form is reset for the next capture: _limpiando suppresses the validators
                    // while the auxiliaries are reloaded and InitVars clears the fields, and mode
                    // goes back to 1.
                    _limpiando = true;
                    TipoMovimiento = 1;
                    Cursor.Current = Cursors.WaitCursor;
                    CargaAuxiliares();
                    InitVars();
                    Cursor.Current = Cursors.Default;
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    rbtnCopiarFactura.Enabled = true;
                    _limpiando = false;

                    break;

                // Mode 2 is reached either by opening a saved note or by a failed stamping attempt
                // in case 1.
                case 2: //Edición

                    #region Reintento de timbrado
                    // EditandoCartaPorte is set after a stamping failure; only then is the carta
                    // porte rebuilt and saved on its own before stamping again.
                    if (EditandoCartaPorte)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        //Actualiza la carta porte con los datos capturados
                        ActualizaCartaPorte();

                        try
                        {
                            DB.ComandosDB.AbreConexion();

                            //Guarda la carta porte
                            prCartaPorte prCP = new prCartaPorte();
                            prCP.DbCartaPorte = DB;
                            prCP.TipoMovimiento = TipoMovimiento;
                            prCP.CartaPorte = cartaPorte;
                            prCP.GuardaCartaPorte();
                        }
                        catch (Exception x)
                        {
                            // On failure the method returns before stamping, so the document is
                            // not stamped with an out-of-date carta porte.
                            MessageBox.Show("Se presentó el siguiente problema al actualizar los datos de la carta porte: " + x.Message,
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    }
                    #endregion

                    #region timbrado del comprobante
                    // This is the same stamping step as in case 1, but it runs with no Yes/No
                    // prompt.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (xBasic.GetVersionCFDI() == "3.3")
                        {
                            TimbrarCFDI33();
                        }
                        else
                        {
                            TimbrarCFDI40();
                        }

                        _estado = "T";
                        rbtnImprimir.Enabled = true;

                    }
                    catch (Exception x)
                    {
                        // Aceptar is relabeled "Timbrar" and Imprimir is enabled, so the user can
                        // retry stamping or print the unstamped document.
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    #endregion

                    #region impresión del documento
                    //Impresión del formato
                    try
                    {
                        if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: "
                                        + x.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    #endregion

                    // After stamping and printing succeed in edit mode, the form closes instead of
                    // resetting.
                    this.Close();
                    break;

            }

        }

        /// <summary>
        /// The Cancelar button depends on the mode: it clears a new capture, does nothing in edit
        /// mode, requests or applies cancellation in mode 3, and confirms a pending cancellation in
        /// mode 4.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnCopiarFactura.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1: //Alta

                    // Clearing a new capture reloads the auxiliaries and reinitialises the fields
                    // with _limpiando set, so the validators do not fire on the emptied controls.
                    try
                    {
                        _limpiando = true;
                        CargaAuxiliares();
                        InitVars();
                        _limpiando = false;
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // The finally block re-enables the buttons whether clearing succeeded or
                        // threw.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnCopiarFactura.Enabled = true;
                        
                    }

                    break;

                case 2: //Edición

                    // In edit mode nothing is discarded; only the buttons disabled above are
                    // turned back on, and Copiar factura stays disabled.
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnImprimir.Enabled = true;
                    rbtnSalir.Enabled = true;
                    break;

                case 3: //Cancelación de comprobantes timbrados

                    Cursor.Current = Cursors.WaitCursor;

                    // The dialog collects the cancellation reason and substitution data for the
                    // UUID in _UUID, using the document type "TRA".
                    CancelacionCFDI cncl = new CancelacionCFDI();
                    cncl.TipoDoc = "TRA";
                    cncl.UUIDACancelar = _UUID;
                    cncl.ShowDialog();
                    // Validado and the reason fields are read before Dispose, because the dialog
                    // cannot be used after it is disposed.
                    bool valido = cncl.Validado;

                    if (valido)
                    {
                        _motivoCancelacionSAT = cncl.MotivoCancelacionSAT;
                        _sustitucion = cncl.Sustitucion;
                        _motivoCancelacion = cncl.MotivoCancelacion;
                    }

                    cncl.Dispose();

                    if (valido)
                    {
                        // Two paths follow. A document in state "T" that is not yet marked as
                        // cancelled at SAT gets a cancellation request. Any other document, for
                        // example one that was never stamped or one already marked cancelled at
                        // SAT, is cancelled in the database at once.
                        if (_estado == "T" & !chkCanceladoSAT.Checked)
                        {
                            #region enviar solicitud de cancelación
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                SolicitaCancelacion();
                                // After the request is sent the state becomes "P", and the user is
                                // told to finish the process in the pending-cancellations module.
                                _estado = "P";
                                rbtnImprimir.Enabled = true;

                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación " +
                                    "en el módulo de cancelaciones pendientes para concluir el proceso", csGlobal.nomApp,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception x)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del documento: " + x.Message,
                                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                rbtnSalir.Enabled = true;
                                return;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                            #endregion
                        }
                        else
                        {
                            #region cancelación definitiva del comprobante
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The definitive cancellation saves through GuardarDatos in mode 2
                                // with state "C".
                                TipoMovimiento = 2;

                                DB.ComandosDB.AbreConexion();

                                _estado = "C";
                                GuardarDatos();

                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception x)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: "
                                    + x.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // TipoMovimiento goes back to 3 after a failure, so pressing
                                // Cancelar again repeats the same cancellation branch.
                                TipoMovimiento = 3;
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
                            #endregion
                        }

                        #region impresión del documento
                        //Impresión de los datos
                        try
                        {
                            // This print runs after either the request or the definitive
                            // cancellation, so the printed format is produced with the new state
                            // letter.
                            if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                        }
                        catch (Exception x)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, " +
                                "se presentó el siguiente problema al imprimir el formato del documento: "
                                + x.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        #endregion

                        this.Close();

                    }
                    else
                    {
                        // If the dialog was closed without validation, nothing changes and the
                        // buttons come back in mode 3.
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    }

                    break;

                // ConfirmaCancelacion must return true before anything is saved; when it returns
                // false, _estadoCancelacion holds the status shown to the user.
                case 4: //Confirmación de cancelación de comprobantes timbrados
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        //Se verifica el estado de la cancelación
                        if (!ConfirmaCancelacion())
                        {
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion +
                                ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            return;
                        }

                    }
                    catch (Exception x)
                    {
                        // If the check throws, only Salir is re-enabled, and Cancelar stays
                        // disabled until the form is reopened.
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación " +
                                        "del documento: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    #region cancelación definitiva del comprobante
                    try
                    {
                        // The confirmed cancellation is saved in mode 2 without changing _estado
                        // here.
                        TipoMovimiento = 2;

                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();

                        rbtnImprimir.Enabled = true;

                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " + x.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a failed save the mode goes back to 4, so pressing Cancelar again
                        // checks the status once more and retries the save.
                        TipoMovimiento = 4;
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
                    #endregion


                    #region impresión del documento
                    //Impresión de los datos
                    try
                    {
                        if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, " +
                            "se presentó el siguiente problema al imprimir el formato del documento: "
                            + x.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    #endregion


                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Generates the PDF of the document's format, but only when the folio has a format, the
        /// record has an Id and a PDF name is set. Otherwise nothing happens.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Folio.IdFormato > 0 & Id != 0 && _nombrePDF != string.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    csVisorFormatos vF = new csVisorFormatos();
                    // The PDF goes into csGlobal.rutaDocs with a backslash appended, under
                    // _nombrePDF, and the current _estado is passed to the generator.
                    vF.GeneraPDF(this.Id, this.Folio.IdFormato, csGlobal.rutaDocs + @"\", _nombrePDF, _estado, true);

                    Cursor.Current = Cursors.Default;
                }

            }
            catch (Exception x)
            {
                // Only the message of the original exception is kept, and the exception is thrown
                // on to whoever invoked the print.
                throw new Exception(x.Message);
            }
        }


        /// <summary>
        /// Passing _motivoCancelacion by ref lets the input box replace the stored cancellation
        /// reason with what the user types.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de notas de traslado", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// Lets the user pick an existing transfer in a browser window and load its data into the
        /// form as a copy.
        /// </summary>
        private void rbtnCopiarTraslado_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The browser's add button is hidden and its edit button is relabeled "Copiar",
                // and it shares the form's DB.
                BrowserMySQLDevex bF = new BrowserMySQLDevex();
                bF.BtnAltasVisible = false;
                bF.BtnEditarText = "Copiar";
                bF.Text = "Copiar traslado";
                bF.Caption = "Copiar traslado";
                bF.SkinName = csGlobal.skin;
                bF.Icon = xBasic.setIcon();
                bF.DB = this.DB;

                // Rows are listed newest first by IdTraslado, and IdTraslado is the first selected
                // column, which is why Seleccion[0] is used as the id below.
                bF.Sql.Append("SELECT tras.IdTraslado,tras.FolioInterno,tras.Estado,tras.Fecha," +
                    "        cli.Nombre as Cliente, tras.Observaciones " +
                    "   FROM traslados tras " +
                    "   LEFT JOIN clientes cli ON cli.IdCliente = tras.IdCliente " +
                    "  ORDER BY tras.IdTraslado DESC");

                // The browser is shown again for as long as TipoMov is 1; a TipoMov of 2 loads the
                // selection, and any other value ends the loop.
                do
                {

                    bF.ShowDialog();

                    if (bF.TipoMov == 2)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // _copiando is true only while CargaDatos runs, so the loading code can
                        // tell a copy from a normal load.
                        _copiando = true;
                        CargaDatos(Convert.ToInt32(bF.Seleccion[0]));
                        _copiando = false;
                        Cursor.Current = Cursors.Default;
                    }

                } while (bF.TipoMov == 1);

                bF.Dispose();


            }
            catch (Exception x)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos del traslado seleccionado: " + x.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region validación de controles

        /// <summary>
        /// Requires a folio unless it is assigned automatically or the form is resetting, and
        /// rejects a duplicate folio when capturing a new note.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            // The error marker is cleared first, so an earlier message disappears once the field
            // becomes valid or is skipped.
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando)
                return;

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio del traslado"))
            {
                // Duplicate folios are checked only in mode 1; in other modes the folio is not
                // compared with existing transfers.
                if (this.TipoMovimiento == 1)
                {
                    csqlTraslados tras = new csqlTraslados();

                    using (DataTable dt = tras.LeeTrasladoXFolio(txtFolio.Text))
                    {
                        // Any row returned for the folio counts as a duplicate, and the General
                        // page is brought forward so the flagged field is visible.
                        if (dt.Rows.Count > 0)
                        {
                            navPaneCartaPorte.SelectedPage = navPageCP_General;
                            errorProv.SetError(txtFolio, "El folio del traslado ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                // When EsCampoVacio returns true, the General page is shown so the user can see
                // the empty folio field.
                navPaneCartaPorte.SelectedPage = navPageCP_General;
            }

        }

        /// <summary>
        /// Rejects a date outside the folio's period; this check returns before clearing the error
        /// marker while the form is resetting.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
                return;

            errorProv.SetError(dtFecha, string.Empty);
            // The date is passed as text with a two-digit day, a two-digit month and a four-digit
            // year, and mismoPeriodo compares it with Folio.Fecha.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_General;
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// When an origin folio is chosen in a transported-quantity row, the matching destination
        /// folio is filled in from the locations lookup.
        /// </summary>
        private void gvCantidadTransporta_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A null value returns early, so clearing a cell never triggers the location lookup.
            if (e.Value == null)
                return;

            GridView gv = sender as GridView;
            csCantidadTransporta cT = gv.GetRow(e.RowHandle) as csCantidadTransporta;
            if (e.Column.FieldName == "FolioOrigen")
            {
                // The new value is used as the key into lu_Ubicaciones, and the Folio_Destino of
                // that row is copied into the grid row.
                csCartaPorteUbicaciones ubi = lu_Ubicaciones.GetRowByKeyValue(e.Value) as csCartaPorteUbicaciones;
                cT.FolioDestino = ubi.Folio_Destino;
            }
        }

        /// <summary>
        /// The cell settings are applied again when the row changes, because the column that keeps
        /// focus may now belong to a row with different flags.
        /// </summary>
        private void gvMercanciasCP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            csArticuloCP row = gv.GetRow(e.FocusedRowHandle) as csArticuloCP;
            if (row == null)
                return;

            if ((gv.FocusedColumn.FieldName == "MaterialPeligroso"))
            {
                // ConfiguraCelda gets false for MaterialPeligroso when the item has Ambos set and
                // true otherwise.
                if (row.Ambos)
                {
                    ConfiguraCelda(gv.Columns["MaterialPeligroso"], false);
                }
                else
                {
                    ConfiguraCelda(gv.Columns["MaterialPeligroso"], true);
                }
            }

            // The three packaging columns get the negation of MaterialPeligroso: false when the
            // item is marked dangerous and true when it is not.
            if ((gv.FocusedColumn.FieldName == "ClaveMaterialPeligroso") | (gv.FocusedColumn.FieldName == "Embalaje") | (gv.FocusedColumn.FieldName == "DescripcionEmbalaje"))
            {
                ConfiguraCelda(gv.Columns["ClaveMaterialPeligroso"], !row.MaterialPeligroso);
                ConfiguraCelda(gv.Columns["Embalaje"], !row.MaterialPeligroso);
                ConfiguraCelda(gv.Columns["DescripcionEmbalaje"], !row.MaterialPeligroso);
            }

        }

        /// <summary>
        /// Repeats the row handler's logic when focus moves to another column in the same row, so
        /// both focus paths configure the cells the same way.
        /// </summary>
        private void gvMercanciasCP_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            // A null focused column or a missing row object returns early, so no column lookup
            // runs without a focused cell.
            if (gv.FocusedColumn == null)
                return;

            csArticuloCP row = gv.GetRow(gv.FocusedRowHandle) as csArticuloCP;
            if (row == null)
                return;

            if ((gv.FocusedColumn.FieldName == "MaterialPeligroso"))
            {
                if (row.Ambos)
                {
                    ConfiguraCelda(gv.Columns["MaterialPeligroso"], false);
                }
                else
                {
                    ConfiguraCelda(gv.Columns["MaterialPeligroso"], true);
                }
            }

            if ((gv.FocusedColumn.FieldName == "ClaveMaterialPeligroso") | (gv.FocusedColumn.FieldName == "Embalaje") | (gv.FocusedColumn.FieldName == "DescripcionEmbalaje"))
            {
                ConfiguraCelda(gv.Columns["ClaveMaterialPeligroso"], !row.MaterialPeligroso);
                ConfiguraCelda(gv.Columns["Embalaje"], !row.MaterialPeligroso);
                ConfiguraCelda(gv.Columns["DescripcionEmbalaje"], !row.MaterialPeligroso);
            }
        }

        /// <summary>
        /// Outside new captures (TipoMovimiento above 1), the first detail view of the focused row
        /// is made read-only when it expands.
        /// </summary>
        private void gvMercanciasCP_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            if (TipoMovimiento > 1)
            {
                ((sender as GridView).GetDetailView((sender as GridView).FocusedRowHandle, 0) as GridView).OptionsBehavior.Editable = false;
            }
        }


        /// <summary>
        /// Requires a permit type, and switches to the autotransport page and vehicle tab so the
        /// empty lookup is visible.
        /// </summary>
        private void luCP_TipoPermiso_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCP_TipoPermiso, string.Empty);
            if (_limpiando)
                return;

            // Only a null EditValue is rejected here; any value that is not null passes.
            if (luCP_TipoPermiso.EditValue == null)
            {
                this.navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                errorProv.SetError(luCP_TipoPermiso, "Favor de indicar el tipo de permiso del autotransporte");
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Requires the SCT permit, and brings the autotransport page and vehicle tab forward when
        /// EsCampoVacio returns true.
        /// </summary>
        private void txtCP_PermisoSCT_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtCP_PermisoSCT, string.Empty);
            if (_limpiando)
                return;

            if (xBasic.EsCampoVacio(errorProv, txtCP_PermisoSCT, e, "Favor de capturar el permiso SCT del autotransporte"))
            {
                this.navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                return;
            }


        }

        /// <summary>
        /// Requires a gross vehicle weight greater than zero; for example, 0 or -1.5 is rejected
        /// and 0.01 passes.
        /// </summary>
        private void txtPesoBrutoVehicular_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtPesoBrutoVehicular, string.Empty);
            if (_limpiando)
                return;

            if (!xBasic.EsCampoVacio(errorProv, txtPesoBrutoVehicular, e, "Favor de capturar en toneladas el peso bruto vehícular permitido"))
            {
                // The zero-or-negative check runs only after EsCampoVacio returns false, so the
                // conversion runs only on a field that EsCampoVacio did not report as empty.
                if (Convert.ToDecimal(txtPesoBrutoVehicular.Value) <= 0)
                {
                    this.navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                    PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                    errorProv.SetError(txtPesoBrutoVehicular, "El peso bruto vehícular permitido no puede ser cero, favor de verificar");
                    e.Cancel = true;
                    return;
                }

            }
            else
            {
                this.navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                return;
            }

        }


        /// <summary>
        /// Requires a vehicle configuration, and shows the same page and tab as the other
        /// autotransport validators when it is missing.
        /// </summary>
        private void luCP_ConfigVehicular_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCP_ConfigVehicular, string.Empty);
            if (_limpiando)
                return;

            if (luCP_ConfigVehicular.EditValue == null)
            {
                this.navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                errorProv.SetError(luCP_ConfigVehicular, "Favor de indicar la configuración vehicular del autotransporte");
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                e.Cancel = true;
                return;
            }
        }

        #endregion





    }
}
