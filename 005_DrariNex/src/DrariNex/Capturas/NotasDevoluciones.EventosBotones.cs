/*
 * Event handlers for the return-note capture form, driven by the move type in TipoMovimiento: Alta
 * captures a new note, Cambio stamps an already saved one, and Cancela and Cancelacion request and
 * then finish its cancellation. Loading a source invoice or delivery note fills the grid, and each
 * grid edit or annex field change updates the shared csArticulo list lstArticulos, then
 * retotalizes its lines and refreshes the annex amounts. Accept and Cancel first disable every
 * ribbon button and then turn back on only the ones that fit the outcome, so one click cannot run
 * twice. Each save opens the DB.ComandosDB connection just before GuardarDatos and closes it in a
 * finally block. Two flags are shared: _limpiando mutes the change handlers while InitVars resets
 * the form, and _forzar lets a lookup's value change open its popup and cancel it at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DrariNex.Datos;
using DevExpress.XtraGrid.Columns;
using Ionic.Zip;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Finds the freight line for the annex named in _tipo, or clones one from that annex's
        /// template and appends it to lstArticulos, then sets its unit price from the matching
        /// freight field. Only "PEPSICO" and "MODELO" have a case. Any other value leaves the list
        /// as it is but still retotalizes it. The change handlers call this only for a positive
        /// amount, so a zero price is never written here. For example, typing 150 in the Pepsico
        /// freight field either adds a "FREIGTH PEPSICO" line priced 150 or reprices the existing
        /// one to 150.
        /// </summary>
        private void AsignaFreigthAddenda(string _tipo)
        {
            csArticulo _cargaArt = null;
            switch (_tipo)
            {
                case "PEPSICO":
                    // SingleOrDefault throws if two lines carry the same annex code, so the list
                    // must never hold duplicate freight lines.
                    _cargaArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH PEPSICO");
                    if (_cargaArt == null)
                    {
                        // The line is cloned from the annex template so that setting its price
                        // never alters the template shared by later notes.
                        _cargaArt = _addendaPepsico.ArtCarga.Clone() as csArticulo;
                        lstArticulos.Add(_cargaArt);
                    }
                    // Convert.ToDecimal turns a null EditValue into 0. The retotalizing loop below
                    // picks up the new price.
                    _cargaArt.PrecioUnitario = Convert.ToDecimal(txtPepsico_Carga.EditValue);
                    break;
                case "MODELO":
                    // The code string must match the one txtModelo_Carga_EditValueChanged searches
                    // for, or a line added here would never be found and removed there.
                    _cargaArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH MODELO");
                    if (_cargaArt == null)
                    {
                        _cargaArt = _addendaModelo.ArtCarga.Clone() as csArticulo;
                        lstArticulos.Add(_cargaArt);
                    }
                    _cargaArt.PrecioUnitario = Convert.ToDecimal(txtModelo_Carga.EditValue);
                    break;
            }

            // Every line is retotalized, not only the new one, because adding a charge line may
            // change the totals of the others.
            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo _art in lstArticulos)
                {
                    Totaliza(_art);
                }
            }
        }

        /// <summary>
        /// Setup always runs in the same order before the move-type switch: buttons, decimal
        /// formats, auxiliary data, then InitVars. Only Alta leaves the capture editable. The other
        /// three move types listed load the saved note and lock the capture.
        /// </summary>
        private void Devoluciones_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares( );
            InitVars();
            switch (TipoMovimiento)
            {
                case xCatalogo.tipoMovimiento.Alta:
                    // When Folio.Automatico is true the folio field is locked and the cursor
                    // starts at the date. Otherwise focus starts on the folio field so it is typed
                    // first.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                        txtFolio.Focus();
                    break;
                // Cambio, Cancela and Cancelacion share this loading path. What each one does
                // afterwards is decided in the Accept and Cancel handlers.
                case xCatalogo.tipoMovimiento.Cambio:
                case xCatalogo.tipoMovimiento.Cancela:
                case xCatalogo.tipoMovimiento.Cancelacion:
                    CargaDatos();
                    BloqueaCaptura();
                    // Only invoice-based notes have an electronic receipt, so the "already
                    // cancelled with the tax authority" box is shown only for them.
                    if ( TipoMovimiento == xCatalogo.tipoMovimiento.Cancela && Convert.ToInt32(rgTipoDoc.EditValue) == 0 )
                    {
                        chkCanceladoSAT.Visible = true;
                    }
                    break;
            }
        }

        private void Devoluciones_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form after each resize.
            this.Refresh();
        }

        private void nbiGeneral_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageGeneral;
        }

        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // While the form is being cleared, value changes come from InitVars and must not
            // trigger popups or recalculation.
            if (_limpiando)
                return;
            // ShowPopup raises QueryPopUp, which sees this flag, cancels the popup and clears the
            // flag.
            _forzar = true;
            luMoneda.ShowPopup();
            // Runs after the forced popup attempt so the newly selected currency is applied.
            ConfiguraMoneda();
        }

        private void luMoneda_QueryPopUp(object sender, CancelEventArgs e)
        {
            // This cancels only the popup forced from EditValueChanged; a popup the user opens
            // normally is not affected.
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Loads the source document when focus leaves its folio field. Any error from either load
        /// pair is caught and shown here, so leaving the field never lets an exception escape to
        /// the form.
        /// </summary>
        private void txtFolioDoc_Leave(object sender, EventArgs e)
        {
            // The source document is loaded only on new notes; on change or cancel the lines come
            // from the saved note through CargaDatos.
            if (TipoMovimiento == xCatalogo.tipoMovimiento.Alta)
            {
                try
                {
                    // 0 means the note is against an invoice and 1 against a delivery note; any
                    // other value loads nothing.
                    switch (Convert.ToInt32(rgTipoDoc.EditValue))
                    {
                        case 0:
                            // The document header is read first and its lines are then placed in
                            // the grid. The same order holds in the delivery-note case.
                            CargaFactura();
                            CargaGridFactura();
                            break;
                        case 1:
                            CargaRemision();
                            CargaGridRemision();
                            break;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Se presentó el siguiente problema al leer los datos del documento: " + exc.Message,
                        csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Looks up the bound row for the current key. When no row matches, for example for a
            // null value or a key not in the list, the editor keeps its default text.
            DataRowView drv = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (drv != null)
                e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Nombre"]?.ToString();
        }

        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (drv != null)
                e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Descripcion"]?.ToString();
        }

        private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;
            // Sets _forzar before ShowPopup, the same way the currency handler does. Unlike that
            // handler, nothing runs after the popup call.
            _forzar = true;
            luAlmacenes.ShowPopup();
        }

        private void luAlmacenes_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            // The warehouse is shown as "Codigo - Descripcion", built the same way as for payment
            // methods.
            if (drv != null)
                e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Descripcion"]?.ToString();
        }

        private void nbiDallavo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Unlike the Amazon, Procter, Pepsico and Modelo pages, this page does not call
            // ConfiguraAddenda.
            navFrame.SelectedPage = navPageDallavo;
            txtDallavo_ShipTo.Focus();
        }

        private void nbiAmazon_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageAmazon;
            // ConfiguraAddenda runs after the page is selected and before focus moves to the
            // page's first field.
            ConfiguraAddenda();
            txtAmazon_ValorAtributo1.Focus();
        }

        private void nbiProcter_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Same sequence as the Amazon page, ending on the Procter GR field.
            navFrame.SelectedPage = navPageProcter;
            ConfiguraAddenda();
            txtProcter_GR.Focus();
        }

        private void nbIPepsico_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Annex amounts are assigned before the page is shown so its fields reflect the
            // current totals.
            AsignaImportesAddenda("PEPSICO");
            navFrame.SelectedPage = navPagePepsico;
            ConfiguraAddenda();
            txtPepsico_GR.Focus();
        }

        /// <summary>
        /// Mirrors the Pepsico freight handler for the minimum-order fee line. The positive case is
        /// handled entirely by AsignaMinOrderAddenda.
        /// </summary>
        private void txtPepsico_MinOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;
            // A positive amount adds or updates the minimum-order line; zero or less removes it
            // and retotalizes the other lines.
            if (Convert.ToDecimal(txtPepsico_MinOrder.EditValue) > 0)
                AsignaMinOrderAddenda("PEPSICO");
            else
            {
                csArticulo _minOrderArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE PEPSICO");
                // Nothing is retotalized when no fee line exists. The annex amounts are still
                // refreshed at the end.
                if (_minOrderArt != null)
                {
                    lstArticulos.Remove(_minOrderArt);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo _art in lstArticulos)
                        {
                            Totaliza(_art);
                        }
                    }
                }
            }

            // Runs on both paths so the annex amounts follow the line list after it changed.
            AsignaImportesAddenda("PEPSICO");
        }

        /// <summary>
        /// Typing 200 adds the "FREIGTH PEPSICO" line or reprices it to 200. Setting the field back
        /// to 0 removes that line and retotalizes the remaining ones.
        /// </summary>
        private void txtPepsico_Carga_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;
            // A positive amount adds the freight line; zero or less removes it so it is not saved
            // or stamped.
            if (Convert.ToDecimal(txtPepsico_Carga.EditValue) > 0)
                AsignaFreigthAddenda("PEPSICO");
            else
            {
                csArticulo _cargaArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH PEPSICO");
                if (_cargaArt != null)
                {
                    lstArticulos.Remove(_cargaArt);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo _art in lstArticulos)
                        {
                            Totaliza(_art);
                        }
                    }
                }
            }

            AsignaImportesAddenda("PEPSICO");
        }

        private void nbiModelo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Same order as the Pepsico page: amounts first, then the page, then configuration and
            // focus.
            AsignaImportesAddenda("MODELO");
            navFrame.SelectedPage = navPageModelo;
            ConfiguraAddenda();
            txtModelo_DescripcionCompra.Focus();
        }

        /// <summary>
        /// Mirrors the Pepsico minimum-order handler, using the "MIN ORDER FEE MODELO" code and the
        /// Modelo field.
        /// </summary>
        private void txtModelo_MinOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;
            if (Convert.ToDecimal(txtModelo_MinOrder.EditValue) > 0)
                AsignaMinOrderAddenda("MODELO");
            else
            {
                csArticulo _minOrderArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE MODELO");
                if (_minOrderArt != null)
                {
                    lstArticulos.Remove(_minOrderArt);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo _art in lstArticulos)
                        {
                            Totaliza(_art);
                        }
                    }
                }
            }

            AsignaImportesAddenda("MODELO");
        }

        /// <summary>
        /// Mirrors the Pepsico freight handler, using the Modelo field and the "FREIGTH MODELO"
        /// code.
        /// </summary>
        private void txtModelo_Carga_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            if (Convert.ToDecimal(txtModelo_Carga.EditValue) > 0)
                AsignaFreigthAddenda("MODELO");
            else
            {
                csArticulo _cargaArt = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH MODELO");
                if (_cargaArt != null)
                {
                    lstArticulos.Remove(_cargaArt);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo _art in lstArticulos)
                        {
                            Totaliza(_art);
                        }
                    }
                }
            }

            AsignaImportesAddenda("MODELO");
        }

        private void gvArticulos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction keeps the grid from showing its own dialog; the error is already marked on
            // the column in ValidateRow.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A null value is ignored so a cleared cell does not retotalize with no quantity.
            if (e.Value == null)
                return;
            // Reads the edited row as a csArticulo from the sending view. Only Cantidad and
            // PartidaDallavo trigger work, and edits to any other column do nothing here. For
            // example, changing Cantidad from 2 to 3 retotalizes only that one line.
            csArticulo _art = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as csArticulo;
            switch (e.Column.FieldName)
            {
                case "Cantidad":
                    Totaliza(_art);
                    break;
                // Changing the Dallavo item refreshes its customs records for that line.
                case "PartidaDallavo":
                    SetPedimentosDallavo(_art);
                    break;
            }
        }

        private void gvArticulos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string _error = string.Empty;
            GridColumn _col = new GridColumn();
            // ValidaGrid returns false together with the offending column and its message. The
            // message is attached to that column, and marking the row invalid sends the grid to
            // the InvalidRowException handler above.
            if (!ValidaGrid(gvPartidas, e.RowHandle, out _col, out _error))
            {
                gvPartidas.SetColumnError(_col, _error);
                e.Valid = false;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form. Nothing in this handler saves the capture.
            this.Close();
        }

        /// <summary>
        /// Validates the capture and then acts by move type. Alta saves the note, offers stamping,
        /// prints and resets the form for the next note. Cambio stamps the saved note, prints and
        /// closes. Only Alta and Cambio have a branch here.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All buttons are disabled first so a second click cannot save twice; each exit path
            // turns back on the ones that apply.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // ValidateChildren runs every child control's validation. A false result means at
            // least one control rejected its value.
            if (!ValidateChildren())
            {
                // Print stays disabled here because nothing has been saved yet.
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            string _error = string.Empty;
            // Revalida returns its failure text through _error, and the text is shown exactly as
            // returned.
            if (!Revalida(out _error))
            {
                MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch (TipoMovimiento)
            {
                case xCatalogo.tipoMovimiento.Alta:
                    // Annex data is written to the line objects before saving so it is stored
                    // along with the note.
                    if (_usaAddenda)
                        ActualizaAddendas();
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened here and closed in finally whether saving
                        // succeeds or not.
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                    }
                    catch (Exception exc)
                    {
                        // On a save failure nothing is stamped and the move type stays Alta, so
                        // Accept tries the full save again. Print stays disabled.
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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

                    // Only invoice-based notes are stamped; delivery-note based ones go straight
                    // to printing.
                    if (Convert.ToInt32(rgTipoDoc.EditValue) == 0)
                    {
                        try
                        {
                            // Answering No leaves the note saved but unstamped and turns every
                            // button back on. The flow still goes on to printing and resetting
                            // below.
                            if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // Switching to Cambio before stamping means that if stamping fails
                                // the button, relabelled "Timbrar", retries only the stamping and
                                // does not save the note again.
                                TipoMovimiento = xCatalogo.tipoMovimiento.Cambio;
                                // The receipt schema version comes from configuration and decides
                                // which stamping routine builds the document.
                                if (xBasic.GetVersionCFDI() == "3.3")
                                    TimbrarCFDI33();
                                else
                                    TimbrarCFDI40();
                                // "T" marks the note as stamped; cancellation later uses this to
                                // decide whether to ask the tax authority.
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
                        catch (Exception exc)
                        {
                            // Returning here skips both printing and the reset. Cancel and Print
                            // stay disabled, so only the relabelled Accept and Exit remain.
                            MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " +
                                exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            rbtnAceptar.Enabled = true;
                            rbtnAceptar.Caption = "Timbrar";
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
                        // Delivery-note based notes need no stamping, so Print is enabled as soon
                        // as the save succeeds.
                        rbtnImprimir.Enabled = true;
                    }
                    try
                    {
                        // Printing runs only when the series has a print format assigned.
                        if (Folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception exc)
                    {
                        // After a print failure only Exit is enabled, and the saved note stays on
                        // screen without being reset.
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el " +
                            "siguiente problema al imprimir el formato del documento: " + exc.Message +
                            " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // The flag stays on while the form is reset for the next note so the change
                    // handlers do not add annex lines or retotalize.
                    _limpiando = true;
                    // The stamping path switched the move type to Cambio, so it is set back to
                    // Alta before InitVars clears the form.
                    TipoMovimiento = xCatalogo.tipoMovimiento.Alta;
                    InitVars();
                    dtFecha.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;
                    break;
                // In Cambio the note is already saved, so Accept only stamps it and then prints
                // and closes.
                case xCatalogo.tipoMovimiento.Cambio:
                    // The note is already saved in this mode, so a stamping failure also enables
                    // Print, unlike the same failure under Alta.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if ( xBasic.GetVersionCFDI() == "3.3" )
                            TimbrarCFDI33();
                        else
                            TimbrarCFDI40();
                        _estado = "T";
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " +
                            exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
                    try
                    {
                        if ( Folio.IdFormato > 0 )
                            rbtnImprimir.PerformClick();
                    }
                    catch ( Exception exc )
                    {
                        MessageBox.Show( "Se presentó el siguiente problema al imprimir el formato del documento: " +
                            exc.Message + " intente realizar la impresión nuevamente" );
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // The form closes only after stamping succeeded and printing either ran or was
                    // skipped for lack of a format.
                    this.Close( );
                    break;
            }
        }

        /// <summary>
        /// Behaviour depends on the move type. Alta only clears the form. Cambio cancels a
        /// delivery-note based note after asking for a reason. Cancela gathers the tax-authority
        /// data and then either sends a cancellation request or saves the cancellation locally.
        /// Cancelacion confirms a pending request and then saves the final cancellation.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            // The validation delegate returns an empty string for acceptable input and an error
            // message otherwise.
            InputBoxValidation _validacion = null;

            switch (TipoMovimiento)
            {
                case xCatalogo.tipoMovimiento.Alta:
                    try
                    {
                        // The flag is raised around InitVars so that resetting the fields does not
                        // run the annex and retotalizing logic in the change handlers.
                        _limpiando = true;
                        InitVars();
                        dtFecha.Focus();
                        _limpiando = false;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " +
                            exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case xCatalogo.tipoMovimiento.Cambio:
                    // Delivery-note based notes have no electronic receipt, so cancelling only
                    // asks for a reason and saves.
                    if (Convert.ToInt32(rgTipoDoc.EditValue) == 1)
                    {
                        _motivoCancelacion = string.Empty;
                        _validacion = delegate (string val)
                        {
                            // An empty reason is rejected by the input box, so a cancelled note
                            // always has one.
                            return val == "" ? "El motivo de cancelación no puede ser vacío" : "";
                        };
                        // The reason typed by the user comes back through the ref argument into
                        // _motivoCancelacion. Only an OK result goes on to save.
                        if (csInputBox.Show("Cancelación de notas de devolución", "Motivo de cancelación:",
                            ref _motivoCancelacion, _validacion, true, false) == DialogResult.OK)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                DB.ComandosDB.AbreConexion();
                                // GuardarDatos is expected to record the cancellation according to
                                // the current move type.
                                GuardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el " +
                                    "documento: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                // This break leaves the switch, but the finally block below still
                                // closes the connection first.
                                break;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = Cursors.Default;
                            }
                            try
                            {
                                if (Folio.IdFormato > 0)
                                    rbtnImprimir.PerformClick();
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el " +
                                    "siguiente problema al imprimir el formato del documento: " + exc.Message + " intente" +
                                    " realizar la impresión nuevamente");
                                rbtnSalir.Enabled = true;
                                break;
                            }
                            this.Close();
                        }
                        else
                        {
                            // Dismissing the input box turns Cancel, Exit and Print back on.
                            // Accept stays disabled.
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                        }
                    }
                    break;
                case xCatalogo.tipoMovimiento.Cancela:
                    Cursor.Current = Cursors.WaitCursor;
                    // The dialog gathers the tax-authority reason and the substitute receipt for
                    // this note's UUID.
                    CancelacionCFDI _cCFDI = new CancelacionCFDI();
                    // Convert.ToInt32 turns a null client value into 0. "DEV" tells the dialog
                    // which document type is being cancelled.
                    _cCFDI.IdCliente = Convert.ToInt32(luCliente.EditValue);
                    _cCFDI.TipoDoc = "DEV";
                    _cCFDI.UUIDACancelar = _UUID;
                    _cCFDI.ShowDialog();
                    // The dialog's values are copied only when it reports Validado. Otherwise the
                    // note keeps its earlier reasons and the buttons are turned back on further
                    // down.
                    if (_cCFDI.Validado)
                    {
                        _motivoCancelacionSAT = _cCFDI.MotivoCancelacionSAT;
                        _sustitucion = _cCFDI.Sustitucion;
                        _motivoCancelacion = _cCFDI.MotivoCancelacion;
                    }
                    // The entered values were copied above; only Validado is read after Dispose.
                    _cCFDI.Dispose();

                    if (_cCFDI.Validado)
                    {
                        // A stamped note that is not yet marked cancelled needs a request to the
                        // tax authority; otherwise the cancellation is saved locally right away.
                        if (_estado == "T" && !chkCanceladoSAT.Checked)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;

                                // This path only sends the request. No local save happens here,
                                // and the saved note changes later in Cancelacion mode.
                                SolicitaCancelacion();

                                // "P" marks the cancellation as pending; it is finished later in
                                // Cancelacion mode once the authority accepts it.
                                _estado = "P";
                                rbtnImprimir.Enabled = true;

                                MessageBox.Show("La solicitud de cancelación se ha enviado correctamente, por favor verifique el estado de la cancelación en el módulo de cancelaciones pendientes para concluir el proceso",
                                    csGlobal.nomApp,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al solicitar la cancelación del " +
                                    "documento: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                rbtnCancelar.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                rbtnSalir.Enabled = true;
                                // Breaking out of the catch skips printing and closing, leaving
                                // the note open so the request can be retried.
                                break;
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // Saving runs as Cambio for the local cancellation; on failure the
                                // move type is set back so the user can retry.
                                TipoMovimiento = xCatalogo.tipoMovimiento.Cambio;
                                DB.ComandosDB.AbreConexion();
                                GuardarDatos();
                                rbtnImprimir.Enabled = true;
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el " +
                                    "documento: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                TipoMovimiento = xCatalogo.tipoMovimiento.Cancela;
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                rbtnImprimir.Enabled = true;
                                break;
                            }
                            finally
                            {
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        try
                        {
                            // Reached after either the request or the local save has succeeded.
                            // Printing is followed by closing the form.
                            if (Folio.IdFormato > 0)
                                rbtnImprimir.PerformClick();
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, " +
                                "se presentó el siguiente problema al imprimir el formato del documento: " +
                                exc.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            break;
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
                // Finishes a cancellation that was requested earlier. The status check and the
                // final save each have their own error handling.
                case xCatalogo.tipoMovimiento.Cancelacion:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The final cancellation goes ahead only when the tax authority reports it
                        // accepted; otherwise the status read is shown.
                        if (!ConfirmaCancelacion())
                        {
                             // _estadoCancelacion is shown as the status that was read, so the
                             // user can see why the cancellation cannot be finished yet.
                             MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la " +
                                "cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            // This try has no finally, so the cursor is reset explicitly above
                            // before the break leaves the switch.
                            break;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación " +
                            "del documento: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // After a status-check failure only Exit is enabled.
                        rbtnSalir.Enabled = true;
                        // The break leaves the switch without attempting the save, so the move
                        // type is still Cancelacion.
                        break;
                    }

                    try
                    {
                        // Same pattern as above: saved as Cambio and set back to Cancelacion if
                        // saving fails.
                        TipoMovimiento = xCatalogo.tipoMovimiento.Cambio;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                        // The message queue is notified only outside test-stamping mode.
                        if (!csGlobal.facturarEnPruebas)
                            RegistraZalnerenMQ();
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al cancelar definitivamente el documento: " +
                            exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        TipoMovimiento = xCatalogo.tipoMovimiento.Cancelacion;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        break;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        if (Folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, " +
                            "se presentó el siguiente problema al imprimir el formato del documento: " + exc.Message + " intente " +
                            "realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        break;
                    }
                    this.Close();
                    break;
            }
        }
    }
}
