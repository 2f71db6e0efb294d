/*
 * Builds an invoice from a loaded remission and sends it to CreaCFDI. Editor and grid handlers
 * load the remission, the customer and catalog data into the csArticulo items of lstArticulos, and
 * rerun Totaliza whenever a discount, retention or quantity changes. gvPartidas row validation
 * calls ValidaGrid before a line is accepted, and Revalida checks the payment rules and line
 * quantities for the whole document. TimbrarCFDI40 reads the totals from the grid summaries, the
 * customer's fiscal data and each line's tax breakdown into a prFacV40, calls CreaCFDI and keeps
 * the PDF name in _nombrePDF. Most handlers return at once while _limpiando is set, and _forzar
 * lets luCliente_QueryPopUp cancel one popup opened by an EditValueChanged handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Editors;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

using JALRATO;

namespace DrariNex.Capturas
{
    public partial class RemisionAFactura : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Header amounts come from the footer summaries of the Descuento, Importe and Total
        /// columns, not from lstArticulos, so every line must have gone through Totaliza before
        /// this runs. Line amounts are copied from lstArticulos as they stand. Any failure inside
        /// the try is thrown again as a new Exception carrying only the message, so the caller must
        /// catch it.
        /// </summary>
        void TimbrarCFDI40()
        {
            // This runs before the try, so a non-numeric exchange rate throws straight to the
            // caller. A null EditValue converts to 0.
            decimal tipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
            // When a summary text does not parse, TryParse leaves the amount at 0 and the invoice
            // goes out with that zero.
            decimal vDescuento; decimal.TryParse(gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out vDescuento);
            decimal vImporte; decimal.TryParse(gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out vImporte);
            decimal vTotal; decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out vTotal);

            try
            {
                prFacV40 factura = new prFacV40();
                factura.TipoMovimiento = TipoMovimiento;
                factura.TipoDocumento = "FACTURA";
                factura.IdFactura = Id;

                // Datos de la Factura
                csqlFacturas qFacturas = new csqlFacturas();
                // Rows[0] assumes the invoice Id exists. An empty table throws, and the catch
                // below passes that on as a plain Exception.
                using (DataTable dtFac = qFacturas.LeeFacturaxID(Id))
                {
                    DataRow drEnc = dtFac.Rows[0];

                    factura.Folio = xBasic.AsignaCampo(drEnc, "Folio");
                    factura.Serie = xBasic.AsignaCampo(drEnc, "Serie");
                }
                // The "s" format gives a sortable local timestamp with no offset, for example
                // 2024-03-05T14:30:00.
                factura.Fecha = dtFecha.Value.ToString("s");
                // Only the first two characters of the edit value are kept as the payment form
                // code. A value shorter than two characters makes Substring throw.
                factura.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                factura.Descuento = vDescuento.ToString("f2");
                factura.SubTotal = vImporte.ToString("f2");
                factura.Moneda = luMoneda.Text;
                // The exchange rate is written only for currencies other than MXN, with four
                // decimals, so 17.5 becomes "17.5000".
                if (factura.Moneda != "MXN")
                {
                    factura.TipoCambio = Convert.ToDecimal(tipoCambio).ToString("f4");
                }
                factura.Total = vTotal.ToString("f2");
                factura.TipoComprobante = "I";
                // The method code is the first three characters of the combo text, so "PUE - Pago
                // en una sola exhibición" gives "PUE".
                factura.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);

                // Datos del Cliente
                csqlClientes qClientes = new csqlClientes();
                // The customer is read by the luCliente key, and Rows[0] assumes that customer
                // still exists.
                using (DataTable dtCliente = qClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow drCte = dtCliente.Rows[0];

                    factura.RfcReceptor = xBasic.AsignaCampo(drCte, "RFC");
                    factura.NombreReceptor = xBasic.AsignaCampo(drCte, "Nombre");
                    factura.NombreFiscalReceptor = xBasic.AsignaCampo(drCte, "NombreSAT");
                    factura.CodigoPostalReceptor = xBasic.AsignaCampo(drCte, "CodigoPostal");
                    factura.RegimenFiscalReceptor = xBasic.AsignaCampo(drCte, "RegimenFiscal");
                    // A foreign customer also gets a tax id and a residence country. For other
                    // customers those two fields stay unset.
                    Boolean vExtranjero = Convert.ToBoolean(xBasic.AsignaCampo(drCte, "Extranjero"));
                    if (vExtranjero)
                    {
                        factura.IdFiscalReceptor = xBasic.AsignaCampo(drCte, "IdFiscal");
                        factura.ResidenciaFiscalReceptor = xBasic.AsignaCampo(drCte, "Pais");
                    }
                    // The CFDI use code is the first three characters of the lookup's edit value.
                    factura.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }


                // Se indican los conceptos
                foreach (csArticulo part in lstArticulos)
                {
                    // Each csArticulo becomes one concept, and its amounts are copied as they are,
                    // so rounding done by Totaliza carries straight into the document.
                    csConceptoSAT concepto = new csConceptoSAT();

                    concepto.IdArticulo = part.IdArticulo;
                    concepto.CodigoSAT = part.CodigoSAT;
                    concepto.Codigo = part.Codigo;
                    concepto.Cantidad = part.Cantidad;
                    concepto.UnidadSAT = part.UnidadSAT;
                    concepto.UnidadMedida = part.UnidadMedida;
                    concepto.Descripcion = part.Descripcion;
                    concepto.Pedimento = part.Pedimento;
                    concepto.PrecioUnitario = part.PrecioUnitario;
                    concepto.Importe = part.Importe;
                    concepto.Descuento = part.Descuento;
                    concepto.Subtotal = part.SubTotal;
                    concepto.Total = part.Total;
                    concepto.ObjetoImp = part.ObjetoImp;

                    // Tax entries are built only when ObjetoImp is "02". For any other value the
                    // concept is added without the entries built here.
                    if (concepto.ObjetoImp == "02")
                    {
                        if (part.UsaIEPS)
                        {
                            csImpuestosConceptoSAT oImpEsp = new csImpuestosConceptoSAT();
                            oImpEsp.Impuesto = "IEPS"; oImpEsp.TipoFactor = "Tasa";
                            oImpEsp.TasaIEPS = part.TasaIEPS; oImpEsp.IEPS = part.IEPS;
                            // The IEPS base is Importe minus Descuento, so 100 - 10 gives 90. IVA
                            // and the retentions use SubTotal as their base instead.
                            oImpEsp.BaseImpuesto = part.Importe - part.Descuento;
                            concepto.LstImpuestos.Add(oImpEsp);
                        }

                        string tasaOCuota = string.Empty;
                        string nomImpuesto = string.Empty;
                        // An exempt line still gets an entry, named "EXENTO IVA" with TipoFactor
                        // "Exento", in place of the normal IVA entry.
                        if (part.ExentoIVA)
                        {
                            nomImpuesto = "EXENTO IVA"; tasaOCuota = "Exento";
                        }
                        else
                        { nomImpuesto = "IVA"; tasaOCuota = "Tasa"; }

                        csImpuestosConceptoSAT oImp = new csImpuestosConceptoSAT();
                        oImp.Impuesto = nomImpuesto; oImp.TipoFactor = tasaOCuota;
                        oImp.TasaIVA = part.TasaIVA; oImp.IVA = part.IVA;
                        oImp.BaseImpuesto = part.SubTotal;
                        concepto.LstImpuestos.Add(oImp);

                        // A retention entry is added only when the article uses retention and that
                        // rate is above zero. A line can therefore carry ISR, IVA, both or
                        // neither.
                        if (part.UsaRetencion)
                        {
                            if (part.TasaRetISR > 0)
                            {
                                csImpuestosConceptoSAT oImpRet = new csImpuestosConceptoSAT();
                                oImpRet.Impuesto = "RET ISR"; oImpRet.TipoFactor = "Tasa";
                                oImpRet.TasaRetISR = part.TasaRetISR; oImpRet.RetISR = part.RetISR;
                                oImpRet.BaseImpuesto = part.SubTotal;
                                concepto.LstImpuestos.Add(oImpRet);
                            }

                            if (part.TasaRetIVA > 0)
                            {
                                csImpuestosConceptoSAT oImpRet = new csImpuestosConceptoSAT();
                                oImpRet.Impuesto = "RET IVA"; oImpRet.TipoFactor = "Tasa";
                                oImpRet.TasaRetIVA = part.TasaRetIVA; oImpRet.RetIVA = part.RetIVA;
                                oImpRet.BaseImpuesto = part.SubTotal;
                                concepto.LstImpuestos.Add(oImpRet);
                            }
                        }
                    }
                    // The concept is added after its tax list is complete, and lines keep the
                    // order they have in lstArticulos.
                    factura.LstConceptos.Add(concepto);
                }

                // Empieza factura
                factura.CreaCFDI();

                // NombreXML is read after CreaCFDI, so a name "ABC" gives "ABC.pdf".
                _nombrePDF = factura.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                // The new exception keeps the message but loses the original type and stack trace.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Checks one grid row, column by column, and stops at the first failure. It returns the
        /// failing column in col and the text in error. On success col is a new unbound column and
        /// error is empty, never null. In the IdArticulo case it can also fill missing SAT codes on
        /// the csArticulo as a side effect.
        /// </summary>
        private Boolean ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            // Valida todas las columnas con un dato

            // Hacemos un loop por las columnas del grid
            foreach (GridColumn column in grid.Columns)
            {
                // These fields are either computed by Totaliza or optional, so they are never
                // required.
                if (column.FieldName == "IdDocumento") continue;
                if (column.FieldName == "Descripcion") continue;
                if (column.FieldName == "UnidadMedida") continue;
                if (column.FieldName == "Importe") continue;
                if (column.FieldName == "Descuento") continue;
                if (column.FieldName == "SubTotal") continue;
                if (column.FieldName == "IEPS") continue;
                if (column.FieldName == "IVA") continue;
                if (column.FieldName == "RetISR") continue;
                if (column.FieldName == "RetIVA") continue;
                if (column.FieldName == "Total") continue;
                if (column.FieldName == "Observaciones") continue;

                // A lot is required only when lots are switched on in csGlobal and the row's
                // article uses them. Otherwise the column is skipped.
                if (column.FieldName == "Lote")
                {
                    if (!csGlobal.usaLotes) continue;
                    if (!((csArticulo)grid.GetRow(indice)).UsaLotes) continue;
                }

                string valor;

                // Every remaining column except Pedimento must be non-null and non-empty.
                // Pedimento may be blank, and its content is checked in the switch below.
                if (column.FieldName != "Pedimento")
                {
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null ||
                        grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                    {
                        col = column;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }
                    valor = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
                }
                else
                {
                    valor = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
                }

                switch (column.FieldName)
                {
                    case "IdArticulo":
                        csArticulo artFoc = (csArticulo)grid.GetRow(indice);
                        // When the row lacks a SAT code or unit, both are reloaded from the
                        // article catalog and checked again. If the catalog returns no row, the
                        // row still passes.
                        if (artFoc.CodigoSAT == string.Empty || artFoc.UnidadSAT == string.Empty)
                        {
                            csqlArticulos qArticulos = new csqlArticulos();
                            using (DataTable dtArticulos = qArticulos.LeeArticulosxID(Convert.ToInt32(artFoc.IdArticulo)))
                            {
                                if (dtArticulos.Rows.Count > 0)
                                {
                                    DataRow drRow = dtArticulos.Rows[0];
                                    artFoc.CodigoSAT = xBasic.AsignaCampo(drRow, "CodigoSat");
                                    artFoc.UnidadSAT = xBasic.AsignaCampo(drRow, "UnidadMedidaSat");
                                    if (artFoc.CodigoSAT == string.Empty)
                                    {
                                        col = column;
                                        error = "El código del SAT del artículo no existe";
                                        return false;
                                    }
                                    else if (artFoc.UnidadSAT == string.Empty)
                                    {
                                        col = column;
                                        error = "La unidad del SAT del artículo no existe";
                                        return false;
                                    }
                                }
                            }
                        }
                        break;

                    case "Cantidad":
                        // The quantity must parse and must not be zero. For inventory items it may
                        // not exceed Existencia, so 12 requested with 10 in stock fails. Negative
                        // amounts pass here, and Revalida rejects them later.
                        decimal cantidad = 0;
                        if (!decimal.TryParse(valor, out cantidad))
                        {
                            col = column;
                            error = "Favor de indicar la cantidad de artículos";
                            return false;
                        }

                        if (cantidad == 0)
                        {
                            col = column;
                            error = "La cantidad de artículos no puede ser cero, favor de verificar";
                            return false;
                        }

                        if (((csArticulo)grid.GetRow(indice)).AfectaInventarios)
                        {
                            if (cantidad > ((csArticulo)grid.GetRow(indice)).Existencia)
                            {
                                col = column;
                                error = "El artículo solo cuenta con " + ((csArticulo)grid.GetRow(indice)).Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia, favor de verificar ";
                                return false;
                            }
                        }
                        break;

                    case "PrecioUnitario":
                        decimal vPrecio = 0;
                        if (!decimal.TryParse(valor, out vPrecio))
                        {
                            col = column;
                            error = "Favor de indicar el precio unitario";
                            return false;
                        }

                        if (vPrecio == 0)
                        {
                            col = column;
                            error = "El precio unitario no puede ser cero, favor de verificar";
                            return false;
                        }

                        if (((csArticulo)grid.GetRow(indice)).AfectaInventarios) {
                            if (!csGlobal.venderAbajoCosto)
                            {
                                // The price is converted by the exchange rate before it is
                                // compared with cost, so 10 at a rate of 18 gives 180, which
                                // passes against a cost of 150. The check uses the csArticulo's
                                // PrecioUnitario, not the cell text, and is skipped when
                                // csGlobal.venderAbajoCosto is set.
                                if ((((csArticulo)grid.GetRow(indice)).PrecioUnitario * Convert.ToDecimal(txtTipoCambio.EditValue)) < ((csArticulo)grid.GetRow(indice)).CostoUnitario)
                                {
                                    col = column;
                                    error = "El precio unitario de venta no puede ser menor al costo del artículo, que es de " + ((csArticulo)grid.GetRow(indice)).CostoUnitario.ToString("c2") + ", favor de verificar";
                                    return false;
                                }
                            }
                        }
                        break;

                    case "Pedimento":
                        // A blank pedimento is allowed. A non-empty one must pass
                        // xBasic.EsPedimentoValido.
                        Object opedimento = grid.GetRowCellValue(indice, "Pedimento");
                        if (opedimento != null)
                        {
                            if (opedimento.ToString() != string.Empty)
                            {
                                if (!xBasic.EsPedimentoValido(opedimento.ToString()))
                                {
                                    col = column;
                                    error = "Si se indica un pedimento debe cumplir con el patrón del SAT, favor de verificar";
                                    return false;
                                }
                            }
                        }
                        break;
                }
            }
            return true;
        }
        /// <summary>
        /// Checks the whole document before stamping. PPD requires "99 - Por definir" and PUE
        /// forbids it. These are exact text comparisons, so any change to how the combos or lookups
        /// show their values breaks them.
        /// </summary>
        private Boolean Revalida(out string error)
        {
            error = string.Empty;

            // Validando Grids
            if (cmbMetodoPago.Text == "PPD - Pago en parcialidades o diferido" && luFormaPago.Text != "99 - Por definir")
            {
                error = "Forma de pago no valida para pago en parcialidades, favor de verficar";
                return false;
            }

            if (cmbMetodoPago.Text == "PUE - Pago en una sola exhibición" && luFormaPago.Text == "99 - Por definir")
            {
                error = "Forma de pago no valida para pago en una sola exhibición, favor de verficar";
                return false;
            }

            // A document with no lines is rejected before any line is checked.
            if (lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una factura sin partidas, favor de verficar";
                return false;
            }
            foreach (csArticulo artFoc in lstArticulos)
            {
                if (artFoc.Cantidad <= 0)
                {
                    // Only the first line with a zero or negative quantity is reported. Because
                    // error starts empty, the message begins with a space.
                    error = error + " El artículo " + artFoc.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Setup runs in this order: buttons, decimals, auxiliary data, then InitVars. The Alta
        /// branch depends on Folio, which is read afterwards.
        /// </summary>
        private void RemisionAFactura_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();

            // For a new record, an automatic folio locks the folio field and focus moves to the
            // date. Otherwise the user types the folio. Capture is locked in both cases.
            if (TipoMovimiento == (int)eTipoMovimientoRegistro.Alta)
            {
                if (Folio.Automatico)
                {
                    txtFolio.Bloquea(); dtFecha.Focus();
                }
                else
                {
                    txtFolio.Focus();
                }
                BloqueaCaptura();
            }
        }

        private void RemisionAFactura_Resize(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Leaving the remission field on a new record loads the remission and its grid, then
        /// retotals every line. A failure shows a message and puts focus back on the field.
        /// </summary>
        private void txtRemision_Leave(object sender, EventArgs e)
        {
            if (_limpiando) return;
            try
            {
                if (TipoMovimiento == (int)eTipoMovimientoRegistro.Alta)
                {
                    CargaRemision();
                    CargaGridRemision();
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo art in lstArticulos)
                        {
                            Totaliza(art);
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la remisión: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRemision.Focus();
            }
        }

        /// <summary>
        /// A change in retention does not change the lines themselves, so every line is simply
        /// retotaled.
        /// </summary>
        private void chkUsaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo art in lstArticulos)
                {
                    Totaliza(art);
                }
            }
        }

        /// <summary>
        /// The payment method follows the cash check, with index 0 when checked and index 1
        /// otherwise. The combo is disabled, so the user cannot choose the method directly.
        /// </summary>
        private void chkContado_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            cmbMetodoPago.Enabled = false;
            if (chkContado.Checked)
                cmbMetodoPago.SelectedIndex = 0;
            else
                cmbMetodoPago.SelectedIndex = 1;
        }

        /// <summary>
        /// Shows "Codigo - Nombre". When the key is not in the data source, the default display
        /// text stays.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit look = sender as SearchLookUpEdit;
            DataRowView row = look.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row["Codigo"]?.ToString() + " - " + row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// _forzar is raised before ShowPopup so that luCliente_QueryPopUp cancels that popup once.
        /// Customer data is reloaded only for new records, and errors are shown rather than thrown.
        /// </summary>
        private void luCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luCliente.ShowPopup();
            try
            {
                if (TipoMovimiento == (int)eTipoMovimientoRegistro.Alta)
                {
                    CargaCliente();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del cliente: " + err.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels a single popup request and clears the flag, so the next user-opened popup is not
        /// blocked.
        /// </summary>
        private void luCliente_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (this._forzar)
            {
                e.Cancel = true;
                this._forzar = false;
            }
        }

        /// <summary>
        /// Follows the same _forzar and ShowPopup pattern, then lets ConfiguraMoneda react to the
        /// new currency.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luMoneda.ShowPopup();
            ConfiguraMoneda();
        }

        /// <summary>
        /// Shows "Codigo - Descripcion". Revalida compares luFormaPago.Text with "99 - Por
        /// definir", which relies on this format.
        /// </summary>
        private void luFormaPago_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit look = sender as SearchLookUpEdit;
            DataRowView row = look.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row["Codigo"]?.ToString() + " - " + row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Raises _forzar and calls ShowPopup, with no other effect on the document.
        /// </summary>
        private void luFormaPago_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luFormaPago.ShowPopup();
        }

        /// <summary>
        /// Uses the same "Codigo - Descripcion" format as the payment form lookup.
        /// </summary>
        private void luUsoCFDI_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit look = sender as SearchLookUpEdit;
            DataRowView row = look.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row["Codigo"]?.ToString() + " - " + row["Descripcion"]?.ToString();
            }
        }

        private void luUsoCFDI_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luUsoCFDI.ShowPopup();
        }

        private void txtDiasCredito_TextChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;

            // The due date is the invoice date plus the credit days, e.g. 30 days from the 1st is
            // the 31st. Text that is not an integer leaves the due date as it is.
            int dias;
            if (!int.TryParse(txtDiasCredito.Text, out dias))
            {
                return;
            }

            dtVencimento.Value = dtFecha.Value.AddDays(dias);
        }

        /// <summary>
        /// A discount change affects every line, so each one is retotaled.
        /// </summary>
        private void txtDescuento1_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo art in lstArticulos)
                {
                    Totaliza(art);
                }
            }
        }

        /// <summary>
        /// This sets _forzar and calls ShowPopup, and it does not change e.DisplayText.
        /// </summary>
        private void luAlmacenes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luAlmacenes.ShowPopup();
        }

        /// <summary>
        /// Uses the same _forzar and ShowPopup pattern as the other lookups.
        /// </summary>
        private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            this._forzar = true;
            luAlmacenes.ShowPopup();
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog, so the user sees only the column error
        /// set in gvArticulos_ValidateRow.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Copies catalog, lot and pedimento data onto the focused csArticulo as each cell changes.
        /// A null value is ignored, so clearing a cell keeps the previous data.
        /// </summary>
        private void gvArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null) return;
            GridView grid = sender as GridView;
            csArticulo artFoc = (csArticulo)grid.GetRow(grid.FocusedRowHandle);

            DataRowView drView;

            switch (e.Column.FieldName)
            {
                case "IdArticulo":
                    // Lot and pedimento cells are reset with false first. The Lote cell is then
                    // set again below, once this article's UsaLotes is known.
                    if (csGlobal.usaLotes) ConfiguraCelda(grid.Columns["Lote"], false);
                    if (csGlobal.usaPedimentos) ConfiguraCelda(grid.Columns["Pedimento"], false);

                    artFoc.IdArticulo = Convert.ToInt32(e.Value);
                    // The selected id must be present in luArticulos, because a missing row gives
                    // a null drView and the field reads throw.
                    drView = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
                    artFoc.Codigo = drView["Codigo"].ToString();
                    artFoc.Descripcion = drView["Descripcion"].ToString();
                    artFoc.UnidadMedida = drView["UnidadMedida"].ToString();
                    artFoc.AfectaInventarios = Convert.ToBoolean(drView["AfectaInventarios"]);
                    artFoc.UsaLotes = Convert.ToBoolean(drView["UsaLotes"]);
                    if (csGlobal.usaLotes) ConfiguraCelda(grid.Columns["Lote"], !artFoc.UsaLotes);
                    if (artFoc.UsaLotes) CargaLotes(artFoc);
                    artFoc.UsaPedimentos = Convert.ToBoolean(drView["UsaPedimentos"]);
                    if (artFoc.UsaPedimentos) CargaPedimentos(artFoc);
                    // Stock and average cost come from general stock only when the article uses
                    // neither lots nor pedimentos. Otherwise the Lote or Pedimento cases set them.
                    if (!artFoc.UsaLotes && !artFoc.UsaPedimentos)
                    {
                        csqlExistencias qExistencias = new csqlExistencias();
                        using (DataTable dtExistencias = qExistencias.LeeExistenciaxIdArticulo(artFoc.IdArticulo))
                        {
                            if (dtExistencias.Rows.Count > 0)
                            {
                                DataRow drExistencia = dtExistencias.Rows[0];
                                artFoc.Existencia = Convert.ToDecimal(xBasic.AsignaCampo(drExistencia, "Existencia"));
                                artFoc.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drExistencia, "CostoPromedio"));
                            }
                        }
                    }

                    // Tax flags and rates are copied here, and Totaliza and TimbrarCFDI40 later
                    // read them from the csArticulo.
                    artFoc.UsaIEPS = Convert.ToBoolean(drView["UsaIEPS"]);
                    artFoc.TasaIEPS = Convert.ToDecimal(drView["TasaIEPS"]);
                    artFoc.ExentoIVA = Convert.ToBoolean(drView["ExentoIVA"]);
                    artFoc.TasaIVA = Convert.ToDecimal(drView["TasaIVA"]);
                    artFoc.UsaRetencion = Convert.ToBoolean(drView["UsaRetencion"]);
                    artFoc.TasaRetISR = Convert.ToDecimal(drView["RetencionISR"]);
                    artFoc.TasaRetIVA = Convert.ToDecimal(drView["RetencionIVA"]);
                    break;

                // Choosing a lot sets cost, pedimento and stock from that lot's row, and these
                // replace any values loaded earlier.
                case "Lote":
                    drView = luLotes.GetRowByKeyValue(e.Value) as DataRowView;
                    artFoc.CostoUnitario = Convert.ToDecimal(drView["CostoPromedio"]);
                    artFoc.Pedimento = drView["Pedimento"].ToString();
                    artFoc.Existencia = Convert.ToDecimal(drView["Existencia"]);
                    break;

                case "Pedimento":
                    // Articles without pedimentos use the plain text editor, so there is no lookup
                    // row to read.
                    if (!artFoc.UsaPedimentos) return;
                    drView = luPedimentos.GetRowByKeyValue(e.Value) as DataRowView;
                    artFoc.CostoUnitario = Convert.ToDecimal(drView["CostoPromedio"]);
                    artFoc.Existencia = Convert.ToDecimal(drView["Existencia"]);
                    break;

                case "Cantidad":
                    if (artFoc.IdArticulo > 0)
                    {
                        // The price source depends on csGlobal.tipoListaPrecios: 0 for the base
                        // price, 1 for the volume list at the current quantity, 2 for the
                        // customer's list. When list 1 or 2 has no match, the previous price
                        // stays. Any other value leaves the price unchanged.
                        switch (csGlobal.tipoListaPrecios)
                        {
                            // Rows[0] assumes the article is still in the catalog.
                            case 0:
                                csqlArticulos qArticulos = new csqlArticulos();
                                using (DataTable dtCarti = qArticulos.LeeArticulosxID(artFoc.IdArticulo))
                                {
                                    DataRow drArticulo = dtCarti.Rows[0];
                                    artFoc.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drArticulo, "PrecioBase"));
                                }
                                break;

                            // The volume list takes the first row returned for this article and
                            // quantity.
                            case 1:
                                csqlListasPrecios qListas = new csqlListasPrecios();
                                using (DataTable dtClis = qListas.LeeListaPreciosXIdArticuloVolumen(artFoc.IdArticulo, artFoc.Cantidad))
                                {
                                    if (dtClis.Rows.Count > 0)
                                    {
                                        DataRow drLista = dtClis.Rows[0];
                                        artFoc.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drLista, "Precio"));
                                    }
                                }
                                break;

                            // The customer's whole price list is read, then filtered here to this
                            // article.
                            case 2:
                                qListas = new csqlListasPrecios();
                                using (DataTable dtClis = qListas.LeeListaPreciosXIdCliente(Convert.ToInt32(luCliente.EditValue)))
                                {
                                    DataRow[] rPreciosCliente = dtClis.Select("IdArticulo = " + artFoc.IdArticulo.ToString());
                                    if (rPreciosCliente.Length > 0)
                                    {
                                        DataRow drLista = rPreciosCliente[0];
                                        artFoc.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drLista, "Precio"));
                                    }
                                }
                                break;
                        }
                    }
                    else
                        artFoc.PrecioUnitario = 0;

                    // Cost total is unit cost times quantity, so 12.5 × 4 gives 50. Totaliza then
                    // recomputes the line amounts.
                    artFoc.TotalCosto = artFoc.CostoUnitario * artFoc.Cantidad;
                    Totaliza(artFoc);
                    break;

                // A price edit only retotals, with no catalog lookup.
                case "PrecioUnitario":
                    Totaliza(artFoc);
                    break;
            }
        }

        /// <summary>
        /// On failure the message goes to the failing column and the row stays invalid, so focus
        /// cannot leave it.
        /// </summary>
        private void gvArticulos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn col; string error;
            if (!ValidaGrid(gvPartidas, e.RowHandle, out col, out error))
            {
                gvPartidas.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        /// <summary>
        /// When the Lote or Pedimento column gets focus, its lookup is reloaded for the focused
        /// article, so the list always matches that row.
        /// </summary>
        private void gvPartidas_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            GridView grid = sender as GridView;
            csArticulo artFoc = (csArticulo)grid.GetRow(grid.FocusedRowHandle);
            if (artFoc == null) return;

            // Lotes
            if (grid.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(grid.Columns["Lote"], !artFoc.UsaLotes);
                if (artFoc.UsaLotes) CargaLotes(artFoc);
            }

            // Pedimentos
            if (grid.FocusedColumn.FieldName == "Pedimento")
            {
                if (artFoc.UsaPedimentos) CargaPedimentos(artFoc);
            }

        }

        /// <summary>
        /// Does the same reload as the column handler when the row changes, using the new row
        /// handle.
        /// </summary>
        private void gvPartidas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView grid = sender as GridView;
            csArticulo artFoc = (csArticulo)grid.GetRow(e.FocusedRowHandle);
            if (artFoc == null) return;

            // Lotes
            if (grid.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(grid.Columns["Lote"], !artFoc.UsaLotes);
                if (artFoc.UsaLotes) CargaLotes(artFoc);
            }

            // Pedimentos
            if (grid.FocusedColumn.FieldName == "Pedimento")
            {
                if (artFoc.UsaPedimentos) CargaPedimentos(artFoc);
            }
        }

        /// <summary>
        /// Forward Tab from the last lot or pedimento column of the last visible row leaves the
        /// grid when the focused row holds no article. Focus is then reset to the first row and
        /// first visible column, and the key is consumed.
        /// </summary>
        private void gPartidas_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                GridControl g = sender as GridControl;
                GridView tabView = g.FocusedView as GridView;

                String cCampo = string.Empty;
                csArticulo artFoc = (csArticulo)tabView.GetFocusedRow();
                if (artFoc != null)
                {
                    if (artFoc.UsaLotes) cCampo = "Lote";
                    // Pedimento overrides Lote when the article uses both, so Tab leaves from the
                    // Pedimento column.
                    if (artFoc.UsaPedimentos) cCampo = "Pedimento";
                }

                if (cCampo != string.Empty)
                {
                    if (e.Modifiers == System.Windows.Forms.Keys.None)
                       // Forward direction.
                        if (tabView.IsLastVisibleRow)
                            if (tabView.FocusedColumn.VisibleIndex == tabView.Columns[cCampo].VisibleIndex)
                            {
                                // CloseEditor posts the pending value before the focused row is
                                // checked.
                                if (tabView.IsEditing)
                                    tabView.CloseEditor();
                                // Test whether the last row is current. 
                                if (tabView.GetFocusedRow() == null)
                                {
                                    // Move focus to the next control on the form. 
                                    SelectNextControl(g, e.Modifiers == System.Windows.Forms.Keys.None, false, true, true);
                                    // Resetting to the first cell means the next entry into the
                                    // grid starts at the top.
                                    tabView.FocusedRowHandle = 0;
                                    tabView.FocusedColumn = tabView.VisibleColumns[0];
                                    e.Handled = true;
                                }
                            }
                }
            }
        }

        /// <summary>
        /// Lot cells get the lot lookup only for lot articles, and the other rows keep their
        /// default editor.
        /// </summary>
        private void gvPartidas_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = (sender as GridView);
            csArticulo artFoc = (csArticulo)view.GetRow(e.RowHandle);
            if (artFoc == null) return;
            switch (e.Column.FieldName)
            {
                case "Lote":
                    if (!artFoc.UsaLotes) break;
                    e.RepositoryItem = luLotes;
                    break;
                case "Pedimento":
                    // Articles with pedimentos pick from a lookup. Other articles get free text,
                    // which ValidaGrid then checks with EsPedimentoValido.
                    if (artFoc.UsaPedimentos) e.RepositoryItem = luPedimentos;
                    else e.RepositoryItem = txtPedimento;
                    break;
            }
        }
    }
}
