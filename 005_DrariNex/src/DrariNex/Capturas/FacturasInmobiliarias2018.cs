/*
 * Captures, saves, stamps, cancels, prints and emails a single property-rental invoice, with
 * TipoMovimiento choosing how the form behaves. Mode 1 is a fresh capture. Modes 2 to 4 load an
 * existing document and lock editing. Mode 3 allows a cancellation request, and mode 4 confirms a
 * pending cancellation. The ribbon handlers chain validation (ValidateChildren, then Revalida or
 * PuedeCancelar), then database or CFDI work, then printing through rbtnImprimir.PerformClick.
 * Three shared flags coordinate the change handlers: _limpiando mutes them while InitVars resets
 * the form, _cargando mutes the article handler while a quotation is loaded, and _forzar cancels
 * the lookup popup that ShowPopup would otherwise open. _estado holds "T" once the document is
 * stamped and "P" once a cancellation has been requested.
 */
using System;
using System.Data;
using DrariNex;
using QuasaRo;
using DevExpress.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Ribbon;

namespace DrariNex.Capturas
{
    public partial class FacturasInmobiliarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Checks, in order, that the payment method and payment form agree, and that the line has
        /// an article and a positive amount. It returns false with the first failure's message. The
        /// checks compare the editors' display text exactly, so a method text that matches neither
        /// literal skips the pairing rules entirely.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Deferred payment demands the "99" form and immediate payment forbids it. A PPD
            // invoice with form "01 - ..." fails here, and so does a PUE invoice with "99 - Por
            // definir".
            if (cmbMetodoPago.Text == "PPD - Pago en parcialidades o diferido")
            {
                if (luFormaPago.Text != "99 - Por definir")
                {
                    error = "Forma de pago no valida para pago en parcialidades, favor de verficar";
                    return false;
                }
            }

            if (cmbMetodoPago.Text == "PUE - Pago en una sola exhibición")
            {
                if (luFormaPago.Text == "99 - Por definir")
                {
                    error = "Forma de pago no valida para pago en una sola exhibición, favor de verficar";
                    return false;
                }
            }

            // art is the single line being invoiced. An IdArticulo of 0 means no article was
            // chosen since InitVars or InitArticulo ran.
            if (art.IdArticulo <= 0)
            {
                error = "No se puede ingresar una remisión sin concepto, favor de verficar";
                return false;
            }

            if (art.Importe <= 0)
            {
                // Every earlier failure returns, so error is still empty here and this message
                // starts with a leading space.
                error = error + " No se puede ingresar una remisión con importe cero, favor de verificar";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses cancellation while this.Id has dependent documents. It checks credit notes, then
        /// return notes, then payment receipts, and the first one found supplies the message. Each
        /// DataTable is disposed by its using block before the next query runs.
        /// </summary>
        private bool PuedeCancelar(out string error)
        {
            error = string.Empty;

            csqlPartNotasCredito csqlNCre = new csqlPartNotasCredito();
            using (DataTable tNotasCre = csqlNCre.LeeNotasCreEnFacturaXIdFactura(this.Id))
            {
                if (tNotasCre.Rows.Count > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con notas de crédito activas, favor de verificar";
                    return false;
                }
            }

            csqlNotasDevolucion csqlNDevo = new csqlNotasDevolucion();
            using (DataTable tNotasDev = csqlNDevo.LeeNotasDevEnFacturaxIdFactura(this.Id))
            {
                if (tNotasDev.Rows.Count > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con notas de devolución activas, favor de verificar";
                    return false;
                }
            }

            csqlPartBancosIngresos csqlParc = new csqlPartBancosIngresos();
            using (DataTable tParciales = csqlParc.LeeParcialidadCobroxIdFactura(this.Id))
            {
                // Rows[0] is read without a row-count check, so this query must return one row
                // whose Parcialidad column holds a number. Any value above zero blocks
                // cancellation.
                if (Convert.ToInt32(tParciales.Rows[0]["Parcialidad"]) > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con comprobantes de pago activos, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Set-up runs in a fixed order: buttons, decimal formats and lookup catalogs first, then
        /// InitVars to blank the capture before the mode decides what to load.
        /// </summary>
        private void Facturas_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();

            switch (TipoMovimiento)
            {
                case 1:
                    // With an automatic folio the folio box is locked and focus moves to the date.
                    // Otherwise the user must type the folio first.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                    {
                        txtFolio.Focus();
                    }
                    break;
                case 2:
                case 3:
                case 4:
                    // Modes 2, 3 and 4 open an existing invoice, so they load it and lock the
                    // capture. Only mode 3 shows chkCanceladoSAT, which rbtnCancelar_ItemClick
                    // later reads to choose between requesting cancellation and saving it
                    // directly.
                    CargaDatos();
                    BloqueaCaptura();
                    if (TipoMovimiento == 3)
                    {
                        chkCanceladoSAT.Visible = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void Facturas_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        private void nbiGeneral_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageGeneral;
        }

        private void nbiCFDI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageCFDI;
        }

        /// <summary>
        /// Pulls header and line data from the chosen quotation, but only while capturing a new
        /// invoice.
        /// </summary>
        private void luCotizacion_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // Sets _forzar before ShowPopup so luCotizacion_QueryPopUp cancels that popup. The
            // customer, currency, article and property lookups follow the same pattern.
            _forzar = true;
            luCotizacion.ShowPopup();

            try
            {
                if (TipoMovimiento == 1)
                {
                    // _cargando stays true while the quotation line is copied, so
                    // luArticulos_EditValueChanged ignores the article change this triggers. This
                    // keeps InitArticulo and BuscaPrecio from overwriting the quoted line.
                    _cargando = true;
                    CargaCotizacion();
                    CargaPartidaCotizacion();
                    _cargando = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la cotización: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consumes _forzar once: it cancels a single popup and clears the flag, so the next popup
        /// the user opens displays normally.
        /// </summary>
        private void luCotizacion_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// The payment method combo is never user-editable here; the cash checkbox drives it.
        /// Checked selects item 0 and unchecked selects item 1, and Revalida then compares the
        /// resulting text.
        /// </summary>
        private void chkContado_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // It is disabled on every toggle, so the two combo positions can only be reached
            // through this checkbox.
            cmbMetodoPago.Enabled = false;
            if (chkContado.Checked == true)
            {
                cmbMetodoPago.SelectedIndex = 0;
            }
            else
            {
                cmbMetodoPago.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Shows the selected customer as "Codigo - Nombre", for example "C01 - Cliente". If the
        /// key has no matching row, the default text is kept.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit)
            {
                DataRowView view =
                    searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (view != null)
                    e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// Reloads customer-dependent data only in mode 1. In other modes only the popup
        /// suppression runs.
        /// </summary>
        private void luCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luCliente.ShowPopup();

            try
            {
                if (TipoMovimiento == 1)
                {
                    CargaCliente();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the customer and quotation handlers, ConfiguraMoneda runs in every mode, not only
        /// mode 1.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            _forzar = true;
            luMoneda.ShowPopup();

            ConfiguraMoneda();
        }

        /// <summary>
        /// Ignored outside new capture and while a quotation is loading. The order matters:
        /// InitArticulo resets art for the new article, BuscaPrecio fills in its price, and only
        /// then is art.Descripcion copied to the description box.
        /// </summary>
        private void luArticulos_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || TipoMovimiento > 1 || _cargando)
                return;

            _forzar = true;
            luArticulos.ShowPopup();

            InitArticulo();

            BuscaPrecio();

            txtDescripcion.Text = art.Descripcion;
        }

        /// <summary>
        /// Hand edits to the description are written back to art only after an article is chosen
        /// and only in mode 1.
        /// </summary>
        private void txtDescripcion_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || art.IdArticulo == 0 || TipoMovimiento > 1)
                return;

            if (txtDescripcion.EditValue != null)
            {
                art.Descripcion = txtDescripcion.Text;
            }
        }

        /// <summary>
        /// Builds the property text from the selected property's address fields. Nothing changes
        /// unless an article is already chosen and the form is in mode 1.
        /// </summary>
        private void luPredios_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || art.IdArticulo == 0 || TipoMovimiento > 1)
                return;

            _forzar = true;
            luPredios.ShowPopup();

            if (luPredios.EditValue != null)
            {
                csqlPredios predios = new csqlPredios();
                // If the lookup returns no row, art keeps its previous property data and the two
                // text boxes are left as they were.
                using (DataTable tPredios = predios.LeePredioXId(Convert.ToInt32(luPredios.EditValue)))
                {
                    if (tPredios.Rows.Count > 0)
                    {
                        DataRow dr = tPredios.Rows[0];

                        art.IdPredio = Convert.ToInt32(luPredios.EditValue);
                        art.Predial = xBasic.AsignaCampo(dr, "Predial");
                        // Empty fields still keep their separators. Direccion "Juárez", NumExt
                        // "10" and an empty NumInt give "Inmueble ubicado en Juárez 10 , Colonia
                        // ...", with a space before the comma.
                        art.DescripcionPredio = "Inmueble ubicado en " + xBasic.AsignaCampo(dr, "Direccion") + " " +
                                                                 xBasic.AsignaCampo(dr, "NumExt") + " " +
                                                                 xBasic.AsignaCampo(dr, "NumInt") + ", Colonia " +
                                                                 xBasic.AsignaCampo(dr, "Colonia") + ", Municipio " +
                                                                 xBasic.AsignaCampo(dr, "Municipio") + ", Estado " +
                                                                 xBasic.AsignaCampo(dr, "Estado") + ", " +
                                                                 xBasic.AsignaCampo(dr, "Pais") + ", C.P. " +
                                                                 xBasic.AsignaCampo(dr, "CodigoPostal");

                        txtPredial.Text = art.Predial;
                        txtInmueble.Text = art.DescripcionPredio;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user overwrite the generated property description. Whatever is in the box last
        /// is what art carries.
        /// </summary>
        private void txtInmueble_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || art.IdArticulo == 0 || TipoMovimiento > 1)
                return;

            if (txtInmueble.EditValue != null)
            {
                art.DescripcionPredio = txtInmueble.Text;
            }
        }

        /// <summary>
        /// Recalculates totals whenever the amount changes during new capture. A null amount skips
        /// the recalculation.
        /// </summary>
        private void txtImporte_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || TipoMovimiento > 1)
                return;

            if (txtImporte.EditValue != null)
            {
                Totaliza();
            }
        }

        /// <summary>
        /// Unlike the amount and discount handlers, this one is not limited to mode 1, so toggling
        /// retention recalculates totals in any mode as long as an amount exists.
        /// </summary>
        private void chkUsaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            if (txtImporte.EditValue != null)
            {
                Totaliza();
            }
        }

        /// <summary>
        /// The guard tests txtImporte, not the discount, because Totaliza needs an amount to apply
        /// the discount to.
        /// </summary>
        private void txtDescuento1_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando || TipoMovimiento > 1)
                return;

            if (txtImporte.EditValue != null)
            {
                Totaliza();
            }
        }

        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit)
            {
                DataRowView view =
                    searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (view != null)
                    e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
            }
        }

        private void luUsoCFDI_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit)
            {
                DataRowView view =
                    searchLookUpEdit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
                if (view != null)
                    e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Sets the due date to the invoice date plus the typed days. "15" gives dtFecha + 15 days,
        /// and "-5" is accepted and moves the due date before the invoice date.
        /// </summary>
        private void txtDiasCredito_TextChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            if (dtVencimento.Value == null)
                return;

            int diasCredito;
            // Text that is not an integer, such as an empty box or "15d", leaves the due date
            // unchanged.
            if (!int.TryParse(txtDiasCredito.Text, out diasCredito))
                return;

            dtVencimento.Value = dtFecha.Value.AddDays(diasCredito);
        }

        /// <summary>
        /// Turning off related documents clears the relation type and every entered UUID before
        /// disabling the group. The grid is rebuilt in both directions so it always matches
        /// dtUUIDRelacionados.
        /// </summary>
        private void chkRelacionado_CheckedChanged(object sender, EventArgs e)
        {
            if (TipoMovimiento > 1 || _limpiando)
                return;

            if (chkRelacionado.Checked)
            {
                gbRelacionado.Enabled = true;
            }
            else
            {
                // Setting the index to -1 fires cmbTipoRelacion_SelectedIndexChanged, which
                // returns early on a negative index, so clearing does not reload candidates.
                cmbTipoRelacion.SelectedIndex = -1;
                dtUUIDRelacionados.Clear();
                gbRelacionado.Enabled = false;
            }

            CargaGridRelacionados();
        }

        /// <summary>
        /// Loads the related-document candidates for the chosen relation type. The negative index
        /// produced by clearing is ignored.
        /// </summary>
        private void cmbTipoRelacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoRelacion.SelectedIndex < 0)
                return;

            CargaRelacionados();
        }

        /// <summary>
        /// NoAction stops the grid's own error dialog. The message set by
        /// gvRelacionados_ValidateRow appears on the failing column instead, and the row stays in
        /// edit.
        /// </summary>
        private void gvRelacionados_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// ValidaGridRelacionados reports which column failed and why. Marking the row invalid
        /// keeps the user on it until it passes.
        /// </summary>
        private void gvRelacionados_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error;
            GridColumn column;

            if (!ValidaGridRelacionados(gvRelacionados, e.RowHandle, out column, out error))
            {
                gvRelacionados.SetColumnError(column, error);
                e.Valid = false;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All four buttons are disabled first so a second click cannot start another save or
        /// stamp. Each exit path below re-enables only the buttons that make sense afterwards.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // ValidateChildren fires the controls' Validating handlers. On failure, printing stays
            // disabled because nothing was saved.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string error = string.Empty;
            if (!Revalida(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            // Mode 1 saves and then offers stamping. Mode 2 stamps a document already saved. Other
            // modes do nothing, and their buttons stay disabled.
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened just for GuardarDatos. The finally block closes
                        // it whether the save succeeds or throws.
                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                            // Switching to mode 2 before stamping means a failed stamp leaves the
                            // form in mode 2. The button, relabelled "Timbrar", then retries
                            // through case 2 without saving the invoice again.
                            TipoMovimiento = 2;

                            // The CFDI version setting picks the stamping routine. Any value other
                            // than "3.3" uses the 4.0 routine.
                            if (xBasic.GetVersionCFDI() == "3.3")
                            {
                                TimbrarCFDI33();
                            }
                            else
                            {
                                TimbrarCFDI40();
                            }

                            // "T" marks the invoice as stamped. rbtnImprimir_ItemClick offers to
                            // email the customer only in this state.
                            _estado = "T";
                            rbtnImprimir.Enabled = true;
                        }
                        else
                        {
                            // If the user declines stamping, TipoMovimiento stays 1 and execution
                            // still reaches the print step and the form reset below.
                            rbtnImprimir.Enabled = true;
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        // PerformClick runs rbtnImprimir_ItemClick synchronously. That handler
                        // re-throws its errors as Exception, and they land in this catch.
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // The reset is wrapped in _limpiando so the change handlers ignore the values
                    // InitVars assigns. Returning to mode 1 readies the form for the next invoice.
                    _limpiando = true;
                    TipoMovimiento = 1;
                    InitVars();
                    dtFecha.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;
                    break;
                case 2:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Mode 2 only stamps. If stamping succeeds and printing does not fail, the
                        // form closes instead of resetting.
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
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Buttons are disabled first, as in Aceptar. Mode 1 clears the capture, mode 3 starts a
        /// cancellation, mode 4 confirms a pending one, and mode 2 does nothing.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        // _limpiando is set so the change handlers stay quiet while InitVars
                        // blanks the form. The finally block re-enables the buttons even if
                        // clearing fails.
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
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }

                    break;
                case 2:
                    break;
                case 3:
                    string error = string.Empty;
                    // Dependent credit notes, return notes or payment receipts block the
                    // cancellation before any dialog is shown.
                    if (!PuedeCancelar(out error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // The dialog collects the cancellation reasons. They are copied into the
                    // form's fields only when the dialog reports Validado, and the dialog is
                    // disposed only after they are read.
                    CancelacionCFDI oCancelacionCFDI = new CancelacionCFDI();
                    oCancelacionCFDI.TipoDoc = "FAC";
                    oCancelacionCFDI.UUIDACancelar = _UUID;
                    oCancelacionCFDI.ShowDialog();
                    bool validado = oCancelacionCFDI.Validado;
                    if (validado)
                    {
                        _motivoCancelacionSAT = oCancelacionCFDI.MotivoCancelacionSAT;
                        _sustitucion = oCancelacionCFDI.Sustitucion;
                        _motivoCancelacion = oCancelacionCFDI.MotivoCancelacion;
                    }
                    oCancelacionCFDI.Dispose();

                    if (validado)
                    {
                        // A stamped invoice not yet marked as cancelled at the SAT gets a
                        // cancellation request and becomes "P". Otherwise, when the SAT box is
                        // checked or the invoice was never stamped, the cancellation is saved
                        // directly.
                        if (_estado == "T" && chkCanceladoSAT.Checked == false)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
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
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // GuardarDatos runs with TipoMovimiento 2, and a failure puts it
                                // back to 3 so the user can retry the cancellation from the same
                                // form.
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
                                Cursor.Current = Cursors.Default;
                            }
                        }

                        // Both branches end here: print the document if it has a format, then
                        // close the form.
                        try
                        {
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se aplicó la solicitud de cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            return;
                        }

                        Close();
                    }
                    else
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                    }
                    break;
                case 4:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // ConfirmaCancelacion decides whether the pending cancellation can be
                        // completed. When it cannot, the message shows _estadoCancelacion, and the
                        // cursor is reset by hand because this try has no finally.
                        if (!ConfirmaCancelacion())
                        {
                            MessageBox.Show("El estado del CFDI es: " + _estadoCancelacion + ", no se puede concretar la cancelación definitiva del documento", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al verificar el estado de la cancelación del documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    try
                    {
                        // Same save path as the direct cancellation in mode 3, except that a
                        // failure restores mode 4 so confirmation can be retried.
                        TipoMovimiento = 2;

                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();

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
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se aplicó correctamente la cancelación definitiva del documento, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Generates the PDF only when the folio has a format and the invoice has an Id. Email is
        /// offered only when notifications are on and _estado is "T", so requested-cancellation
        /// ("P") or unstamped invoices are never emailed.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if(Folio.IdFormato > 0)
                {
                    if (Id != 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        csVisorFormatos visorFormatos = new csVisorFormatos();
                        // The PDF goes to csGlobal.rutaDocs under _nombrePDF. _estado is passed
                        // along, presumably so the format can reflect whether the document is
                        // stamped or cancelled.
                        visorFormatos.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + "\\", _nombrePDF, _estado, true);
                        Cursor.Current = Cursors.Default;
                    }
                }
                if (csGlobal.enviaNotificaciones && _estado == "T")
                {
                    if (MessageBox.Show("Desea enviar la factura al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            csqlClientes csqlCli = new csqlClientes();

                            using (DataTable dt = csqlCli.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                            {
                                // The customer's first row must exist. An empty CorreoCFDI stops
                                // before the send, and the finally block still restores the
                                // cursor.
                                if (xBasic.AsignaCampo(dt.Rows[0], "CorreoCFDI") == "")
                                {
                                    MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            Notificador notificador = new Notificador();
                            // The send uses the customer Id taken from the lookup's current value,
                            // the document type "FACTURA", this invoice's Id and the PDF name
                            // generated above.
                            notificador.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "FACTURA", Id, _nombrePDF);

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
                // Only the message is carried into a new plain Exception, so the callers that use
                // PerformClick see that message in their own catch blocks.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user edit the cancellation reason directly. It writes the same
        /// _motivoCancelacion field that the cancellation dialog fills in mode 3.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de facturas", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }
    }
}
