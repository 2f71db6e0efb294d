/*
 * Ribbon button handlers and per-field Validating handlers for a form that turns a delivery note
 * (remisión) into an invoice. Accept disables the buttons, runs ValidateChildren, which fires the
 * Validating handlers below, then runs Revalida. It saves inside an open database connection,
 * offers to stamp the document according to the configured CFDI version, prints through the Print
 * button's handler and then resets the window. The handlers share form state: TipoMovimiento
 * selects save-and-stamp (1) or stamp-only (2), _limpiando mutes the validators while InitVars
 * clears the fields, and _estado becomes "T" once stamping succeeds, which is what allows the
 * invoice to be emailed. Id and _nombrePDF identify the record and file that printing and email
 * use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MySql.Data.MySqlClient;
using JALRATO;
using QuasaRo;
using Ionic.Zip;
using System.Security.AccessControl;
using DevExpress.XtraPrinting;

namespace DrariNex.Capturas
{
    public partial class RemisionAFactura : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the delivery note as an invoice, optionally stamps it, then prints and resets the
        /// window. Only TipoMovimiento 1 and 2 do anything here (2 skips the save and stamps again);
        /// any other value leaves every ribbon button disabled.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Buttons are switched off before any work so a second click cannot start another save
            // while this one runs. Every early exit turns Accept, Cancel and Exit back on, but not
            // Print.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // ValidateChildren raises each control's Validating event. Any handler below that sets
            // e.Cancel makes it return false, and the user then stays on the form with the error
            // icons shown.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string mens;

            // Revalida returns false with a message in mens when a check beyond the per-field
            // validators fails.
            if (!Revalida(out mens))
            {
                MessageBox.Show(mens, csGlobal.nomApp,   MessageBoxButtons.OK, MessageBoxIcon.Stop);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            if (TipoMovimiento == 1 || TipoMovimiento == 2)
            {
                // This unbraced if governs the whole try/catch/finally. In mode 2 the connection
                // is neither opened nor closed, and control goes straight to the stamping prompt.
                if (TipoMovimiento == 1)
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The connection is closed in finally, so it is released both after a
                    // successful save and when the catch returns early.
                    DB.ComandosDB.AbreConexion();

                    GuardarDatos();

                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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

                try
                {
                    if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The mode is switched to 2 before stamping. If stamping throws, the
                        // record is already saved, and the next Accept (captioned "Timbrar" by the
                        // catch below) skips GuardarDatos and only retries the stamp.
                        TipoMovimiento = 2;

                        // Valida la versión del CFDI
                        if (xBasic.GetVersionCFDI() == "3.3"){
                            TimbrarCFDI33();
                        }
                        else{
                            TimbrarCFDI40();
                        }

                        // "T" is the value the Print handler checks before it offers to email the
                        // invoice.
                        _estado = "T";

                        rbtnImprimir.Enabled = true;
                    }
                    else
                    {
                        // When the user declines stamping, the code still falls through to
                        // printing and to the reset below, and the invoice stays unstamped.
                        rbtnImprimir.Enabled = true;
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                }
                catch (Exception exTimbrado)
                {
                    // After a stamping failure only Accept and Exit are re-enabled. The form keeps
                    // its data and TipoMovimiento stays 2, so the retry stamps the same record.
                    MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + exTimbrado.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    rbtnAceptar.Enabled = true;
                    rbtnAceptar.Caption = "Timbrar";
                    rbtnSalir.Enabled = true;
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                try
                {                    
                    if (Folio.IdFormato > 0)
                    {
                        // PerformClick runs rbtnImprimir_ItemClick, including its email prompt.
                        // That handler rethrows its errors as a new Exception carrying only the
                        // message, which the catch below shows.
                        rbtnImprimir.PerformClick();
                    }
                }
                catch (Exception exPDF)
                {
                    // When printing fails the form is not reset and only Exit is re-enabled. The
                    // user can still reach the Print button because Accept enabled it earlier.
                    MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + exPDF.Message + " intente realizar la impresión nuevamente");
                    rbtnSalir.Enabled = true;
                    return;
                }

                // Setting _limpiando first makes every Validating handler return early while
                // InitVars clears the fields and focus moves to txtRemision. Without it, moving
                // focus would flag the empty fields as errors.
                _limpiando = true;
                // Returning to mode 1 makes the next Accept save a new record instead of
                // re-stamping the previous one.
                TipoMovimiento = 1;
                InitVars();
                txtRemision.Focus();

                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;

                _limpiando = false;
            }
        }

        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            // Clearing only happens in mode 1. In any other mode the handler ends with all four
            // buttons still disabled.
            if (TipoMovimiento == 1)
            {
                try
                {
                    _limpiando = true;
                    InitVars();
                    txtRemision.Focus();
                    _limpiando = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    // The buttons, including Print, are re-enabled in finally, so they come back
                    // on even if InitVars throws.
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnImprimir.Enabled = true;
                    rbtnSalir.Enabled = true;
                }
            }
        }

        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A PDF is generated only when the folio has a print format, a record Id exists
                // and a file name is set. The PDF is written under csGlobal.rutaDocs with a
                // trailing backslash added, and the current _estado is passed to GeneraPDF.
                if (Folio.IdFormato > 0 && Id != 0 && _nombrePDF != string.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    csVisorFormatos objVisor = new csVisorFormatos();
                    objVisor.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + @"\", _nombrePDF, _estado, true);

                    Cursor.Current = Cursors.Default;
                }

                // The email offer depends only on the global notification switch and on the
                // stamped state, so it can appear even when no PDF was generated above.
                if (!csGlobal.enviaNotificaciones || _estado != "T")
                {
                    return;
                }
                
                if (MessageBox.Show("Desea enviar la factura al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Carga correos electrónicos para CFDI
                    csqlClientes objCliente = new csqlClientes();
                    // Rows[0] expects the lookup to return at least one row. An empty result
                    // throws, and the inner catch reports that throw as a mail-sending problem.
                    using (var tabla = objCliente.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                    {
                        if (xBasic.AsignaCampo(tabla.Rows[0], "CorreoCFDI") == string.Empty)
                        {
                            MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // Returning from inside the inner try still runs its finally, which
                            // restores the cursor.
                            return;
                        }
                    }

                    // Envía el cfdi al cliente
                    Notificador objNotif = new Notificador();
                    objNotif.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "FACTURA", Id, _nombrePDF);

                    MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exCorreo)
                {
                    MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + exCorreo.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Only the message text reaches the caller. When this handler runs through
                // PerformClick from Accept, that is the text shown in Accept's print-failure
                // message.
                throw new Exception(ex.Message);
            }
        }

        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The reason the user types is written back into _motivoCancelacion through the ref
            // argument.
            csInputBox.Show("Cancelación de remisiones", "Motivo de cancelación:",  ref _motivoCancelacion, null, false, true);
        }

        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            // Automatic folios are not checked, and neither are folios during a reset.
            if (Folio.Automatico || _limpiando)
            {
                return;
            }

            // The duplicate lookup runs only when EsCampoVacio returns false. It runs only in mode
            // 1, because in mode 2 the record has already been saved and nothing new is inserted.
            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la factura"))
            {
                if (TipoMovimiento == 1)
                {
                    csqlFacturas objFac = new csqlFacturas();
                    using (var tabla = objFac.LeeFacturaXFolio(txtFolio.Text))
                    {
                        if (tabla.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio de la factura ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            errorProv.SetError(dtFecha, string.Empty);

            // The date is formatted as dd/MM/yyyy before it is compared with Folio.Fecha. For
            // example, a value of 5 March 2024 becomes "05/03/2024". Folio.Fecha is also the
            // period named in the error text.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        private void txtRemision_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtRemision, string.Empty);

            if (_limpiando)
            {
                return;
            }

            xBasic.EsCampoVacio(errorProv, txtRemision, e, "Favor de indicar el folio de la remisión");
        }

        private void luCliente_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);

            if (_limpiando)
            {
                return;
            }

            // A null EditValue or one whose text is empty both count as "no client chosen".
            if (luCliente.EditValue==null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar un cliente para la factura");
                e.Cancel = true;
                return;
            }

            csqlClientes objClientes = new csqlClientes();
            using (var tabla = objClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
            {
                // When no client row is found, no error is set and the field passes validation.
                if (tabla.Rows.Count > 0)
                {
                    if (!xBasic.rfcValido(xBasic.AsignaCampo(tabla.Rows[0], "RFC")))
                    {
                        errorProv.SetError(luCliente, "el RFC del cliente es inválido, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando)
            {
                return;
            }

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la factura");
                e.Cancel = true;
            }
        }

        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);

            // Currency id 1 needs no exchange rate. Convert.ToInt16 turns a null EditValue into 0,
            // so with no currency chosen the exchange rate is still required.
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando)
            {
                return;
            }

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la Factura");
                e.Cancel = true;
            }
        }

        private void luFormaPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, string.Empty);

            if (_limpiando)
            {
                return;
            }

            if (luFormaPago.EditValue==null || luFormaPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago");
                e.Cancel = true;
            }
        }

        private void luUsoCFDI_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luUsoCFDI, string.Empty);

            if (_limpiando)
            {
                return;
            }

            if (luUsoCFDI.EditValue==null || luUsoCFDI.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luUsoCFDI, "Favor de indicar el uso de CFDI");
                e.Cancel = true;
            }
        }

        private void cmbMetodoPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(cmbMetodoPago, string.Empty);

            if (_limpiando)
            {
                return;
            }

            // SelectedIndex is -1 when no payment method has been picked.
            if (cmbMetodoPago.SelectedIndex < 0)
            {
                errorProv.SetError(cmbMetodoPago, "Favor de indicar el método de pago");
                e.Cancel = true;
            }
        }

        private void luAlmacenes_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenes, string.Empty);

            // The warehouse is required only when multi-warehouse mode is on globally.
            if (!csGlobal.multiAlmacenes || _limpiando)
            {
                return;
            }

            if (luAlmacenes.EditValue==null || luAlmacenes.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenes, "Favor de indicar el almacén a utilizar por la remisión");
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base form cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
