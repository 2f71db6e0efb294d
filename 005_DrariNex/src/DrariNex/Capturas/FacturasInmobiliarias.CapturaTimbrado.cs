/*
 * Code-behind for the real-estate invoice form: it loads and totals a single invoice line, fills
 * price and related-CFDI data, locks the capture once finished, and builds, stamps and cancels the
 * electronic invoice. The current line lives in the shared field art: CargaPartidaRemision,
 * InitArticulo and BuscaPrecio fill it, Totaliza recomputes its amounts from the editors, and
 * TimbrarCFDI33 or TimbrarCFDI40 later walk lstArticulos to build the SAT concepts. Related UUIDs
 * flow from CargaRelacionados into dtRelacionados and dtUUIDRelacionados, are checked by
 * ValidaGridRelacionados, and are read back from gvRelacionados at stamping. The cancellation
 * methods share Id, the selected client and the _motivo fields with the stamping code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

namespace DrariNex.Capturas
{
    public partial class FacturasInmobiliarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region
        /// <summary>
        /// Loads the line item of the copied document with the given id into art and the form
        /// editors. Only the first returned row is used; with no rows, art and the editors keep
        /// their previous values.
        /// </summary>
        private void CargaPartidaRemision(int idDocCopia)
        {
            try
            {
                // The list is emptied before loading, so any lines captured earlier are discarded
                // even if the query returns nothing.
                lstArticulos.Clear();
                csqlPartRemisiones reg = new csqlPartRemisiones();
                using (DataTable dt = reg.LeePartidasCopiaXId(idDocCopia))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // A new csArticulo replaces the shared art instance, so earlier references
                        // to the old object no longer reflect the form.
                        art = new csArticulo();
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartRemision"));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo"));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios"));
                        art.Codigo = xBasic.AsignaCampo(row, "Codigo");
                        art.Descripcion = xBasic.AsignaCampo(row, "Descripcion");
                        art.UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida");
                        art.CodigoSAT = xBasic.AsignaCampo(row, "CodigoSAT");
                        art.UnidadSAT = xBasic.AsignaCampo(row, "UnidadMedidaSAT");
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad"));
                        // The loaded quantity is kept twice, so CantidadOriginal preserves the
                        // copied amount even after Cantidad is edited.
                        art.CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad"));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda"));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda"));
                        art.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda"));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda"));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA"));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda"));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion"));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR"));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda"));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA"));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda"));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda"));
                        art.IdPredio = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPredio"));
                        art.Predial = xBasic.AsignaCampo(row, "Predial");
                        art.DescripcionPredio = xBasic.AsignaCampo(row, "DescripcionPredio");
                        art.ObjetoImp = xBasic.AsignaCampo(row, "ObjetoImp");

                        // The editors are filled from art so that Totaliza, which reads price and
                        // discounts from the editors, works from the copied values.
                        luArticulos.EditValue = art.IdArticulo;
                        txtDescripcion.EditValue = art.Descripcion;
                        luPredios.EditValue = art.IdPredio;
                        txtPredial.Text = art.Predial;
                        txtInmueble.EditValue = art.DescripcionPredio;
                        txtImporte.EditValue = art.PrecioUnitario;
                        // Totaliza recomputes Importe, Descuento, SubTotal, IVA, retentions and
                        // Total from Cantidad, txtImporte and the four discount boxes, so the
                        // copied monetary amounts are replaced by recalculated ones; if the
                        // retention box is checked, the retention rates are also reloaded from the
                        // article catalog.
                        Totaliza();
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message
                // text.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Rebinds the related-UUID grid to the current dtUUIDRelacionados table.
        /// </summary>
        private void CargaGridRelacionados()
        {
            // Clearing DataSource first makes the grid rebind even when the same table instance is
            // assigned again.
            gRelacionados.DataSource = null;
            gRelacionados.DataSource = dtUUIDRelacionados;
            // Forces the grid to build its view right away, so the rows can be read through
            // gvRelacionados before it is painted.
            gRelacionados.ForceInitialize();
        }

        /// <summary>
        /// Fills the lookup of invoices that can be related and the table of UUIDs already related,
        /// depending on whether this is a new invoice or an edit.
        /// </summary>
        private void CargaRelacionados()
        {
            // With no relation type selected there is nothing to filter by, so both tables are
            // left as they are.
            if (cmbTipoRelacion.SelectedIndex < 0)
            {
                return;
            }
            csqlFacturas reg = new csqlFacturas();
            // For a new invoice the choices depend on the selected client and on the relation
            // type.
            if (TipoMovimiento == 1) // Altas
            {
                // The relation type code is the first two characters of the combo text, so each
                // item's text is expected to start with its two-character code.
                if (cmbTipoRelacion.Text.Substring(0, 2) == "04")
                {
                    dtRelacionados = reg.LeeFacturasRelacionados04Lookup(Convert.ToInt32(luCliente.EditValue));
                }
                else
                {
                    dtRelacionados = reg.LeeFacturasRelacionados07Lookup(Convert.ToInt32(luCliente.EditValue));
                }
                // A new invoice starts with an empty related-UUID table that the user fills from
                // the lookup.
                dtUUIDRelacionados = reg.LeeFacturasRelacionadasVacio();
            }
            else // Cambios
            {
                // When editing, the lookup and the grid are both filled by the same query for this
                // invoice, through two separate calls so each gets its own table.
                dtRelacionados = reg.LeeFacturasRelacionadasXIdFactura(Id);
                dtUUIDRelacionados = reg.LeeFacturasRelacionadasXIdFactura(Id);
            }
            // The lookup both stores and shows the UUID column, so the selected value is the UUID
            // text itself.
            luCFDIRelacionado.DataSource = dtRelacionados;
            luCFDIRelacionado.ValueMember = "UUID";
            luCFDIRelacionado.DisplayMember = "UUID";
            CargaGridRelacionados();
        }

        /// <summary>
        /// Sets up the exchange-rate box from the selected currency key.
        /// </summary>
        private void ConfiguraMoneda()
        {
            // When the currency key is 1 the rate is fixed at 1 and the box is skipped by Tab and
            // can't be edited.
            if (Convert.ToInt32(luMoneda.EditValue) == 1)
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                // For any other currency the box is cleared, so the user must type a rate before
                // it can be converted to a decimal.
                txtTipoCambio.EditValue = "";
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
            }
        }

        /// <summary>
        /// Recomputes every amount of the current line from its quantity, the price in txtImporte
        /// and the four discount percentages, then shows the results. Example: quantity 2, price
        /// 100, discounts 10 and 5, IVA 16, ISR retention 10 and IVA retention 10.6667 give Importe
        /// 200, Descuento 29.00, SubTotal 171.00, IVA 27.36, RetISR 17.10, RetIVA 18.24 and Total
        /// 163.02.
        /// </summary>
        private void Totaliza()
        {
            // No article selected yet, so there is nothing to total and the displayed amounts stay
            // as they are.
            if (art.IdArticulo == 0)
            {
                return;
            }
            decimal descuentos = 0;
            // The price is always taken from the editor, so a price set in art alone is
            // overwritten here.
            art.PrecioUnitario = Convert.ToDecimal(txtImporte.EditValue);
            art.Importe = art.Cantidad * art.PrecioUnitario;
            // The four discounts are applied in sequence, not added: 10 and 5 percent leave 0.90 ×
            // 0.95 = 0.855 of the amount, an effective 14.5 percent. Each box must hold a numeric
            // value, or the conversion throws.
            descuentos = ((100 - Convert.ToDecimal(txtDescuento1.EditValue)) / 100)
                       * ((100 - Convert.ToDecimal(txtDescuento2.EditValue)) / 100)
                       * ((100 - Convert.ToDecimal(txtDescuento3.EditValue)) / 100)
                       * ((100 - Convert.ToDecimal(txtDescuento4.EditValue)) / 100);
            // Turns the remaining fraction into the discounted fraction, e.g. 1 − 0.855 = 0.145,
            // which multiplied by Importe gives the discount amount.
            descuentos = 1 - descuentos;
            art.Descuento = Math.Round(art.Importe * descuentos, 2);
            art.SubTotal = Math.Round(art.Importe - art.Descuento, 2);
            // TasaIVA is a percentage, so 16 becomes 0.16 before being applied to the discounted
            // subtotal.
            art.IVA = Math.Round(art.SubTotal * Convert.ToDecimal(art.TasaIVA / 100), 2);
            // With the retention box checked, the rates are reloaded from the article catalog
            // instead of trusting the values already in art; unchecked, retention is switched off
            // for the line.
            if (chkUsaRetencion.Checked)
            {
                csqlArticulos reg = new csqlArticulos();
                // The article must exist in the catalog, since the first row is read without
                // checking the row count.
                using (DataTable dt = reg.LeeArticulosxID(art.IdArticulo))
                {
                    DataRow row = dt.Rows[0];
                    art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion"));
                    if (Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion")))
                    {
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetencionISR"));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetencionIVA"));
                    }
                    else
                    {
                        art.TasaRetISR = 0;
                        art.TasaRetIVA = 0;
                    }
                }
            }
            else
            {
                art.UsaRetencion = false;
                art.TasaRetISR = 0;
                art.TasaRetIVA = 0;
            }
            // Retention amounts use the same discounted subtotal as IVA and are rounded separately
            // to two decimals.
            if (art.UsaRetencion)
            {
                art.RetISR = Math.Round(art.SubTotal * Convert.ToDecimal(art.TasaRetISR / 100), 2);
                art.RetIVA = Math.Round(art.SubTotal * Convert.ToDecimal(art.TasaRetIVA / 100), 2);
            }
            else
            {
                art.RetISR = 0;
                art.RetIVA = 0;
            }
            // Total adds IVA and subtracts both retentions; each part is already rounded, so the
            // total matches the sum of the displayed amounts.
            art.Total = Math.Round(art.SubTotal + art.IVA - art.RetISR - art.RetIVA, 2);

            // The computed amounts go only to the display editors; txtImporte and the discount
            // boxes are inputs and are not rewritten.
            txtDescuento.EditValue = art.Descuento;
            txtSubTotal.EditValue = art.SubTotal;
            txtIVA.EditValue = art.IVA;
            txtRetISR.EditValue = art.RetISR;
            txtRetIVA.EditValue = art.RetIVA;
            txtTotal.EditValue = art.Total;
        }

        /// <summary>
        /// Copies the catalog data of the article chosen in luArticulos into art, with quantity set
        /// to 1; price and amounts are left untouched for BuscaPrecio and Totaliza.
        /// </summary>
        private void InitArticulo()
        {
            // Reads the lookup's own data row for the current key, so an article must be selected
            // or row is null and the next line throws.
            DataRowView row = luArticulos.Properties.GetRowByKeyValue(luArticulos.EditValue) as DataRowView;
            art.IdArticulo = Convert.ToInt32(row["IdArticulo"]);
            art.Codigo = row["Codigo"].ToString();
            art.Descripcion = row["Descripcion"].ToString();
            art.UnidadMedida = row["UnidadMedida"].ToString();
            art.Cantidad = 1;
            art.AfectaInventarios = Convert.ToBoolean(row["AfectaInventarios"]);
            art.CodigoSAT = row["CodigoSat"].ToString();
            art.UnidadSAT = row["UnidadMedidaSat"].ToString();
            art.ObjetoImp = row["ObjetoImp"].ToString();
            art.TasaIVA = Convert.ToDecimal(row["TasaIVA"]);
            art.UsaRetencion = Convert.ToBoolean(row["UsaRetencion"]);
            art.TasaRetISR = Convert.ToDecimal(row["RetencionISR"]);
            art.TasaRetIVA = Convert.ToDecimal(row["RetencionIVA"]);
        }

        /// <summary>
        /// Puts the article's price into txtImporte according to the global price-list mode, or
        /// just re-totals when a price is already known.
        /// </summary>
        private void BuscaPrecio()
        {
            // Runs a lookup only when an article is selected and no price is set; if a price
            // already exists, the line is only re-totaled.
            if (art.IdArticulo <= 0 || art.PrecioUnitario > 0)
            {
                if (art.IdArticulo > 0)
                {
                    Totaliza();
                }
                return;
            }
            // The price is written only to txtImporte; Totaliza copies it into art.PrecioUnitario
            // when it next runs, and a mode other than 0, 1 or 2 leaves the box unchanged.
            switch (csGlobal.tipoListaPrecios)
            {
                // Base price comes from the article catalog row, which must exist, since the first
                // row is read without a count check.
                case 0: //===> Precio Base
                    csqlArticulos armod = new csqlArticulos();
                    using (DataTable dtk = armod.LeeArticulosxID(art.IdArticulo))
                    {
                        System.Data.DataRow row = dtk.Rows[0];
                        txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioBase"));
                    }
                    break;
                // Reads the volume price list of the article with the argument 1 and takes the
                // first row; with no rows the box is left unchanged.
                case 1: //===> Por Volumenes
                    csqlListasPrecios prv = new csqlListasPrecios();
                    using (DataTable dtp = prv.LeeListaPreciosXIdArticuloVolumen(art.IdArticulo, 1))
                    {
                        if (dtp.Rows.Count > 0)
                        {
                            System.Data.DataRow row = dtp.Rows[0];
                            txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Precio"));
                        }
                    }
                    break;
                case 2: //===> Por Cliente
                    csqlListasPrecios prc = new csqlListasPrecios();
                    // The client price list is queried by client, and its row for the article
                    // supplies the price. If there is no row, the price box is left as it was.
                    using (DataTable dtp = prc.LeeListaPreciosXIdCliente(Convert.ToInt32(luCliente.EditValue)))
                    {
                        // Filters the client's price rows with a DataTable expression on the
                        // numeric article id and takes the first match.
                        System.Data.DataRow[] rPreciosCliente = dtp.Select("IdArticulo = " + art.IdArticulo.ToString());
                        if (rPreciosCliente.Length > 0)
                        {
                            System.Data.DataRow row = rPreciosCliente[0];
                            txtImporte.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Precio"));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Locks every header, discount and line editor so a finished invoice can't be changed;
        /// group boxes are disabled as a whole and text boxes are set read-only.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCotizacion.Enabled = false;
            chkUsaRetencion.Enabled = false;
            chkContado.Enabled = false;
            luCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            cmbMetodoPago.Enabled = false;
            txtCondicionPago.ReadOnly = true;
            txtObservaciones.ReadOnly = true;
            luFormaPago.ReadOnly = true;
            luUsoCFDI.ReadOnly = true;
            dtVencimento.Enabled = false;
            txtDiasCredito.ReadOnly = true;
            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;
            gbConcepto.Enabled = false;
            gbInmueble.Enabled = false;
            gbImportes.Enabled = false;
            chkRelacionado.Enabled = false;
        }
        /// <summary>
        /// Builds a version 3.3 invoice from the saved record, the form header, the client data and
        /// every line in lstArticulos, then creates the CFDI and stores the resulting PDF name in
        /// _nombrePDF.
        /// </summary>
        private void TimbrarCFDI33()
        {
            // The exchange rate is converted before the try, so an empty rate box fails here,
            // outside the rethrow below.
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            try
            {
                prFacV33 pr = new prFacV33();
                pr.TipoMovimiento = TipoMovimiento;
                pr.TipoDocumento = "FACTURA";
                pr.IdFactura = Id;
                csqlFacturas reg = new csqlFacturas();
                // Folio and serie come from the stored invoice with this Id, so the invoice must
                // already be saved.
                using (DataTable dtf = reg.LeeFacturaxID(Id))
                {
                    DataRow row = dtf.Rows[0];
                    pr.Folio = xBasic.AsignaCampo(row, "Folio");
                    pr.Serie = xBasic.AsignaCampo(row, "Serie");
                }
                // The "s" format writes the date as yyyy-MM-ddTHH:mm:ss with no time zone.
                pr.Fecha = dtFecha.Value.ToString("s");
                // The payment form code is the first two characters of the lookup value, and the
                // use and method codes below are taken the same way with three characters; shorter
                // values make Substring throw.
                pr.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                pr.Descuento = Convert.ToDecimal(txtDescuento.EditValue).ToString("f2");
                // SubTotal is the amount before discounts, the discounted subtotal plus the
                // discount, while Descuento is sent separately.
                pr.SubTotal = (Convert.ToDecimal(txtSubTotal.EditValue) + Convert.ToDecimal(txtDescuento.EditValue)).ToString("f2");
                pr.Moneda = luMoneda.Text;
                // TipoCambio is sent only when the currency text isn't MXN, with four decimals.
                if (pr.Moneda != "MXN")
                {
                    pr.TipoCambio = Convert.ToDecimal(tc).ToString("f4");
                }
                pr.Total = Convert.ToDecimal(txtTotal.EditValue).ToString("f2");
                pr.TipoComprobante = "I";
                pr.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                pr.CondicionesPago = txtCondicionPago.Text;
                csqlClientes clie = new csqlClientes();
                using (DataTable dtc = clie.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow rowc = dtc.Rows[0];
                    pr.RfcReceptor = xBasic.AsignaCampo(rowc, "RFC");
                    pr.NombreReceptor = xBasic.AsignaCampo(rowc, "Nombre");
                    // Foreign clients also send their fiscal id and country of residence.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(rowc, "Extranjero")))
                    {
                        pr.IdFiscalReceptor = xBasic.AsignaCampo(rowc, "IdFiscal");
                        pr.ResidenciaFiscalReceptor = xBasic.AsignaCampo(rowc, "Pais");
                    }
                    pr.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }
                // Each line becomes one concept; the loop variable holds each list item in turn,
                // not the form's current art.
                foreach (csArticulo art in lstArticulos)
                {
                    csConceptoSAT con = new csConceptoSAT();
                    con.IdArticulo = art.IdArticulo;
                    con.Codigo = art.Codigo;
                    con.Cantidad = art.Cantidad;
                    con.CodigoSAT = art.CodigoSAT;
                    con.UnidadSAT = art.UnidadSAT;
                    con.UnidadMedida = art.UnidadMedida;
                    con.Descripcion = art.Descripcion;
                    con.Pedimento = art.Pedimento;
                    con.Predial = art.Predial;
                    con.PrecioUnitario = art.PrecioUnitario;
                    con.Importe = art.Importe;
                    con.Descuento = art.Descuento;
                    con.Subtotal = art.SubTotal;
                    con.Total = art.Total;

                    // The IEPS entry is based on Importe minus Descuento, which is the same value
                    // Totaliza stores as SubTotal.
                    if (art.UsaIEPS)
                    {
                        csImpuestosConceptoSAT ieps = new csImpuestosConceptoSAT();
                        ieps.Impuesto = "IEPS";
                        ieps.TipoFactor = "Tasa";
                        ieps.TasaIEPS = art.TasaIEPS;
                        ieps.IEPS = art.IEPS;
                        ieps.BaseImpuesto = art.Importe - art.Descuento;
                        con.LstImpuestos.Add(ieps);
                    }
                    csqlArticulos armod = new csqlArticulos();
                    // The IVA entry is always added; the catalog's ExentoIVA flag decides whether
                    // it is reported as exempt or as a rate, while its rate and amount still come
                    // from the line.
                    using (DataTable dtk = armod.LeeArticulosxID(art.IdArticulo))
                    {
                        System.Data.DataRow row = dtk.Rows[0];
                        string TipoFactor = string.Empty;
                        string impuesto = string.Empty;
                        if (Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA")))
                        {
                            impuesto = "EXENTO IVA";
                            TipoFactor = "Exento";
                        }
                        else
                        {
                            impuesto = "IVA";
                            TipoFactor = "Tasa";
                        }
                        csImpuestosConceptoSAT iva = new csImpuestosConceptoSAT();
                        iva.Impuesto = impuesto;
                        iva.TipoFactor = TipoFactor;
                        iva.TasaIVA = art.TasaIVA;
                        iva.IVA = art.IVA;
                        iva.BaseImpuesto = art.SubTotal;
                        con.LstImpuestos.Add(iva);
                    }
                    // Each retention entry is added only when the line uses retention and that
                    // rate is above zero, so a line can carry one, both or neither.
                    if (art.UsaRetencion)
                    {
                        if (art.TasaRetISR > 0)
                        {
                            csImpuestosConceptoSAT retISR = new csImpuestosConceptoSAT();
                            retISR.Impuesto = "RET ISR";
                            retISR.TipoFactor = "Tasa";
                            retISR.TasaRetISR = art.TasaRetISR;
                            retISR.RetISR = art.RetISR;
                            retISR.BaseImpuesto = art.SubTotal;
                            con.LstImpuestos.Add(retISR);
                        }
                        if (art.TasaRetIVA > 0)
                        {
                            csImpuestosConceptoSAT retIVA = new csImpuestosConceptoSAT();
                            retIVA.Impuesto = "RET IVA";
                            retIVA.TipoFactor = "Tasa";
                            retIVA.TasaRetIVA = art.TasaRetIVA;
                            retIVA.RetIVA = art.RetIVA;
                            retIVA.BaseImpuesto = art.SubTotal;
                            con.LstImpuestos.Add(retIVA);
                        }
                    }
                    pr.LstConceptos.Add(con);
                }
                // Related UUIDs are read from the grid view in its current row order, and the
                // relation type is again the first two characters of the combo text.
                if (chkRelacionado.Checked)
                {
                    pr.CFDIsRelacionados.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                    for (int i = 0; i < gvRelacionados.DataRowCount; i++)
                    {
                        pr.CFDIsRelacionados.UUIDRelacionados.Add(gvRelacionados.GetRowCellValue(i, "UUID").ToString());
                    }
                }
                // CreaCFDI must run before NombreXML is read, since the PDF name is derived from
                // it.
                pr.CreaCFDI();
                _nombrePDF = pr.NombreXML + ".pdf";
            }
            catch (Exception err)
            {
                // Errors are rethrown with only the original message text.
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Builds a version 4.0 invoice in the same way as TimbrarCFDI33, adding the client's
        /// fiscal name, postal code and tax regime and gating each concept's taxes on its ObjetoImp
        /// code.
        /// </summary>
        private void TimbrarCFDI40()
        {
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            try
            {
                prFacV40 pr = new prFacV40();
                pr.TipoMovimiento = TipoMovimiento;
                pr.TipoDocumento = "FACTURA";
                pr.IdFactura = Id;
                csqlFacturas reg = new csqlFacturas();
                using (DataTable dtf = reg.LeeFacturaxID(Id))
                {
                    DataRow row = dtf.Rows[0];
                    pr.Folio = xBasic.AsignaCampo(row, "Folio");
                    pr.Serie = xBasic.AsignaCampo(row, "Serie");
                }
                pr.Fecha = dtFecha.Value.ToString("s");
                pr.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                pr.Descuento = Convert.ToDecimal(txtDescuento.EditValue).ToString("f2");
                // Sends the pre-discount subtotal: a SubTotal of 171.00 with a Descuento of 29.00
                // is sent as 200.00.
                pr.SubTotal = (Convert.ToDecimal(txtSubTotal.EditValue) + Convert.ToDecimal(txtDescuento.EditValue)).ToString("f2");
                pr.Moneda = luMoneda.Text;
                if (pr.Moneda != "MXN")
                {
                    pr.TipoCambio = Convert.ToDecimal(tc).ToString("f4");
                }
                pr.Total = Convert.ToDecimal(txtTotal.EditValue).ToString("f2");
                pr.TipoComprobante = "I";
                pr.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                pr.CondicionesPago = txtCondicionPago.Text;
                csqlClientes clie = new csqlClientes();
                using (DataTable dtc = clie.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow rowc = dtc.Rows[0];
                    pr.RfcReceptor = xBasic.AsignaCampo(rowc, "RFC");
                    pr.NombreReceptor = xBasic.AsignaCampo(rowc, "Nombre");
                    // These receptor fields are required by the 4.0 path and are read from the
                    // client record, so empty values there reach the CFDI as they are.
                    pr.NombreFiscalReceptor = xBasic.AsignaCampo(rowc, "NombreSAT");
                    pr.CodigoPostalReceptor = xBasic.AsignaCampo(rowc, "CodigoPostal");
                    pr.RegimenFiscalReceptor = xBasic.AsignaCampo(rowc, "RegimenFiscal");
                    if (Convert.ToBoolean(xBasic.AsignaCampo(rowc, "Extranjero")))
                    {
                        pr.IdFiscalReceptor = xBasic.AsignaCampo(rowc, "IdFiscal");
                        pr.ResidenciaFiscalReceptor = xBasic.AsignaCampo(rowc, "Pais");
                    }
                    pr.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }
                foreach (csArticulo art in lstArticulos)
                {
                    csConceptoSAT con = new csConceptoSAT();
                    con.IdArticulo = art.IdArticulo;
                    con.Codigo = art.Codigo;
                    con.Cantidad = art.Cantidad;
                    con.CodigoSAT = art.CodigoSAT;
                    con.UnidadSAT = art.UnidadSAT;
                    con.UnidadMedida = art.UnidadMedida;
                    con.Descripcion = art.Descripcion;
                    con.Pedimento = art.Pedimento;
                    con.Predial = art.Predial;
                    con.PrecioUnitario = art.PrecioUnitario;
                    con.Importe = art.Importe;
                    con.Descuento = art.Descuento;
                    con.Subtotal = art.SubTotal;
                    con.Total = art.Total;
                    con.ObjetoImp = art.ObjetoImp;
                    // Tax entries are built only when the concept's ObjetoImp is "02"; any other
                    // code yields a concept with an empty tax list, even if the line has IVA or
                    // retention amounts.
                    if (con.ObjetoImp == "02")
                    {
                        if (art.UsaIEPS)
                        {
                            csImpuestosConceptoSAT ieps = new csImpuestosConceptoSAT();
                            ieps.Impuesto = "IEPS";
                            ieps.TipoFactor = "Tasa";
                            ieps.TasaIEPS = art.TasaIEPS;
                            ieps.IEPS = art.IEPS;
                            ieps.BaseImpuesto = art.Importe - art.Descuento;
                            con.LstImpuestos.Add(ieps);
                        }
                        csqlArticulos armod = new csqlArticulos();
                        using (DataTable dtk = armod.LeeArticulosxID(art.IdArticulo))
                        {
                            System.Data.DataRow row = dtk.Rows[0];
                            string TipoFactor = string.Empty;
                            string impuesto = string.Empty;
                            if (Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA")))
                            {
                                impuesto = "EXENTO IVA";
                                TipoFactor = "Exento";
                            }
                            else
                            {
                                impuesto = "IVA";
                                TipoFactor = "Tasa";
                            }
                            csImpuestosConceptoSAT iva = new csImpuestosConceptoSAT();
                            iva.Impuesto = impuesto;
                            iva.TipoFactor = TipoFactor;
                            iva.TasaIVA = art.TasaIVA;
                            iva.IVA = art.IVA;
                            iva.BaseImpuesto = art.SubTotal;
                            con.LstImpuestos.Add(iva);
                        }
                        if (art.UsaRetencion)
                        {
                            if (art.TasaRetISR > 0)
                            {
                                csImpuestosConceptoSAT retISR = new csImpuestosConceptoSAT();
                                retISR.Impuesto = "RET ISR";
                                retISR.TipoFactor = "Tasa";
                                retISR.TasaRetISR = art.TasaRetISR;
                                retISR.RetISR = art.RetISR;
                                retISR.BaseImpuesto = art.SubTotal;
                                con.LstImpuestos.Add(retISR);
                            }
                            if (art.TasaRetIVA > 0)
                            {
                                csImpuestosConceptoSAT retIVA = new csImpuestosConceptoSAT();
                                retIVA.Impuesto = "RET IVA";
                                retIVA.TipoFactor = "Tasa";
                                retIVA.TasaRetIVA = art.TasaRetIVA;
                                retIVA.RetIVA = art.RetIVA;
                                retIVA.BaseImpuesto = art.SubTotal;
                                con.LstImpuestos.Add(retIVA);
                            }
                        }
                    }
                    pr.LstConceptos.Add(con);
                }
                if (chkRelacionado.Checked)
                {
                    pr.CFDIsRelacionados.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                    for (int i = 0; i < gvRelacionados.DataRowCount; i++)
                    {
                        pr.CFDIsRelacionados.UUIDRelacionados.Add(gvRelacionados.GetRowCellValue(i, "UUID").ToString());
                    }
                }
                pr.CreaCFDI();
                _nombrePDF = pr.NombreXML + ".pdf";
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Sends the cancellation request for this invoice using the motive, SAT motive and
        /// substitution values already stored on the form.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI p = new prCancelaCFDI();
                p.IdDocumento = Id;
                p.IdCliente = Convert.ToInt32(luCliente.EditValue);
                p.TipoDocumento = "FACTURA";
                // These fields must be set before calling, since the request takes them as they
                // are.
                p.MotivoCancelacion = _motivoCancelacion;
                p.MotivoCancelacionSAT = _motivoCancelacionSAT;
                p.Sustitucion = _sustitucion;
                p.SolicitaCancelacion();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Asks for the cancellation status of this invoice, keeps it in _estadoCancelacion and
        /// returns true only when that status is CANCELADO.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            try
            {
                prCancelaCFDI p = new prCancelaCFDI();
                p.IdDocumento = Id;
                p.IdCliente = Convert.ToInt32(luCliente.EditValue);
                p.TipoDocumento = "FACTURA";
                p.MotivoCancelacion = _motivoCancelacion;
                // The status is stored before the comparison, so callers can show it even when the
                // method returns false.
                _estadoCancelacion = p.SolicitaEstado();
                // ToUpper makes the comparison case-insensitive; a null status throws here and is
                // rethrown with its message.
                if (_estadoCancelacion.ToUpper() != "CANCELADO")
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            return true;
        }

        /// <summary>
        /// Checks the focused row of the related-UUID grid: every column must have a value, and the
        /// UUID in row indice must not appear in any other row. On failure it returns false with
        /// the offending column and a message; on success col is an empty new column and error is
        /// empty.
        /// </summary>
        private bool ValidaGridRelacionados(GridView grid, int indice, out GridColumn col, out string error)
        {
            string envio = string.Empty;
            // The out values are set before the loop so they are defined on every return path.
            col = new GridColumn();
            error = string.Empty;
            foreach (GridColumn c in grid.Columns)
            {
                // The first column whose value is null or an empty string stops the check with a
                // required-value error.
                if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() == string.Empty)
                {
                    col = c;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }
                envio = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
                // Only the UUID column is checked for duplicates, by comparing the text of row
                // indice with the text of every other data row.
                if (c.FieldName == "UUID")
                {
                    for (int i = 0; i < grid.DataRowCount; i++)
                    {
                        if (i != indice)
                        {
                            object objuuid = grid.GetRowCellValue(indice, c);
                            object objtmp = grid.GetRowCellValue(i, c);
                            // Example: rows holding A, B and A with indice 2 match row 0 and
                            // return the repeated-UUID error, while A, B, C return true.
                            if (objuuid.ToString() == objtmp.ToString())
                            {
                                col = c;
                                error = "El UUID relacionado no se puede repetir, favor de verificar";
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        #endregion
    }
}
