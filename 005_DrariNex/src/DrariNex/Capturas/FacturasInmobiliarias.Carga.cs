/*
 * Fills the invoice form's editors and its single line item from stored records, either by
 * reopening an existing invoice (Id) or by prefilling a new one from a quotation, another invoice
 * or a remission. CargaDatos loads the header first and then the line, so the header flags exist
 * before the line is loaded. Each loader reads only the first row of its table and copies columns
 * through xBasic.AsignaCampo into editors, private fields and the shared art object. The line
 * loaders then call Totaliza. The header state code decides which ribbon buttons stay visible, and
 * each loader decides for itself whether a failure is shown or rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;

namespace DrariNex.Capturas
{
    public partial class FacturasInmobiliarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads the invoice with key Id and restores its state: the linked document keys in
        /// private fields, the editors, and the ribbon and status label for the state code in
        /// "Estado". An empty table leaves the form unchanged. Errors are shown here and never
        /// reach CardaDatos's caller; CargaDatos still goes on to the line.
        /// </summary>
        private void CargaEncabezado()
        {
            try
            {
                csqlFacturas fac = new csqlFacturas();
                using (DataTable dt = fac.LeeFacturaxID(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // _estado keeps the raw state code that the switch below uses.
                        _estado = xBasic.AsignaCampo(row, "Estado", null);
                        // These keys go only into fields, not editors, so later code can find the
                        // linked quotation, remission, receivable, bank and receivable movement.
                        _idCotizacion = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                        _idRemision = Convert.ToInt32(xBasic.AsignaCampo(row, "IdRemision", null));
                        _idFacCxC = Convert.ToInt32(xBasic.AsignaCampo(row, "IdFacCxC", null));
                        _IdBancos = Convert.ToInt32(xBasic.AsignaCampo(row, "IdBancos", null));
                        _idMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMovFacCxC", null));
                        // The PDF name is built from "NombreXML" when that column is non-empty.
                        // Otherwise the internal folio is used, so a folio of A-15 gives
                        // "A-15.pdf".
                        if (xBasic.AsignaCampo(row, "NombreXML", null) != string.Empty)
                            _nombrePDF = xBasic.AsignaCampo(row, "NombreXML", null) + ".pdf";
                        else
                            _nombrePDF = xBasic.AsignaCampo(row, "FolioInterno", txtFolio) + ".pdf";
                        _UUID = xBasic.AsignaCampo(row, "UUID", null);
                        txtFolio.Text = xBasic.AsignaCampo(row, "FolioInterno", txtFolio);
                        // Conversion failures here, such as an unparsable date or number, jump
                        // straight to the catch. The fields and editors after the failing column
                        // then keep their previous values.
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "Fecha", null));
                        // The quotation lookup is set from the same column as _idCotizacion, so
                        // the editor and the field agree after loading.
                        luCotizacion.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        chkContado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "Contado", null));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCliente", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", txtDiasCredito);
                        dtVencimento.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "FechaVencimiento", null));
                        txtObservaciones.Text = xBasic.AsignaCampo(row, "Observaciones", txtObservaciones); ;
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                        // Any payment method other than "PUE" selects index 1, including an empty
                        // value. The combo order is assumed to be fixed: "PUE" first, then the
                        // other entry.
                        if (xBasic.AsignaCampo(row, "MetodoPago", null) == "PUE")
                            cmbMetodoPago.SelectedIndex = 0;
                        else
                            cmbMetodoPago.SelectedIndex = 1;

                        luFormaPago.EditValue = xBasic.AsignaCampo(row, "FormaPago", null);
                        txtCondicionPago.EditValue = xBasic.AsignaCampo(row, "CondicionPago", txtCondicionPago); ;
                        luUsoCFDI.EditValue = xBasic.AsignaCampo(row, "UsoCFDI", null);
                        // Related documents are read only when the invoice is flagged as related.
                        // Otherwise the relation combo and the related list are left untouched.
                        chkRelacionado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRelacionado", null));
                        if (chkRelacionado.Checked)
                        {
                            // Only "04" maps to index 0. Every other relation type, empty
                            // included, maps to index 1.
                            if (xBasic.AsignaCampo(row, "TipoRelacion", null) == "04")
                                cmbTipoRelacion.SelectedIndex = 0;
                            else
                                cmbTipoRelacion.SelectedIndex = 1;

                            // CargaRelacionados runs after the combo is set, inside the same try,
                            // so a failure there is reported by this method's message box.
                            CargaRelacionados();
                        }

                        // The label is shown for every loaded invoice. A state outside the four
                        // cases below leaves its current text and colour.
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            // "G" only sets the pending-stamp text. Accept and Cancel keep
                            // whatever visibility they had.
                            case ("G"):
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            // A stamped invoice hides Accept so it cannot be saved again, and the
                            // label turns teal.
                            case ("T"):
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = System.Drawing.Color.Teal;
                                break;
                            // Pending cancellation keeps the stored reason in _motivoCancelacion
                            // and shows the button that displays it. Accept is hidden.
                            case ("P"):
                                _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                // Cancel is hidden when TipoMovimiento is 2, or when the user
                                // lacks Permiso.Bajas. In every other case its visibility is left
                                // as it was.
                                if (TipoMovimiento == 2)
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                else
                                if (!Permiso.Bajas)
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                            // "C" hides both Accept and Cancel and exposes the reason. It sets no
                            // label text, so the label keeps whatever text it already had.
                            case ("C"):
                                _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are reported here with the application name as the caption, and
                // the method then returns normally.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la factura: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Restores the invoice's line from the rows for Id into the existing art instance, not a
        /// new one. It mirrors the article, property, tax-registry and amount fields into the
        /// editors, recomputes totals, and adds art to lstArticulos. Only the first row is used, so
        /// the form carries one line.
        /// </summary>
        private void CargaPartida()
        {
            try
            {
                csqlPartFacturas partFac = new csqlPartFacturas();
                using (DataTable dtPart = partFac.LeePartidasXId(Id))
                {
                    if (dtPart.Rows.Count > 0)
                    {
                        // Amount columns are read from their "...Moneda" variants, the values in
                        // the invoice's currency, not a converted amount.
                        DataRow rowPart = dtPart.Rows[0];
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(rowPart, "IdPartFactura", null));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(rowPart, "IdArticulo", null));
                        art.Descripcion = xBasic.AsignaCampo(rowPart, "Descripcion", null);
                        art.UnidadMedida = xBasic.AsignaCampo(rowPart, "UnidadMedida", null);
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "Cantidad", null));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "PrecioUnitarioMoneda", null));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "ImporteMoneda", null));
                        art.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "DescuentoMoneda", null));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "SubTotalMoneda", null));
                        art.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "DescuentoMoneda", null));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "TasaIVA", null));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "IVAMoneda", null));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(rowPart, "UsaRetencion", null));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "TasaRetISR", null));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "RetISRMoneda", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "TasaRetIVA", null));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "RetIVAMoneda", null));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(rowPart, "TotalMoneda", null));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(rowPart, "AfectaInventarios", null));
                        art.CodigoSAT = xBasic.AsignaCampo(rowPart, "CodigoSAT", null);
                        art.UnidadSAT = xBasic.AsignaCampo(rowPart, "UnidadSAT", null);
                        art.IdPredio = Convert.ToInt32(xBasic.AsignaCampo(rowPart, "IdPredio", null));
                        art.Predial = xBasic.AsignaCampo(rowPart, "Predial", null);
                        art.DescripcionPredio = xBasic.AsignaCampo(rowPart, "DescripcionPredio", null);
                        art.ObjetoImp = xBasic.AsignaCampo(rowPart, "ObjetoImp", null);

                        // The editors are filled from art after all its fields are set, so they
                        // show exactly what will be kept in lstArticulos.
                        luArticulos.EditValue = art.IdArticulo;
                        txtDescripcion.EditValue = art.Descripcion;
                        luPredios.EditValue = art.IdPredio;
                        txtPredial.Text = art.Predial;
                        txtInmueble.EditValue = art.DescripcionPredio;
                        txtImporte.EditValue = art.PrecioUnitario;

                        // Totaliza is called before the item is added to lstArticulos, once the
                        // editors hold the loaded line.
                        Totaliza();
                        // art is appended without clearing the list first. Loading twice on the
                        // same form would therefore hold the same object twice.
                        lstArticulos.Add(art);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried up, as a plain Exception, so CargaDatos can show it
                // in its own box.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Entry point for reopening a saved invoice. The header must load before the line because
        /// the line loader relies on fields and editors the header sets.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                CargaEncabezado();
                // CargaEncabezado handles its own errors, so this catch only receives failures
                // rethrown by CargaPartida.
                CargaPartida();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la factura: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies the selected client's defaults: the contado check follows the client's payment
        /// method, and the payment form and conditions are copied. The caller must handle errors,
        /// since they are rethrown.
        /// </summary>
        private void CargaCliente()
        {
            try
            {
                csqlClientes cust = new csqlClientes();
                // The client key is taken from the lookup's text form. A null EditValue throws,
                // and that is rethrown like any other failure.
                using (DataTable dt = cust.LeeClientexID(Convert.ToInt32(luCliente.EditValue.ToString())))
                {
                    // No row-count check is made, so an unknown client throws on Rows[0] and the
                    // message goes to the caller.
                    DataRow row = dt.Rows[0];
                    // Only "PUE" marks the sale as contado. Any other or empty method clears the
                    // check.
                    if (xBasic.AsignaCampo(row, "MetodoPago", null) == "PUE")
                        chkContado.Checked = true;
                    else
                        chkContado.Checked = false;

                    luFormaPago.EditValue = xBasic.AsignaCampo(row, "FormaPago", null);
                    txtCondicionPago.Text = xBasic.AsignaCampo(row, "CondicionesPago", null);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Prefills the header from the quotation chosen in luCotizacion. With no quotation
        /// selected, it instead resets client and currency to free entry. Errors are rethrown to
        /// the caller.
        /// </summary>
        private void CargaCotizacion()
        {
            if (luCotizacion.EditValue != null)
            {
                try
                {
                    // _idCotizacion is set before the query and later overwritten by the row's own
                    // key. CargaPartidaCotizacion reads it afterwards.
                    _idCotizacion = Convert.ToInt32(luCotizacion.EditValue.ToString());

                    csqlCotizaciones coti = new csqlCotizaciones();
                    // The quotation must exist: Rows[0] is read without a count check, so a
                    // missing one throws and is rethrown.
                    using (DataTable dt = coti.LeeCotizacionxID(_idCotizacion))
                    {
                        DataRow row = dt.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", null);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        // The check comes after luMoneda.EditValue is assigned so that Text names
                        // the currency just loaded. Only MXN locks the rate, and this branch never
                        // unlocks it.
                        if (luMoneda.Text == "MXN")
                            txtTipoCambio.ReadOnly = true;

                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                        _idCotizacion = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            else
            {
                // Clearing the quotation unlocks client, currency and exchange rate and restores
                // their tab stops. The currency returns to key 1.
                luCliente.EditValue = null;
                luCliente.ReadOnly = false;
                luCliente.TabStop = true;
                luMoneda.EditValue = 1;
                luMoneda.ReadOnly = false;
                luMoneda.TabStop = true;
                txtTipoCambio.ReadOnly = false;
            }
        }
        /// <summary>
        /// Replaces the line with the first line of quotation _idCotizacion, so CargaCotizacion
        /// must run first. lstArticulos is emptied and art becomes a new instance, but that
        /// instance is not added to the list here. Errors are shown, not rethrown.
        /// </summary>
        private void CargaPartidaCotizacion()
        {
            try
            {
                lstArticulos.Clear();
                csqlPartCotizaciones par = new csqlPartCotizaciones();
                // With no quotation lines, the list stays empty and the editors keep their
                // previous values.
                using (DataTable dt = par.LeePartidasXId(_idCotizacion))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // A new csArticulo is made so the earlier object held elsewhere is not
                        // changed.
                        art = new csArticulo();
                        // IdDocumento here holds the quotation line key, not an invoice line key.
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartCotizacion", null));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null));
                        art.Codigo = xBasic.AsignaCampo(row, "Codigo", null);
                        art.Descripcion = xBasic.AsignaCampo(row, "Descripcion", null);
                        art.UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida", null);
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda", null));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda", null));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA", null));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda", null));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR", null));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA", null));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda", null));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda", null));
                        // Quotation tables spell the SAT columns "CodigoSat" and
                        // "UnidadMedidaSat", unlike the invoice columns read elsewhere.
                        art.CodigoSAT = xBasic.AsignaCampo(row, "CodigoSat", null);
                        art.UnidadSAT = xBasic.AsignaCampo(row, "UnidadMedidaSat", null);
                        art.IdPredio = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPredio", null));
                        art.Predial = xBasic.AsignaCampo(row, "Predial", null);
                        art.DescripcionPredio = xBasic.AsignaCampo(row, "DescripcionPredio", null);

                        luArticulos.EditValue = art.IdArticulo;
                        txtDescripcion.EditValue = art.Descripcion;
                        luPredios.EditValue = art.IdPredio;
                        txtPredial.Text = art.Predial;
                        txtInmueble.EditValue = art.DescripcionPredio;
                        txtImporte.EditValue = art.PrecioUnitario;

                        // Totals are recomputed from the editors just filled.
                        Totaliza();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la cotización: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies header defaults from invoice idDocCopia into the editors as a basis for the
        /// current form: retention, client, currency, rate, discounts and payment form. Folio,
        /// date, state and the private document keys are left untouched. A missing invoice changes
        /// nothing, and other errors are rethrown.
        /// </summary>
        private void CargaFactura(int idDocCopia)
        {
            try
            {
                csqlFacturas fac = new csqlFacturas();
                using (DataTable dt = fac.LeeFacturaxID(idDocCopia))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        // As in CargaCotizacion, only MXN locks the exchange rate, and nothing
                        // here unlocks it.
                        if (luMoneda.Text == "MXN")
                            txtTipoCambio.ReadOnly = true;

                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                        luFormaPago.EditValue = xBasic.AsignaCampo(row, "FormaPago", null);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the line with the first line returned by LeePartidasCopiaXId for idDocCopia,
        /// built in a new art that is not added to lstArticulos. Errors are rethrown.
        /// </summary>
        private void CargaPartidaFactura(int idDocCopia)
        {
            try
            {
                lstArticulos.Clear();
                csqlPartFacturas par = new csqlPartFacturas();
                using (DataTable dt = par.LeePartidasCopiaXId(idDocCopia))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        art = new csArticulo();
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartFactura", null));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null));
                        art.Codigo = xBasic.AsignaCampo(row, "Codigo", null);
                        art.Descripcion = xBasic.AsignaCampo(row, "Descripcion", null);
                        art.UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida", null);
                        art.CodigoSAT = xBasic.AsignaCampo(row, "CodigoSAT", null);
                        art.UnidadSAT = xBasic.AsignaCampo(row, "UnidadSAT", null);
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null));
                        // CantidadOriginal keeps the copied quantity apart from Cantidad, so the
                        // loaded amount stays available even if the quantity is edited later.
                        art.CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda", null));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null));
                        art.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda", null));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda", null));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA", null));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda", null));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR", null));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA", null));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda", null));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda", null));
                        art.IdPredio = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPredio", null));
                        art.Predial = xBasic.AsignaCampo(row, "Predial", null);
                        art.DescripcionPredio = xBasic.AsignaCampo(row, "DescripcionPredio", null);
                        art.ObjetoImp = xBasic.AsignaCampo(row, "ObjetoImp", null);

                        luArticulos.EditValue = art.IdArticulo;
                        txtDescripcion.EditValue = art.Descripcion;
                        luPredios.EditValue = art.IdPredio;
                        txtPredial.Text = art.Predial;
                        txtInmueble.EditValue = art.DescripcionPredio;
                        txtImporte.EditValue = art.PrecioUnitario;

                        // Totals are recomputed once the copied values are in the editors.
                        Totaliza();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Copies header defaults from remission idDocCopia in the same way as CargaFactura. The
        /// one difference is the payment form, which is fixed instead of read. A missing remission
        /// changes nothing, and errors are rethrown.
        /// </summary>
        private void CargaRemision(int idDocCopia)
        {
            try
            {
                csqlRemisiones rem = new csqlRemisiones();
                using (DataTable dt = rem.LeeRemisionxID(idDocCopia))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        if (luMoneda.Text == "MXN")
                            txtTipoCambio.ReadOnly = true;

                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                        // The payment form is always set to the literal "01" rather than read from
                        // the remission row.
                        luFormaPago.EditValue = "01";
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other loaders, only the message is passed up to the caller.
                throw new Exception(ex.Message);
            }
        }
    }
}
