/*
 * Holds the private routines of the return-note capture form: line-item arithmetic, locking the
 * form, building and stamping the CFDI in its 3.3 and 4.0 variants, requesting and confirming
 * cancellation, and validation before saving. CargaFactura loads the source invoice by folio and
 * fills the client, currency, discount, retention and relation fields. Totaliza then uses those
 * header values to compute each csArticulo's amounts. Revalida and ValidaGrid check quantities
 * against each item's original quantity and the invoice balance. The TimbrarCFDI methods combine
 * the stored record's folio and series, the grid summaries and the per-item amounts into one
 * document. Form fields such as _idFacCxC, _tipoRelacion, _UUIDRelacionado, the addenda objects
 * and _nombrePDF carry state between these steps, so the invoice must be loaded before validating
 * or stamping.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using JALRATO;
using QuasaRo;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
//ESPECIFICOS
using DrariNex;
using DevExpress.XtraBars.Ribbon;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Funciones y Procedimientos Privados

        /// <summary>
        /// Recomputes every derived amount of one line item in place, in a fixed chain where each
        /// step feeds the next: Importe, Descuento, IEPS, SubTotal, IVA, retentions, Total. Each
        /// step rounds to two decimals with Math.Round, which for decimal rounds midpoints to even.
        /// Worked example: 3 x 100.00 = 300.00; discounts of 10 and 5 give 43.50; IEPS at 8% on
        /// 256.50 is 20.52; SubTotal is 277.02; IVA at 16% is 44.32; Total is 321.34 with no
        /// retention.
        /// </summary>
        private void Totaliza(csArticulo art)
        {
            art.Importe = Math.Round(art.Cantidad * art.PrecioUnitario, 2);

            // The four percentages compound rather than add. Each one becomes a remaining fraction
            // and the fractions are multiplied. With 10, 5, 0 and 0 the product is 0.9 x 0.95 =
            // 0.855, so after the next line the effective discount is 0.145, not 0.15.
            decimal descuentos = ((100 - Convert.ToDecimal(txtDescuento1.EditValue)) / 100) * ((100 - Convert.ToDecimal(txtDescuento2.EditValue)) / 100) * ((100 - Convert.ToDecimal(txtDescuento3.EditValue)) / 100) * ((100 - Convert.ToDecimal(txtDescuento4.EditValue)) / 100);
            descuentos = 1 - descuentos;

            art.Descuento = Math.Round(art.Importe * descuentos, 2);

            if (art.UsaIEPS)
            {
                // IEPS is charged on the discounted amount and then becomes part of SubTotal, so
                // the IVA below is also charged on the IEPS.
                art.IEPS = Math.Round((art.Importe - art.Descuento) * (art.TasaIEPS / 100), 2);
            }
            else
            {
                art.IEPS = 0;
            }
            art.SubTotal = Math.Round((art.Importe - art.Descuento) + art.IEPS, 2);

            // Exemption is taken from the item here, while the stamping methods read ExentoIVA
            // again from the article record when they label the tax entry.
            if (!art.ExentoIVA)
            {
                art.IVA = Math.Round(art.SubTotal * (art.TasaIVA / 100), 2);
            }
            else
            {
                art.IVA = 0;
            }

            // RETENCIONES

            if (chkUsaRetencion.Checked)
            {
                // Retention settings are reloaded from the article record on every call and
                // overwrite the item's own UsaRetencion and rates. Rows[0] needs the article id to
                // exist, and an empty result throws.
                csqlArticulos qryArticulos = new csqlArticulos();
                using (DataTable daArticulos = qryArticulos.LeeArticulosxID(art.IdArticulo))
                {
                    DataRow rowArticulos = daArticulos.Rows[0];
                    art.UsaRetencion = Convert.ToBoolean(rowArticulos.AsignaCampo("UsaRetencion"));
                    if (art.UsaRetencion)
                    {
                        art.TasaRetISR = Convert.ToDecimal(rowArticulos.AsignaCampo("RetencionISR"));
                        art.TasaRetIVA = Convert.ToDecimal(rowArticulos.AsignaCampo("RetencionIVA"));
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
                // With the header checkbox off, every item is forced to no retention, whatever its
                // article record says.
                art.UsaRetencion = false;
                art.TasaRetISR = 0;
                art.TasaRetIVA = 0;
            }

            // RetISR and RetIVA are computed inside this block. When retention is off, both are
            // set to zero.
            if (art.UsaRetencion)
            {
                art.RetISR = Math.Round(art.SubTotal * (art.TasaRetISR / 100), 2);
                art.RetIVA = Math.Round(art.SubTotal * (art.TasaRetIVA / 100), 2);
            }
            else
            {
                art.RetISR = 0;
                art.RetIVA = 0;
            }

            // Retentions use SubTotal as their base, the same base as IVA. TotalCosto ignores
            // discounts and taxes; it is only unit cost times quantity.
            art.Total = Math.Round(art.SubTotal + art.IVA - art.RetISR - art.RetIVA, 2);
            art.TotalCosto = Math.Round(art.CostoUnitario * art.Cantidad, 2);
        }

        /// <summary>
        /// Puts the form into view-only mode once the document is saved or stamped, so amounts can
        /// no longer drift away from what was issued. The Dallavo page is always locked, and the
        /// Amazon page only when that addenda is active.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            rgTipoDoc.ReadOnly = true;
            txtFolioDoc.ReadOnly = true;
            luCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtObservaciones.ReadOnly = true;
            luFormaPago.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;
            // Besides making the grid read-only, this hides the navigator's Remove button so rows
            // are not offered for removal.
            nvPartidas.Buttons.Remove.Visible = false;
            gvPartidas.OptionsBehavior.ReadOnly = true;
            luAlmacenes.ReadOnly = true;
            // The addenda page is disabled only when an addenda is active and its code matches
            // that page; other addenda codes leave their pages unchanged here.
            if (_usaAddenda)
            {
                if (_codigoAddenda == "AMAZON")
                {
                    foreach (Control ctrl in navPageAmazon.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                }
            }
            // Each child control is disabled one by one; the page container itself stays enabled.
            foreach (Control ctrl in this.navPageDallavo.Controls)
            {
                ctrl.Enabled = false;
            }
        }
        /// <summary>
        /// Builds and stamps a CFDI 3.3 document of type "E" for the saved return note. Header
        /// totals come from the grid's column summaries, and concept data and taxes come from
        /// lstArticulos. Folio and series come from the stored record and the receiver from the
        /// client table. _nombrePDF is derived from the XML name only after CreaCFDI returns, so a
        /// failed stamp leaves it unchanged.
        /// </summary>
        private void TimbrarCFDI33()
        {
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            decimal importe = 0;
            decimal descuento = 0;
            decimal subtotal = 0;
            decimal total = 0;

            // TryParse leaves the value at 0 when a summary's text is not numeric, so such a
            // summary is sent as zero instead of stopping the stamp.
            decimal.TryParse(gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out importe);
            decimal.TryParse(gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out descuento);
            decimal.TryParse(gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out subtotal);
            decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out total);

            try
            {
                prFacV33 fac = new prFacV33();

                fac.TipoMovimiento = TipoMovimiento;

                fac.TipoDocumento = "NOTA DEVOLUCION";
                fac.IdNotaDevolucion = Id;

                csqlNotasDevolucion ndQry = new csqlNotasDevolucion();
                // Folio and series are read from the database, so the note must already be saved
                // under Id. A missing row makes Rows[0] throw, and the catch below turns that into
                // a plain Exception.
                using (DataTable dtND = ndQry.LeeDevolucionxID(Id))
                {
                    DataRow rowND = dtND.Rows[0];
                    fac.Folio = rowND.AsignaCampo("Folio");
                    fac.Serie = rowND.AsignaCampo("Serie");
                }

                fac.Fecha = dtFecha.Value.ToString("s");
                // Only the first two characters of the payment-form value are sent, so the value
                // must be at least two characters long or Substring throws.
                fac.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                fac.Descuento = descuento.ToString("f2");
                // SubTotal receives the summed Importe, the amount before discounts, and Descuento
                // is sent as its own field. Both are formatted with two decimals.
                fac.SubTotal = importe.ToString("f2");
                fac.Moneda = luMoneda.Text;
                // The exchange rate is set only when the currency lookup's displayed text is not
                // MXN, and it is formatted with four decimals.
                if (fac.Moneda != "MXN")
                {
                    fac.TipoCambio = Convert.ToDecimal(tc).ToString("f4");
                }
                fac.Total = total.ToString("f2");
                fac.TipoComprobante = "E";
                fac.MetodoPago = "PUE";

                csqlClientes qryClientes = new csqlClientes();
                using (DataTable dtClientes = qryClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow rowClientes = dtClientes.Rows[0];
                    fac.RfcReceptor = rowClientes.AsignaCampo("RFC");
                    fac.NombreReceptor = rowClientes.AsignaCampo("Nombre");
                    // Foreign tax id and residence are filled only for clients flagged Extranjero.
                    if (Convert.ToBoolean(rowClientes.AsignaCampo("Extranjero")))
                    {
                        fac.IdFiscalReceptor = rowClientes.AsignaCampo("IdFiscal");
                        fac.ResidenciaFiscalReceptor = rowClientes.AsignaCampo("Pais");
                    }
                    fac.UsoCFDI = "G03";
                }
                csRelacionados cfdisRelacionados = new csRelacionados();

                // _tipoRelacion and _UUIDRelacionado are set by CargaFactura, so the source
                // invoice must be loaded first. Exactly one related UUID is added.
                cfdisRelacionados.TipoRelacion = _tipoRelacion;
                cfdisRelacionados.UUIDRelacionados.Add(_UUIDRelacionado);
                fac.CFDIsRelacionados = cfdisRelacionados;

                foreach (csArticulo art in lstArticulos)
                {
                    csConceptoSAT conceptoSAT = new csConceptoSAT();
                    conceptoSAT.IdArticulo = art.IdArticulo;
                    conceptoSAT.CodigoSAT = art.CodigoSAT;
                    conceptoSAT.Codigo = art.Codigo;
                    conceptoSAT.Cantidad = art.Cantidad;
                    conceptoSAT.UnidadSAT = art.UnidadSAT;
                    conceptoSAT.UnidadMedida = art.UnidadMedida;
                    conceptoSAT.Descripcion = art.Descripcion;
                    conceptoSAT.Pedimento = art.Pedimento;
                    conceptoSAT.PrecioUnitario = art.PrecioUnitario;
                    conceptoSAT.Importe = art.Importe;
                    conceptoSAT.Descuento = art.Descuento;
                    conceptoSAT.Subtotal = art.SubTotal;
                    conceptoSAT.Total = art.Total;
                    //impuestos
                    if (art.UsaIEPS)
                    {
                        // The IEPS entry's base is the discounted amount, the same base Totaliza
                        // used.
                        csImpuestosConceptoSAT impConceptoSATIEPS = new csImpuestosConceptoSAT();
                        impConceptoSATIEPS.Impuesto = "IEPS";
                        impConceptoSATIEPS.TipoFactor = "Tasa";
                        impConceptoSATIEPS.TasaIEPS = art.TasaIEPS;
                        impConceptoSATIEPS.IEPS = art.IEPS;
                        impConceptoSATIEPS.BaseImpuesto = (art.Importe - art.Descuento);
                        conceptoSAT.LstImpuestos.Add(impConceptoSATIEPS);
                    }
                    csqlArticulos qryArt = new csqlArticulos();
                    using (DataTable dtArt = qryArt.LeeArticulosxID(art.IdArticulo))
                    {
                        DataRow rowArt = dtArt.Rows[0];

                        string factor = string.Empty;
                        string imp = string.Empty;

                        // Exemption is read from the article record, not from the item. An IVA
                        // entry is added for every concept either way, and exempt ones get factor
                        // Exento.
                        if (Convert.ToBoolean(rowArt.AsignaCampo("ExentoIVA")))
                        {
                            imp = "EXENTO IVA";
                            factor = "Exento";
                        }
                        else
                        {
                            imp = "IVA";
                            factor = "Tasa";
                        }

                        csImpuestosConceptoSAT impConceptoSAT = new csImpuestosConceptoSAT();
                        impConceptoSAT.Impuesto = imp;
                        impConceptoSAT.TipoFactor = factor;
                        impConceptoSAT.TasaIVA = art.TasaIVA;
                        impConceptoSAT.IVA = art.IVA;
                        impConceptoSAT.BaseImpuesto = art.SubTotal;
                        conceptoSAT.LstImpuestos.Add(impConceptoSAT);
                    }
                    if (art.UsaRetencion)
                    {
                        // Each retention entry is added only when its rate is above zero, so an
                        // item flagged for retention with both rates at 0 gets no retention
                        // entries.
                        if (art.TasaRetISR > 0)
                        {
                            csImpuestosConceptoSAT impConceptoSATRetISR = new csImpuestosConceptoSAT();
                            impConceptoSATRetISR.Impuesto = "RET ISR";
                            impConceptoSATRetISR.TipoFactor = "Tasa";
                            impConceptoSATRetISR.TasaRetISR = art.TasaRetISR;
                            impConceptoSATRetISR.RetISR = art.RetISR;
                            impConceptoSATRetISR.BaseImpuesto = art.SubTotal;
                            conceptoSAT.LstImpuestos.Add(impConceptoSATRetISR);
                        }
                        if (art.TasaRetIVA > 0)
                        {
                            csImpuestosConceptoSAT impConceptoSATRetIVA = new csImpuestosConceptoSAT();
                            impConceptoSATRetIVA.Impuesto = "RET IVA";
                            impConceptoSATRetIVA.TipoFactor = "Tasa";
                            impConceptoSATRetIVA.TasaRetIVA = art.TasaRetIVA;
                            impConceptoSATRetIVA.RetIVA = art.RetIVA;
                            impConceptoSATRetIVA.BaseImpuesto = art.SubTotal;
                            conceptoSAT.LstImpuestos.Add(impConceptoSATRetIVA);
                        }
                    }
                    fac.LstConceptos.Add(conceptoSAT);
                }
                // UsaAddenda and the code are copied whenever an addenda is active. A code that
                // matches none of the four cases sets no addenda object.
                if (_usaAddenda)
                {
                    fac.UsaAddenda = _usaAddenda;
                    fac.CodigoAddenda = _codigoAddenda;
                    switch (_codigoAddenda)
                    {
                        case "AMAZON":
                            fac.AddendaAmazon = _addendaAmazon;
                            break;
                        case "PROCTER & GAMBLE":
                            fac.AddendaProcter = _addendaProcter;
                            break;
                        case "PEPSICO":
                            fac.AddendaPepsico = _addendaPepsico;
                            break;
                        case "MITAVIO":
                            fac.AddendaModelo = _addendaModelo;
                            break;
                    }
                }
                fac.CreaCFDI();

                _nombrePDF = fac.NombreXML + ".pdf";
            }
            catch (Exception exc)
            {
                // Rethrowing as a new Exception keeps only the message; the original type, inner
                // exception and stack trace are not passed on to the caller.
                throw new Exception(exc.Message);
            }

        }

        /// <summary>
        /// Follows the same flow as TimbrarCFDI33, for CFDI 4.0, with three additions. The
        /// receiver's fiscal name and postal code are sent. The receiver's regime chooses UsoCFDI.
        /// Each concept carries ObjetoImp, which decides whether any tax entries are attached.
        /// </summary>
        private void TimbrarCFDI40()
        {
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            decimal importe = 0;
            decimal descuento = 0;
            decimal subtotal = 0;
            decimal total = 0;

            decimal.TryParse(gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out importe);
            decimal.TryParse(gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out descuento);
            decimal.TryParse(gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out subtotal);
            decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out total);

            try
            {
                prFacV40 fac = new prFacV40();


                fac.TipoMovimiento = TipoMovimiento;

                fac.TipoDocumento = "NOTA DEVOLUCION";
                fac.IdNotaDevolucion = Id;

                csqlNotasDevolucion ndQry = new csqlNotasDevolucion();
                using (DataTable dtND = ndQry.LeeDevolucionxID(Id))
                {
                    DataRow rowND = dtND.Rows[0];
                    fac.Folio = rowND.AsignaCampo("Folio");
                    fac.Serie = rowND.AsignaCampo("Serie");
                }

                fac.Fecha = dtFecha.Value.ToString("s");
                fac.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                fac.Descuento = descuento.ToString("f2");
                fac.SubTotal = importe.ToString("f2");
                fac.Moneda = luMoneda.Text;
                if (fac.Moneda != "MXN")
                {
                    fac.TipoCambio = Convert.ToDecimal(tc).ToString("f4");
                }
                fac.Total = total.ToString("f2");
                fac.TipoComprobante = "E";
                fac.MetodoPago = "PUE";

                csqlClientes qryClientes = new csqlClientes();
                using (DataTable dtClientes = qryClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow rowClientes = dtClientes.Rows[0];
                    fac.RfcReceptor = rowClientes.AsignaCampo("RFC");
                    fac.NombreReceptor = rowClientes.AsignaCampo("Nombre");
                    // These are the client fields Revalida requires to be non-empty when the
                    // configured version is 4.0.
                    fac.NombreFiscalReceptor = rowClientes.AsignaCampo("NombreSAT");
                    fac.CodigoPostalReceptor = rowClientes.AsignaCampo("CodigoPostal");
                    if (Convert.ToBoolean(rowClientes.AsignaCampo("Extranjero")))
                    {
                        fac.IdFiscalReceptor = rowClientes.AsignaCampo("IdFiscal");
                        fac.ResidenciaFiscalReceptor = rowClientes.AsignaCampo("Pais");
                    }
                    // For the two RFC values listed, the stored regime is ignored and 616 with S01
                    // is sent. Any other RFC uses the client's stored regime: 605 and 611 map to
                    // S01, and every other value maps to G02.
                    if ((fac.RfcReceptor != "XAXX010101000") && (fac.RfcReceptor != "XEXX010101000"))
                    {
                        fac.RegimenFiscalReceptor = rowClientes.AsignaCampo("RegimenFiscal");
                        
                        switch (fac.RegimenFiscalReceptor)
                        {
                            case "605":
                            case "611":
                                fac.UsoCFDI = "S01";
                                break;
                            default:
                                fac.UsoCFDI = "G02";
                                break;
                        }
                    }
                    else
                    {
                        fac.RegimenFiscalReceptor = "616";
                        fac.UsoCFDI = "S01";
                    }
                }
                csRelacionados cfdisRelacionados = new csRelacionados();

                cfdisRelacionados.TipoRelacion = _tipoRelacion;
                cfdisRelacionados.UUIDRelacionados.Add(_UUIDRelacionado);
                fac.CFDIsRelacionados = cfdisRelacionados;

                foreach (csArticulo art in lstArticulos)
                {
                    csConceptoSAT conceptoSAT = new csConceptoSAT();
                    conceptoSAT.IdArticulo = art.IdArticulo;
                    conceptoSAT.CodigoSAT = art.CodigoSAT;
                    conceptoSAT.Codigo = art.Codigo;
                    conceptoSAT.Cantidad = art.Cantidad;
                    conceptoSAT.UnidadSAT = art.UnidadSAT;
                    conceptoSAT.UnidadMedida = art.UnidadMedida;
                    conceptoSAT.Descripcion = art.Descripcion;
                    conceptoSAT.Pedimento = art.Pedimento;
                    conceptoSAT.ObjetoImp = art.ObjetoImp;
                    conceptoSAT.PrecioUnitario = art.PrecioUnitario;
                    conceptoSAT.Importe = art.Importe;
                    conceptoSAT.Descuento = art.Descuento;
                    conceptoSAT.Subtotal = art.SubTotal;
                    conceptoSAT.Total = art.Total;
                    //impuestos
                    if (conceptoSAT.ObjetoImp == "02")
                    {
                        if (art.UsaIEPS)
                        {
                            csImpuestosConceptoSAT impConceptoSATIEPS = new csImpuestosConceptoSAT();
                            impConceptoSATIEPS.Impuesto = "IEPS";
                            impConceptoSATIEPS.TipoFactor = "Tasa";
                            impConceptoSATIEPS.TasaIEPS = art.TasaIEPS;
                            impConceptoSATIEPS.IEPS = art.IEPS;
                            impConceptoSATIEPS.BaseImpuesto = (art.Importe - art.Descuento);
                            conceptoSAT.LstImpuestos.Add(impConceptoSATIEPS);
                        }
                        csqlArticulos qryArt = new csqlArticulos();
                        using (DataTable dtArt = qryArt.LeeArticulosxID(art.IdArticulo))
                        {
                            DataRow rowArt = dtArt.Rows[0];

                            string factor = string.Empty;
                            string imp = string.Empty;

                            if (Convert.ToBoolean(rowArt.AsignaCampo("ExentoIVA")))
                            {
                                imp = "EXENTO IVA";
                                factor = "Exento";
                            }
                            else
                            {
                                imp = "IVA";
                                factor = "Tasa";
                            }

                            csImpuestosConceptoSAT impConceptoSAT = new csImpuestosConceptoSAT();
                            impConceptoSAT.Impuesto = imp;
                            impConceptoSAT.TipoFactor = factor;
                            impConceptoSAT.TasaIVA = art.TasaIVA;
                            impConceptoSAT.IVA = art.IVA;
                            impConceptoSAT.BaseImpuesto = art.SubTotal;
                            conceptoSAT.LstImpuestos.Add(impConceptoSAT);
                        }
                        if (art.UsaRetencion)
                        {
                            if (art.TasaRetISR > 0)
                            {
                                csImpuestosConceptoSAT impConceptoSATRetISR = new csImpuestosConceptoSAT();
                                impConceptoSATRetISR.Impuesto = "RET ISR";
                                impConceptoSATRetISR.TipoFactor = "Tasa";
                                impConceptoSATRetISR.TasaRetISR = art.TasaRetISR;
                                impConceptoSATRetISR.RetISR = art.RetISR;
                                impConceptoSATRetISR.BaseImpuesto = art.SubTotal;
                                conceptoSAT.LstImpuestos.Add(impConceptoSATRetISR);
                            }
                            if (art.TasaRetIVA > 0)
                            {
                                csImpuestosConceptoSAT impConceptoSATRetIVA = new csImpuestosConceptoSAT();
                                impConceptoSATRetIVA.Impuesto = "RET IVA";
                                impConceptoSATRetIVA.TipoFactor = "Tasa";
                                impConceptoSATRetIVA.TasaRetIVA = art.TasaRetIVA;
                                impConceptoSATRetIVA.RetIVA = art.RetIVA;
                                impConceptoSATRetIVA.BaseImpuesto = art.SubTotal;
                                conceptoSAT.LstImpuestos.Add(impConceptoSATRetIVA);
                            }
                        }
                    }
                    fac.LstConceptos.Add(conceptoSAT);
                }
                if (_usaAddenda)
                {
                    fac.UsaAddenda = _usaAddenda;
                    fac.CodigoAddenda = _codigoAddenda;
                    switch (_codigoAddenda)
                    {
                        case "AMAZON":
                            fac.AddendaAmazon = _addendaAmazon;
                            break;
                        case "PROCTER & GAMBLE":
                            fac.AddendaProcter = _addendaProcter;
                            break;
                        case "PEPSICO":
                            fac.AddendaPepsico = _addendaPepsico;
                            break;
                        case "MITAVIO":
                            fac.AddendaModelo = _addendaModelo;
                            break;
                    }
                }
                fac.CreaCFDI();

                _nombrePDF = fac.NombreXML + ".pdf";
            }
            catch (Exception exc)
            {
                // As in the 3.3 variant, only the message survives this rethrow.
                throw new Exception(exc.Message);
            }

        }

        /// <summary>
        /// Sends a cancellation request for this note, using the reasons and substitution value
        /// held in form fields, so those fields must be set before the call. The outcome is not
        /// read here; ConfirmaCancelacion asks for the status afterwards.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI cancelacion = new prCancelaCFDI();
                cancelacion.IdDocumento = Id;
                cancelacion.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cancelacion.TipoDocumento = "NOTA DEVOLUCION";
                cancelacion.MotivoCancelacion = _motivoCancelacion;
                cancelacion.MotivoCancelacionSAT = _motivoCancelacionSAT;
                cancelacion.Sustitucion = _sustitucion;
                cancelacion.SolicitaCancelacion();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Registers this document's stamp UUID (_UUID) with movement type 2 through
        /// prTimbresZalneren. Unlike the other service calls in this part, it has no catch, so
        /// exceptions reach the caller with their original type.
        /// </summary>
        private void RegistraZalnerenMQ()
        {
            prTimbresZalneren timbres = new prTimbresZalneren();
            timbres.TipoMov = 2;
            timbres.UUID = _UUID;
            timbres.RegistraTimbreZalnerenMQ();
        }

        /// <summary>
        /// Asks for the current cancellation status and stores the returned text in
        /// _estadoCancelacion for the caller. It returns true only when that text, compared without
        /// regard to case, is CANCELADO; any other status returns false. Unlike
        /// SolicitaCancelacion, it does not send the SAT reason or the substitution value.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            try
            {
                prCancelaCFDI cancelacion = new prCancelaCFDI();
                cancelacion.IdDocumento = Id;
                cancelacion.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cancelacion.TipoDocumento = "NOTA DEVOLUCION";
                cancelacion.MotivoCancelacion = _motivoCancelacion;
                _estadoCancelacion = cancelacion.SolicitaEstado();
                if (_estadoCancelacion.ToUpper() != "CANCELADO")
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            return true;
        }

        /// <summary>
        /// Validates the focused grid row's quantity before an edit is accepted. col starts as a
        /// new GridColumn so the out value is never null, and error stays empty on success. The row
        /// checked is the focused one, read through GetRow and GetRowCellValue.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            string campo = string.Empty;
            csArticulo objArticulo;

            objArticulo = grid.GetRow(grid.FocusedRowHandle) as csArticulo;

            foreach (GridColumn colGrid in grid.Columns)
            {
                // Only the Cantidad column is examined; every other column is skipped.
                if (colGrid.FieldName != "Cantidad")
                {
                    continue;
                }
                if (colGrid.FieldName == "PartidaDallavo" && !csGlobal.dallavo)
                {
                    continue;
                }
                // The cell value is turned into text and then parsed, so an empty cell fails here,
                // while a cell holding 0 reaches the zero check below.
                campo = grid.GetRowCellValue(grid.FocusedRowHandle, colGrid).ToString();
                if (campo == string.Empty)
                {
                    col = colGrid;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }

                if (colGrid.FieldName == "Cantidad")
                {
                    decimal value = 0;
                    if (!decimal.TryParse(campo, out value))
                    {
                        col = colGrid;
                        error = "Favor de indicar la cantidad de artículos";
                        return false;
                    }
                    // Only zero and amounts above the original quantity are rejected here;
                    // Revalida separately requires every quantity to be above zero.
                    if (value == 0)
                    {
                        col = colGrid;
                        error = "La cantidad de artículos no puede ser cero, favor de verificar";
                        return false;
                    }
                    // CantidadOriginal is the cap. With 10.00 invoiced, any quantity up to 10.00
                    // passes, and 10.5 fails with the cap shown in n2 format.
                    if (value > objArticulo.CantidadOriginal)
                    {
                        col = colGrid;
                        error = "La cantidad de artículos no puede ser mayor a " + objArticulo.CantidadOriginal.ToString("n2") + ", favor de verificar";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the checks needed before saving or stamping, in this order: CFDI 4.0 client fields,
        /// then the items and their quantities, then the invoice balance. The first failure returns
        /// false with its message in error.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            //validaciones Versión CFDI 4.0  // Nombre //Regimen Fiscal // Codigo Postal
            if (xBasic.GetVersionCFDI() == "4.0" )
            {
                csqlClientes qryClientes = new csqlClientes();
                using (DataTable dtClientes = qryClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    if (dtClientes.Rows.Count > 0)
                    {
                        DataRow rowClientes = dtClientes.Rows[0];
                        if (rowClientes.AsignaCampo("NombreSAT") == string.Empty)
                        {
                            error = "El nombre fiscal del cliente es inválido, favor de verificar";
                            return false;
                        }
                        if (rowClientes.AsignaCampo("RegimenFiscal") == string.Empty)
                        {
                            error = "El régimen fiscal del cliente es inválido, favor de verificar";
                            return false;
                        }
                        if (rowClientes.AsignaCampo("CodigoPostal") == string.Empty)
                        {
                            error = "El código postal fiscal del cliente es inválido, favor de verificar";
                            return false;
                        }
                    }
                }
            }
            //fin validación 4.0

            if (lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una devolucion sin partidas, favor de verficar";
                return false;
            }
            // Each item must satisfy 0 < Cantidad <= CantidadOriginal, and the message names the
            // first item that breaks this by its Codigo.
            foreach (csArticulo art in lstArticulos)
            {
                if (art.Cantidad <= 0)
                {
                    error = " El artículo " + art.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }
                if (art.Cantidad > art.CantidadOriginal)
                {
                    error = " La cantidad del artículo " + art.Codigo + " no puede ser mayor a " + art.CantidadOriginal.ToString("n2") + ", favor de verificar";
                    return false;
                }
            }
            csqlFacCXC qryCXC = new csqlFacCXC();
            // The balance lookup uses _idFacCxC, which CargaFactura sets.
            using (DataTable dtCXC = qryCXC.LeeFacCxCXId(_idFacCxC))
            {
                if (dtCXC.Rows.Count > 0)
                {
                    DataRow rowCXC = dtCXC.Rows[0];
                    decimal total = 0;
                    // The sum of item Totals is compared with the invoice's SaldoMoneda. For
                    // example, items totalling 421.34 against a balance of 400.00 show the
                    // warning, yet the method still returns true and leaves the warning text in
                    // error. A caller must not treat a non-empty error as failure.
                    foreach (csArticulo art in lstArticulos)
                    {
                        total += art.Total;
                    }
                    if (total > Convert.ToDecimal(rowCXC.AsignaCampo("SaldoMoneda")))
                    {
                        error = " El saldo de la factura se va a sobregirar por la operación, recuerde realizar los ajustes correspondientes";
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Without a receivable row the note cannot proceed, unlike the over-balance
                    // case above, which is only a warning.
                    error = " No se localizó el saldo de la factura o remisión, favor de verificar";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills the header from the invoice whose folio is typed in txtFolioDoc and sets the state
        /// later steps need: _idDocumento, _idFacCxC for Revalida, and the relation type and UUID
        /// for stamping. When no invoice matches, nothing changes and no error is raised.
        /// </summary>
        private void CargaFactura()
        {
            try
            {
                csqlFacCXC qryCXC = new csqlFacCXC();
                csqlFacturas qryFact = new csqlFacturas();
                using (DataTable dtFact = qryFact.LeeFacturaXFolio(txtFolioDoc.Text))
                {
                    if (dtFact.Rows.Count > 0)
                    {
                        DataRow rowFact = dtFact.Rows[0];
                        // This checkbox drives Totaliza's retention branch, and the four discounts
                        // set below feed its discount factor.
                        chkUsaRetencion.Checked = Convert.ToBoolean(rowFact.AsignaCampo("UsaRetencion"));
                        luCliente.EditValue = rowFact.AsignaCampo("IdCliente");
                        luMoneda.EditValue = Convert.ToInt32(rowFact.AsignaCampo("IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(rowFact.AsignaCampo("TipoCambio"));
                        // luMoneda.Text reflects the value set just above. Only the MXN case
                        // changes the exchange rate's read-only state here.
                        if (luMoneda.Text == "MXN")
                        {
                            txtTipoCambio.ReadOnly = true;
                        }
                        txtDescuento1.EditValue = Convert.ToDecimal(rowFact.AsignaCampo("Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(rowFact.AsignaCampo("Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(rowFact.AsignaCampo("Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(rowFact.AsignaCampo("Descuento4"));
                        luFormaPago.EditValue = rowFact.AsignaCampo("FormaPago");
                        _idDocumento = Convert.ToInt32(rowFact.AsignaCampo("IdFactura"));
                        _idFacCxC = Convert.ToInt32(rowFact.AsignaCampo("IdFacCxC"));

                        // The fixed relation type 03 and the invoice's UUID become the single
                        // related CFDI in both stamping methods.
                        _tipoRelacion = "03";
                        _UUIDRelacionado = rowFact.AsignaCampo("UUID");
                        if (csGlobal.multiAlmacenes)
                        {
                            // The warehouse is copied only when multiple warehouses are enabled.
                            luAlmacenes.EditValue = Convert.ToInt32(rowFact.AsignaCampo("IdAlmacen"));
                        }

                        // Addenda setup runs last, after the client and the other header values
                        // have been set.
                        ConfiguraAddenda();
                    }
                }
            }
            catch (Exception exc)
            {
                // Lookup and conversion errors are rethrown carrying only their message.
                throw new Exception(exc.Message);
            }
        }

        #endregion


    }
}
