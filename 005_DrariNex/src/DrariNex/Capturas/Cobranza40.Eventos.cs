/*
 * Handles the events of a payment-capture ribbon form: form load, the lookup editors for account,
 * currency, payment form, client and related document, the grid of documents being collected, and
 * the ribbon buttons. The handlers share state through fields. _limpiando makes change handlers
 * return early while controls are being reset, and _forzar cancels the one popup that ShowPopup
 * would otherwise open after a value is assigned. TipoMovimiento selects between a new capture (1)
 * and loading a stored record (2 to 4). Picking a document in the grid fills its csCobroFactura
 * row, and edits to TipoCambio or CobroMoneda call Recalcula. Aceptar runs ValidateChildren, then
 * Revalida, then saves, optionally calls TimbrarCFDI and prints.
 */
#region Using directives

using System;
using DevExpress.XtraEditors;
using JALRATO;
using DevExpress.XtraPrinting.Native;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using QuasaRo;
using DevExpress.XtraReports.UI;

#endregion

namespace DrariNex.Capturas {
	public partial class Cobranza40 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        #region Private Methods

        /// <summary>
        /// Checks the list of collected documents before saving and reports only the first failure
        /// found through error. An empty list fails. Each item then needs CobroDocumento above zero
        /// and SaldoDocumento at least equal to CobroDocumento. For example, a saldo of 100 with a
        /// cobro of 100.01 fails, while a cobro of exactly 100 passes.
        /// </summary>
        private bool Revalida(out string error)
        {
            // The out parameter is assigned up front, so a successful check returns an empty
            // message.
            error = string.Empty;
            if (lstCobros.Count <= 0)
            {
                error = "Se requiere al menos una factura o remisión para crear el registro, favor de verificar";
                return false;
            }

            foreach (var item in lstCobros)
            {
                if (item.CobroDocumento <= 0)
                {
                    error = "El documento " + item.FolioDocumento + " reporta un cobro en ceros debido a los tipos de cambio, favor de verificar";
                    return false;
                }

                if (item.SaldoDocumento < item.CobroDocumento)
                {
                    error = "El documento" + item.FolioDocumento + " reporta un cobro mayor a su saldo, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true as soon as any item has EsFactura set. An empty list, or one whose items
        /// all have EsFactura false, returns false. Aceptar uses the result to decide whether to
        /// offer stamping.
        /// </summary>
        private bool VerificaCobros()
        {
            foreach (var item in lstCobros)
            {
                if (item.EsFactura)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Eventos

        private void Cobranza_Load(object sender, System.EventArgs e)
        {
            AsignaBotones();
			AsignaDecimales();
            InitVars();
            
            CargaAuxiliares();

            // Mode 1 is a new capture: an automatic folio locks the folio box and moves focus to
            // the date, otherwise the user types the folio. Modes 2, 3 and 4 load the stored
            // record and lock capture, and mode 3 also shows chkCanceladoSAT. Any other value
            // leaves the form as initialized.
            switch (this.TipoMovimiento)
            {
                case 1:
                    if (this.Folio.Automatico)
                    {
                        this.txtFolio.Bloquea();
                        this.dtFecha.Focus();
                    }
                    else
                    {
                        this.txtFolio.Focus();
                    }
                    break;
                case 2:
                case 3:
                case 4:
                    CargaDatos();
                    BloqueaCaptura();

                    if (this.TipoMovimiento == 3)
                    {
                        this.chkCanceladoSAT.Visible = true;
                    }
                    break;
            }
        }

        private void Cobranza_Resize(object sender, System.EventArgs e)
        {
            // Repaints the whole form after each resize.
            this.Refresh();
        }

        #region Cuenta

        private void luCuenta_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Finds the data row for the key being displayed. When no row matches, for example on
            // an empty value, the editor's default text is kept.
            var row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Banco"]?.ToString();
            }
        }

        private void luCuenta_EditValueChanged(object sender, System.EventArgs e)
        {
            // Assignments made while the form is being cleared must not reopen the popup or
            // overwrite the currency box.
            if (this._limpiando)
            {
                return;
            }

            // _forzar is set before ShowPopup so that luCuenta_QueryPopUp cancels this popup and
            // clears the flag.
            this._forzar = true;
            this.luCuenta.ShowPopup();

            var row = luCuenta.Properties.GetRowByKeyValue(this.luCuenta.EditValue) as DataRowView;

            // Copies the selected account's Moneda into txtMonedaCuenta. If the key has no row,
            // the box keeps its previous text.
            if (row != null)
            {
                this.txtMonedaCuenta.Text = row["Moneda"].ToString();
            }
        }

        /// <summary> Evitar abrir la ventana cuando se asignan varitables en lugar de forzar al usuario a hacer la seleccion </summary>
        private void luCuenta_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The flag is one-shot: only the first popup request after it is set gets cancelled,
            // so the user can open the list normally afterwards.
            if (this._forzar)
            {
                e.Cancel = true;
                this._forzar = false;
            }
        }

        #endregion

        #region Moneda

        private void luMoneda_Leave(object sender, System.EventArgs e)
        {
            if (this._limpiando)
            {
                return;
            }

            // Compares the displayed text exactly with "MXN". The peso forces an exchange rate of
            // 1 and disables the box. Any other currency enables the box and moves focus there so
            // the rate is entered.
            if (this.luMoneda.Text == "MXN")
            {
                this.txtTipoCambioPago.EditValue = 1;
                this.txtTipoCambioPago.Enabled = false;
            }
            else
            {
                this.txtTipoCambioPago.Enabled = true;
                this.txtTipoCambioPago.Focus();
            }
        }

        #endregion

        #region Forma de Pago

        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows the payment form as Codigo, a dash, then Descripcion, taken from the row
            // matching the key.
            var row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
            }
        }

        #endregion

        #region Cliente

        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows the client as Codigo, a dash, then Nombre, taken from the row matching the
            // key.
            var row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Nombre"]?.ToString();
            }
        }

        private void luCliente_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this._limpiando)
            {
                return;
            }

            // Uses the same _forzar pattern as the account lookup, then reloads the selectable
            // documents for the newly chosen client.
            this._forzar = true;
            this.luCliente.ShowPopup();
            this.CargaFacturas();
        }

        /// <summary> Evitar abrir la ventana cuando se asignan varitables en lugar de forzar al usuario a hacer la seleccion </summary>
        private void luCliente_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this._forzar)
            {
                // Cancels only the popup requested right after the value was set, then clears the
                // flag.
                e.Cancel = true;
                this._forzar = false;
            }
        }

        #endregion

        #region Relacionado

        private void chkRelacionado_CheckedChanged(object sender, EventArgs e)
        {
            // Only a new capture reacts to this check box. Stored records and form resets leave
            // the related group untouched.
            if (this.TipoMovimiento > 1 || this._limpiando)
            {
                return;
            }

            if (this.chkRelacionado.Checked)
            {
                this.CargaRelacionados();
                this.gbRelacionado.Enabled = true;
            }
            else
            {
                // Unchecking drops the related table and the lookup's data source, leaving no
                // related document to pick, and disables the group.
                this.dtRelacionados = null;
                (this.luCFDIRelacionado.Properties as RepositoryItemLookUpEditBase).DataSource = null;
                this.gbRelacionado.Enabled = false;
            }
        }

        private void luCFDIRelacionado_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                // Shows the related document as FolioInterno, a dash, then UUID.
                e.DisplayText = row.Row["FolioInterno"]?.ToString() + " - " + row.Row["UUID"]?.ToString();
            }
        }

        #endregion

        #region Grid
        private void gvFacturas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default error message box for rows that fail
            // gvFacturas_ValidateRow; the column error set there remains the feedback.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gvFacturas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Verificamos si estamos limpiando los controles
            if (this._limpiando)
            {
                return;
            }

            var gv = sender as GridView;
            var row = e.RowHandle;
            csCobroFactura objeto = gv.GetRow(e.RowHandle) as csCobroFactura;
            // Only three columns matter. FolioDocumento fills the row and returns without
            // recalculating, TipoCambio and CobroMoneda fall through to Recalcula, and every other
            // column returns.
            switch (e.Column.FieldName)
            {
                case "FolioDocumento":
                    // Finds the chosen folio key in luFacturas' data so the document's columns can
                    // be copied onto the bound csCobroFactura.
                    var documento = (this.luFacturas.GetRowByKeyValue(e.Value) as DataRowView);

                    // Datos del documento
                    objeto.EsFactura = Convert.ToBoolean(documento["EsFactura"]);
                    objeto.IdDocumento = Convert.ToInt32(documento["IdDocumento"]);
                    objeto.FolioDocumento = documento["FolioInterno"].ToString();
                    objeto.IdFacCxC = Convert.ToInt32(documento["IdFacCxC"]);
                    objeto.UUIDDocumento = documento["UUID"].ToString();
                    objeto.Serie = documento["Serie"].ToString();
                    objeto.Folio = documento["Folio"].ToString();
                    objeto.FechaDocumento = Convert.ToDateTime(documento["Fecha"]);
                    objeto.MonedaDocumento = documento["Moneda"].ToString();

                    // When EsFactura is false, the amounts come straight from the lookup row's
                    // Moneda columns. For invoices they are rebuilt from the detail lines.
                    if (!objeto.EsFactura)
                    {
                        objeto.ImporteDocumento = Convert.ToDecimal(documento["ImporteMoneda"]);
                        objeto.DescuentoDocumento = Convert.ToDecimal(documento["DescuentoMoneda"]);
                        objeto.IEPSDocumento = Convert.ToDecimal(documento["IEPSMoneda"]);
                        objeto.SubTotalDocumento = Convert.ToDecimal(documento["SubTotalMoneda"]);
                        objeto.IVADocumento = Convert.ToDecimal(documento["IVAMoneda"]);
                        objeto.RetISRDocumento = Convert.ToDecimal(documento["RetISRMoneda"]);
                        objeto.RetIVADocumento = Convert.ToDecimal(documento["RetIVAMoneda"]);
                        objeto.TotalDocumento = Convert.ToDecimal(documento["TotalMoneda"]);
                    }
                    else
                    {
                        csqlPartFacturas PartFacturas = new csqlPartFacturas();
                        using (DataTable dtDetalle = PartFacturas.LeePartidasXId(objeto.IdDocumento))
                        {
                            // The totals are zeroed before summing, so picking another document on
                            // the same row does not add to the previous amounts.
                            objeto.ImporteDocumento = objeto.DescuentoDocumento = objeto.IEPSDocumento = objeto.SubTotalDocumento = objeto.IVADocumento = objeto.RetISRDocumento = objeto.RetIVADocumento = 0;
                            foreach (DataRow dr in dtDetalle.Rows)
                            {
                                objeto.ImporteDocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                                objeto.DescuentoDocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                                if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS")))
                                {
                                    // IEPS per line is (Importe minus Descuento) times TasaIEPS
                                    // divided by 100. For example, importe 200, descuento 20 and
                                    // tasa 8 give 180 × 0.08 = 14.4.
                                    objeto.IEPSDocumento += (Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda")) - Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"))) * (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS")) / 100);
                                }
                                objeto.SubTotalDocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));

                                // Suma de IVA
                                if (!Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA")))
                                {
                                    // IVA is SubTotal times TasaIVA divided by 100 unless the line
                                    // is exempt. For example, subtotal 500 at tasa 16 adds 80.
                                    objeto.IVADocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA")) / 100);
                                }

                                // Suma de retenciones
                                if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion")))
                                {
                                    // Withholdings apply only when UsaRetencion is set and the
                                    // rate is positive. For example, subtotal 1000 with TasaRetISR
                                    // 10 adds 100 to RetISRDocumento.
                                    if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")) > 0)
                                    {
                                        objeto.RetISRDocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")) / 100);
                                    }
                                    if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")) > 0)
                                    {
                                        objeto.RetIVADocumento += Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")) / 100);
                                    }
                                }

                                // The total comes from the lookup row's TotalMoneda, not from the
                                // summed parts.
                                objeto.TotalDocumento = Convert.ToDecimal(documento["TotalMoneda"]);
                            }
                        }
                    }
                    // The saldo comes from the lookup row and is the ceiling that Revalida checks
                    // the cobro against.
                    objeto.SaldoDocumento = Convert.ToDecimal(documento["SaldoMoneda"]);

                    // Datos de cobro
                    objeto.MonedaCobro = this.luMoneda.Text;
                    // The payment currency and rate are read from the header controls when the
                    // document is picked.
                    objeto.TipoCambioMXN = Convert.ToDecimal(this.txtTipoCambioPago.EditValue);

                    // An MXN document paid in MXN gets TipoCambio fixed at 1 and
                    // ConfiguraCelda(true). Any other pair calls ConfiguraCelda(false).
                    if (objeto.MonedaDocumento == "MXN" && objeto.MonedaCobro == "MXN")
                    {
                        objeto.TipoCambio = 1;
                        ConfiguraCelda(gv.Columns["TipoCambio"], true);
                    }
                    else
                    {
                        ConfiguraCelda(gv.Columns["TipoCambio"], false);
                    }

                    // Parcialidad
                    csqlPartBancosIngresos PartBancosIngresos = new csqlPartBancosIngresos();
                    // Reads the stored installment number from the first row returned for this
                    // IdFacCxC. A related payment reuses that number, and an unrelated one takes
                    // the next. For example, a stored 2 gives 2 when related and 3 otherwise. With
                    // no rows, Parcialidad is left unchanged.
                    using (DataTable ovdtBanIng = PartBancosIngresos.LeeParcialidadCobroxIdFacCXC(objeto.IdFacCxC))
                    {
                        if (ovdtBanIng.Rows.Count > 0)
                        {
                            var dr = ovdtBanIng.Rows[0];
                            if (this.chkRelacionado.Checked)
                            {
                                objeto.Parcialidad = Convert.ToInt32(xBasic.AsignaCampo(dr, "Parcialidad"));
                            }
                            else
                            {
                                objeto.Parcialidad = Convert.ToInt32(xBasic.AsignaCampo(dr, "Parcialidad")) + 1;
                            }
                        }
                    }
                    // A new document selection returns here, so Recalcula does not run for it.
                    return;
                case "TipoCambio":
                case "CobroMoneda":
                    break;
                default:
                    return;
            }

            Recalcula();
        }

        private void gvFacturas_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // The TipoCambio setting applies to the whole column, so it is reapplied from the
            // focused row's currencies each time the user moves onto that column.
            var gv = sender as GridView;
            csCobroFactura row = gv.GetRow(gv.FocusedRowHandle) as csCobroFactura;

            if (row == null)
            {
                return;
            }

            if (gv.FocusedColumn.FieldName == "TipoCambio")
            {
                if (row.MonedaDocumento == "MXN" && row.MonedaCobro == "MXN")
                {
                    ConfiguraCelda(gv.Columns["TipoCambio"], true);
                }
                else
                {
                    ConfiguraCelda(gv.Columns["TipoCambio"], false);
                }
            }
        }

        private void gvFacturas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Same reapplication as for column focus, for the case where the row changes while
            // TipoCambio is the focused column.
            var gv = sender as GridView;
            csCobroFactura row = gv.GetRow(gv.FocusedRowHandle) as csCobroFactura;

            if (row == null)
            {
                return;
            }

            if (gv.FocusedColumn.FieldName == "TipoCambio")
            {
                if (row.MonedaDocumento == "MXN" && row.MonedaCobro == "MXN")
                {
                    ConfiguraCelda(gv.Columns["TipoCambio"], true);
                }
                else
                {
                    ConfiguraCelda(gv.Columns["TipoCambio"], false);
                }
            }
        }

        private void gvFacturas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string mensajeError = string.Empty;
            GridColumn gridColumn = new GridColumn();

            // ValidaGrid returns the failing column and message through its out parameters,
            // replacing the placeholder column. The error is shown on that column and e.Valid
            // keeps the row from being committed.
            if (!ValidaGrid(gvFacturas, e.RowHandle, out gridColumn, out mensajeError))
            {
                this.gvFacturas.SetColumnError(gridColumn, mensajeError);
                e.Valid = false;
            }
        }

        #endregion

        #region Botones

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form without any further check.
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All four buttons are disabled while the save runs. Each early exit below re-enables
            // Aceptar, Cancelar and Salir.
            this.rbtnAceptar.Enabled = false;
            this.rbtnCancelar.Enabled = false;
            this.rbtnSalir.Enabled = false;
            this.rbtnImprimir.Enabled = false;
            var error = string.Empty;

            // Runs the child controls' validation first. Any failure stops the save with no
            // message from this handler.
            if (!this.ValidateChildren())
            {
                this.rbtnAceptar.Enabled = true;
                this.rbtnCancelar.Enabled = true;
                this.rbtnSalir.Enabled = true;
                return;
            }

            // Checks the document list and shows the first problem found.
            if (!this.Revalida(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.rbtnAceptar.Enabled = true;
                this.rbtnCancelar.Enabled = true;
                this.rbtnSalir.Enabled = true;
                return;
            }

            switch (this.TipoMovimiento)
            {
                case 1:
                    try
                    {
                        // For a new record the connection is opened just for GuardarDatos and
                        // closed in finally, whether the save succeeds or throws.
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        this.GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        this.rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    // Verificamos si hay facturas cobradas
                    if (this.VerificaCobros())
                    {
                        // Stamping is offered only when VerificaCobros finds an invoice. Answering
                        // yes sets TipoMovimiento to 2 before TimbrarCFDI, so if stamping throws,
                        // the next Aceptar, now captioned Timbrar, takes the case 2 path and only
                        // stamps the saved record.
                        try
                        {
                            if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?", "Timbrar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                this.TipoMovimiento = 2;
                                this.TimbrarCFDI();
                                this._estado = "T";
                                this.rbtnImprimir.Enabled = true;
                            }
                            else
                            {
                                // Declining keeps the saved record on screen with printing and the
                                // other buttons enabled.
                                this.rbtnImprimir.Enabled = true;
                                this.rbtnAceptar.Enabled = true;
                                this.rbtnCancelar.Enabled = true;
                                this.rbtnSalir.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.rbtnAceptar.Enabled = true;
                            this.rbtnAceptar.Caption = "Timbrar";
                            this.rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }

                    // Printing runs only when the folio has a format, through the print button's
                    // handler. A print failure returns with only Salir enabled.
                    try
                    {
                        // Verificamos si hay formato
                        if (this.Folio.IdFormato > 0)
                        {
                            this.rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        this.rbtnSalir.Enabled = true;
                        return;
                    }

                    // Resets for another capture. _limpiando stays true while InitVars runs so the
                    // change handlers return early, then the buttons are restored.
                    this._limpiando = true;
                    this.TipoMovimiento = 1;
                    this.InitVars();
                    this.dtFecha.Focus();
                    this.rbtnImprimir.Enabled = false;
                    this.rbtnAceptar.Enabled = true;
                    this.rbtnCancelar.Enabled = true;
                    this.rbtnSalir.Enabled = true;
                    this._limpiando = false;
                    break;
                case 2:
                    // Stamps an already saved record, including one reached from case 1 after
                    // stamping failed there. On failure the print button is enabled as well.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.TimbrarCFDI();
                        this._estado = "T";
                        this.rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnAceptar.Caption = "Timbrar";
                        this.rbtnSalir.Enabled = true;
                        this.rbtnImprimir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        // Verificamos si hay formato
                        if (this.Folio.IdFormato > 0)
                        {
                            this.rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A print failure after stamping leaves only Salir enabled.
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        this.rbtnSalir.Enabled = true;
                        return;
                    }

                    // After a successful stamp and print, the form closes instead of resetting.
                    this.Close();
                    break;
            }
        }

        #endregion

        #endregion
    }
}
