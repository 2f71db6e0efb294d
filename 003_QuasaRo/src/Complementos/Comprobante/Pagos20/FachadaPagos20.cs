/*
 * Builds a version 2.0 payments complement in memory and attaches it to a version 4.0 comprobante.
 * A caller adds payments first, keeping the key each one returns. Related documents are then added
 * under that key, and withheld and transferred taxes under the key plus a document id. Each tax
 * call also rolls the document tax into payment-level entries, converted by the document's
 * equivalence. All methods share one payment dictionary and one totals object: MontoTotalPagos
 * grows with each payment, while the tax totals are rebuilt from every payment after each tax
 * call. CerrarCfdv40 finally copies payments and totals into the Pagos object, serializes it and
 * appends it as a complement element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.Pagos20
{
    public class FachadaPagos20
    {
        /// <summary>
        /// Root object that is serialized at close; its version is fixed to 2.0 and it receives the
        /// payments and totals only when Cerrar runs.
        /// </summary>
        private readonly Pagos _pago20;
        /// <summary>
        /// Totals shared by every add method: the payment amount total only ever grows, while the
        /// tax totals are zeroed and recomputed on each tax call.
        /// </summary>
        private readonly PagosTotales _totales;
        /// <summary>
        /// Payments keyed by the generated id returned from P01AgregarPago; later calls find their
        /// payment through this key, and Cerrar emits its values.
        /// </summary>
        private readonly Dictionary<string, PagosPago> _pagos20Dictionary;

        public FachadaPagos20()
        {
            _pago20 = new Pagos() { Version = "2.0" };
            _totales = new PagosTotales();
            _pagos20Dictionary = new Dictionary<string, PagosPago>();
        }

        /// <summary>
        /// Builds one payment from typed values, stores it under a fresh key and adds its amount,
        /// in MXN, to the running payment total. String fields pass through CGlobal.GetSafeString.
        /// TipoCambioPSpecified is true only for a non-null rate, so a null rate is stored as 0
        /// with its attribute flagged as absent. The returned key is the handle P02 and P03 need.
        /// </summary>
        public string P01AgregarPago(DateTime fechaPago, string formaPagoP, string monedaP, decimal? tipoCambioP, Decimal monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, byte[] certPago, string cadPago, byte[] selloPago)
        {
            var pago = new PagosPago
            {
                FechaPago = fechaPago,
                FormaDePagoP = CGlobal.GetSafeString(formaPagoP),
                MonedaP = CGlobal.GetSafeString(monedaP),
                TipoCambioP = tipoCambioP.GetValueOrDefault(),
                TipoCambioPSpecified = tipoCambioP != null,
                Monto = monto,
                NumOperacion = CGlobal.GetSafeString(numOperacion),
                RfcEmisorCtaOrd = CGlobal.GetSafeString(rfcEmisorCtaOrd),
                NomBancoOrdExt = CGlobal.GetSafeString(nomBancoOrdExt),
                CtaOrdenante = CGlobal.GetSafeString(ctaOrdenante),
                RfcEmisorCtaBen = CGlobal.GetSafeString(rfcEmisorCtaBen),
                CtaBeneficiario = CGlobal.GetSafeString(ctaBeneficiario),
                TipoCadPago = CGlobal.GetSafeString(tipoCadPago),
                CertPago = certPago,
                CadPago = CGlobal.GetSafeString(cadPago),
                SelloPago = selloPago
            };

            // Format N gives 32 hex digits without hyphens; Dictionary.Add would throw on a
            // repeated key, which a new GUID makes practically impossible.
            var id = Guid.NewGuid().ToString("N");
            _pagos20Dictionary.Add(id, pago);

            #region Totales
            // The comparison is exact and uses the raw argument, so only the text MXN skips
            // conversion; an MXN amount is added as given, without rounding.
            if (monedaP == "MXN")
            {
                _totales.MontoTotalPagos += monto;
            }
            else
            {
                // Converts a foreign amount to MXN and rounds each payment to cents before adding
                // it, e.g. 123.45 at a rate of 17.1234 gives 2113.88373, which adds 2113.88.
                var montoTotalPagos = monto * Convert.ToDecimal(tipoCambioP);
                _totales.MontoTotalPagos += Math.Round(montoTotalPagos, 2, MidpointRounding.AwayFromZero);
            }
            #endregion

            return id;
        }

        /// <summary>
        /// Text overload that parses its inputs and forwards them to the typed P01AgregarPago,
        /// returning the same key.
        /// </summary>
        public string P01AgregarPago(string fechaPago, string formaPagoP, string monedaP, string tipoCambioP, string monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPago, string cadPago, string selloPago)
        {
            decimal? tipoCambioPdec = null;
            // The exchange rate stays null, and so is later flagged as absent, unless
            // CGlobal.ComprobarCampo accepts the text.
            if (CGlobal.ComprobarCampo(tipoCambioP))
                tipoCambioPdec = CGlobal.GetSafeDecimal(tipoCambioP);

            byte[] bCertPago = null;
            byte[] bSelloPago = null;

            // Convert.ToDateTime and Convert.ToDecimal parse with the current culture and throw
            // FormatException on malformed text; a null string gives DateTime.MinValue or 0.
            return P01AgregarPago(Convert.ToDateTime(fechaPago), formaPagoP, monedaP, tipoCambioPdec, Convert.ToDecimal(monto), numOperacion, rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, bCertPago, cadPago, bSelloPago);
        }

        /// <summary>
        /// Appends a related document to the payment identified by idPago. The call does nothing
        /// when the key is unknown. EquivalenciaDRSpecified follows whether equivalenciaDR was
        /// given, and a missing value is stored as 0. The stored IdDocumento is what P03 later uses
        /// to find this document; with duplicate ids, P03 picks the first one added.
        /// </summary>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, decimal? equivalenciaDR, string numParcialidad, Decimal impSaldoAnt, Decimal impPagado, Decimal impSaldoInsoluto, string objetoImpDR)
        {
            // For a missing key, FirstOrDefault returns a default KeyValuePair whose Value is
            // null, which the next line turns into a silent return.
            var pago = _pagos20Dictionary.FirstOrDefault(a => a.Key == idPago).Value;
            if (pago == null) return;

            var doctoRelacionadoPago = new PagosPagoDoctoRelacionado
            {
                IdDocumento = CGlobal.GetSafeString(idDocumento),
                Serie = CGlobal.GetSafeString(serie),
                Folio = CGlobal.GetSafeString(folio),
                MonedaDR = CGlobal.GetSafeString(monedaDr),
                EquivalenciaDR = equivalenciaDR.GetValueOrDefault(),
                EquivalenciaDRSpecified = equivalenciaDR != null,
                NumParcialidad = CGlobal.GetSafeString(numParcialidad),
                ImpSaldoAnt = impSaldoAnt,
                ImpPagado = impPagado,
                ImpSaldoInsoluto = impSaldoInsoluto,
                ObjetoImpDR = objetoImpDR
            };

            // The list is created on the first document, so a payment with no documents keeps a
            // null list.
            if (pago.DoctoRelacionado == null)
                pago.DoctoRelacionado = new List<PagosPagoDoctoRelacionado>();

            pago.DoctoRelacionado.Add(doctoRelacionadoPago);
        }

        /// <summary>
        /// Text overload: the equivalence becomes null unless CGlobal.ComprobarCampo accepts it,
        /// and the three amounts go through Convert.ToDecimal, which throws on malformed text.
        /// </summary>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, string equivalenciaDr, string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto, string objetoImp)
        {
            decimal? equivalencia = null;
            if (CGlobal.ComprobarCampo(equivalenciaDr))
                equivalencia = CGlobal.GetSafeDecimal(equivalenciaDr);

            P02AgregarDoctoRelacionado(idPago, idDocumento, serie, folio, monedaDr, equivalencia, numParcialidad, Convert.ToDecimal(impSaldoAnt), Convert.ToDecimal(impPagado), Convert.ToDecimal(impSaldoInsoluto), objetoImp);
        }

        /// <summary>
        /// Records a withheld tax on one related document, folds it into the payment's withheld
        /// list and rebuilds the withheld totals across all payments. The steps run in order: find
        /// the payment and document, append the document entry, convert to the payment currency,
        /// merge by tax code, and recompute the totals. An unknown payment key or document id makes
        /// the call do nothing.
        /// </summary>
        public void P03AgregarRetenciondDR(string idPago, string idDocumento, decimal baseDR, string impuestoDR, string tipoFactorDR, decimal tasaoCuotaDR, decimal importeDR)
        {
            var pago = _pagos20Dictionary.FirstOrDefault(a => a.Key == idPago).Value;
            if (pago == null) return;
            // The lookup compares the raw idDocumento with the value stored through GetSafeString.
            var doctoRelacionadoPago = pago.DoctoRelacionado.FirstOrDefault(x=> x.IdDocumento==idDocumento);
            if (doctoRelacionadoPago == null) return;

            var itemRetencionDrp = new PagosPagoDoctoRelacionadoImpuestosDRRetencionDR
            {
                ImporteDR = importeDR,
                BaseDR = baseDR,
                ImpuestoDR = CGlobal.GetSafeString(impuestoDR),
                TasaOCuotaDR = tasaoCuotaDR,
                TipoFactorDR = CGlobal.GetSafeString(tipoFactorDR)
            };

            if (doctoRelacionadoPago.ImpuestosDR == null)
                doctoRelacionadoPago.ImpuestosDR = new PagosPagoDoctoRelacionadoImpuestosDR();

            if (doctoRelacionadoPago.ImpuestosDR.RetencionesDR == null)
                doctoRelacionadoPago.ImpuestosDR.RetencionesDR = new List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR>();

            doctoRelacionadoPago.ImpuestosDR.RetencionesDR.Add(itemRetencionDrp);

            // Amounts are left as they are when the payment and document currencies match.
            // Otherwise they are divided by the document's equivalence, e.g. 160.00 with
            // EquivalenciaDR 20 becomes 8.00. Such a document needs a non-zero equivalence, or the
            // decimal division throws DivideByZeroException.
            decimal importeDrpConvert = 0;
            if (pago.MonedaP == doctoRelacionadoPago.MonedaDR)
                importeDrpConvert = importeDR;
            else
            {
                importeDrpConvert = Math.Round(importeDR / doctoRelacionadoPago.EquivalenciaDR, 2, MidpointRounding.AwayFromZero);
            }

            // The first withholding on a payment creates the list with one entry. After that,
            // entries merge by tax code, so two documents each withholding 8.00 under 001 leave
            // one entry of 16.00.
            if (pago.ImpuestosP == null || pago.ImpuestosP.RetencionesP == null)
            {
                if (pago.ImpuestosP == null)
                    pago.ImpuestosP = new PagosPagoImpuestosP();

                // The withheld list is created even when ImpuestosP already exists from an earlier
                // transfer call.
                pago.ImpuestosP.RetencionesP = new List<PagosPagoImpuestosPRetencionP>();
                var pagoRealRetenidoImpuestoP = new PagosPagoImpuestosPRetencionP
                {
                    ImporteP = importeDrpConvert, ImpuestoP = impuestoDR
                };
                pago.ImpuestosP.RetencionesP.Add(pagoRealRetenidoImpuestoP);
            }
            else
            {
                var findPagoRealRetenidoImpuestoP = pago.ImpuestosP.RetencionesP.FirstOrDefault(x => x.ImpuestoP == impuestoDR);
                if (findPagoRealRetenidoImpuestoP == null)
                {
                    findPagoRealRetenidoImpuestoP = new PagosPagoImpuestosPRetencionP
                    {
                        ImporteP = importeDrpConvert, ImpuestoP = impuestoDR
                    };
                    pago.ImpuestosP.RetencionesP.Add(findPagoRealRetenidoImpuestoP);
                }
                else findPagoRealRetenidoImpuestoP.ImporteP += importeDrpConvert;
            }


            // Every withheld total and its Specified flag are cleared before the loop rebuilds
            // them from all payments, so repeated calls never double count.
            _totales.TotalRetencionesISR = 0;
            _totales.TotalRetencionesISRSpecified = false;
            _totales.TotalRetencionesISR = 0;
            _totales.TotalRetencionesISRSpecified = false;
            _totales.TotalRetencionesIVA = 0;
            _totales.TotalRetencionesIVASpecified = false;
            _totales.TotalRetencionesIEPS = 0;
            _totales.TotalRetencionesIEPSSpecified = false;

            foreach (var itemRetencionPago in _pagos20Dictionary.Values)
            {
                if (itemRetencionPago.ImpuestosP == null || itemRetencionPago.ImpuestosP.RetencionesP == null)
                    continue;

                foreach (var itemRetencionImpuesto in itemRetencionPago.ImpuestosP.RetencionesP)
                {
                    // For MXN payments each entry is rounded to cents and added as it is.
                    // Otherwise it is first multiplied by the payment's TipoCambioP, e.g. 16.00 at
                    // 17.25 adds 276.00. Codes other than 001, 002 and 003 are left out of the
                    // totals.
                    if (itemRetencionPago.MonedaP == "MXN")
                        switch (itemRetencionImpuesto.ImpuestoP)
                        {
                            // Code 001 feeds the ISR total; setting Specified only when such an
                            // entry exists keeps untouched totals out of the serialized XML.
                            case "001":
                                _totales.TotalRetencionesISR += Math.Round(itemRetencionImpuesto.ImporteP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesISRSpecified = true;
                                break;
                            // Code 002 accumulates into the IVA withheld total.
                            case "002":
                                _totales.TotalRetencionesIVA += Math.Round(itemRetencionImpuesto.ImporteP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesIVASpecified = true;
                                break;
                            // Code 003 accumulates into the IEPS withheld total.
                            case "003":
                                _totales.TotalRetencionesIEPS += Math.Round(itemRetencionImpuesto.ImporteP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesIEPSSpecified = true;
                                break;
                        }
                    else
                        switch (itemRetencionImpuesto.ImpuestoP)
                        {
                            case "001":
                                _totales.TotalRetencionesISR += Math.Round(itemRetencionImpuesto.ImporteP * itemRetencionPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesISRSpecified = true;
                                break;
                            case "002":
                                _totales.TotalRetencionesIVA += Math.Round(itemRetencionImpuesto.ImporteP * itemRetencionPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesIVASpecified = true;
                                break;
                            case "003":
                                _totales.TotalRetencionesIEPS += Math.Round(itemRetencionImpuesto.ImporteP * itemRetencionPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                _totales.TotalRetencionesIEPSSpecified = true;
                                break;
                        }
                }
            }
        }

        /// <summary>
        /// Text overload: a base, rate or amount that CGlobal.ComprobarCampo rejects becomes 0
        /// instead of failing, and then goes to the typed method.
        /// </summary>
        public void P03AgregarRetenciondDR(string idPago, string idDocumento, string baseDR, string impuestoDR, string tipoFactorDR, string tasaoCuotaDR, string importeDR)
        {
            decimal baseD = 0;
            if (CGlobal.ComprobarCampo(baseDR))
                baseD = CGlobal.GetSafeDecimal(baseDR);

            decimal tasaoCuotaD = 0;
            if (CGlobal.ComprobarCampo(tasaoCuotaDR))
                tasaoCuotaD = CGlobal.GetSafeDecimal(tasaoCuotaDR);

            decimal importeD = 0;
            if (CGlobal.ComprobarCampo(importeDR))
                importeD = CGlobal.GetSafeDecimal(importeDR);

            P03AgregarRetenciondDR(idPago, idDocumento, baseD, impuestoDR, tipoFactorDR, tasaoCuotaD, importeD);
        }

        /// <summary>
        /// Records a transferred tax on one related document, merges it into the payment's transfer
        /// list by a grouping rule that depends on the factor, code and rate, and rebuilds the
        /// transfer totals. An unknown payment key or document id makes the call do nothing. The
        /// rate and amount are flagged as absent only when tipoFactorDR is exactly Exento.
        /// </summary>
        public void P03AgregarTrasladodDR(string idPago, string idDocumento, decimal baseDR, string impuestoDR, string tipoFactorDR, decimal tasaoCuotaDR, decimal importeDR)
        {
            var pago = _pagos20Dictionary.FirstOrDefault(a => a.Key == idPago).Value;
            if (pago == null) return;
            var doctoRelacionadoPago = pago.DoctoRelacionado.FirstOrDefault(x => x.IdDocumento == idDocumento);
            if (doctoRelacionadoPago == null) return;

            var itemTrasladodDr = new PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR
            {
                BaseDR = baseDR,
                ImpuestoDR = CGlobal.GetSafeString(impuestoDR),
                TipoFactorDR = CGlobal.GetSafeString(tipoFactorDR),
                TasaOCuotaDR = tasaoCuotaDR,
                TasaOCuotaDRSpecified = tipoFactorDR != "Exento",
                ImporteDR = importeDR,
                ImporteDRSpecified = tipoFactorDR != "Exento"
            };

            if (doctoRelacionadoPago.ImpuestosDR == null)
                doctoRelacionadoPago.ImpuestosDR = new PagosPagoDoctoRelacionadoImpuestosDR();

            if (doctoRelacionadoPago.ImpuestosDR.TrasladosDR == null)
                doctoRelacionadoPago.ImpuestosDR.TrasladosDR = new List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR>();

            doctoRelacionadoPago.ImpuestosDR.TrasladosDR.Add(itemTrasladodDr);

            // Conversion works the same way as for withholdings, e.g. a base of 1000.00 and an
            // amount of 160.00 with EquivalenciaDR 20 become 50.00 and 8.00.
            decimal baseDrpConvert;
            decimal importeDrpConvert;
            if (pago.MonedaP == doctoRelacionadoPago.MonedaDR)
            {
                baseDrpConvert = baseDR;
                importeDrpConvert = importeDR;
            }
            else
            {
                baseDrpConvert = Math.Round(baseDR / doctoRelacionadoPago.EquivalenciaDR, 2, MidpointRounding.AwayFromZero);
                importeDrpConvert = Math.Round(importeDR / doctoRelacionadoPago.EquivalenciaDR, 2, MidpointRounding.AwayFromZero);
            }

            #region Totales

            // The first transfer on a payment starts the list with its own entry, whatever its
            // factor or rate; later transfers go through the grouping below.
            if (pago.ImpuestosP == null || pago.ImpuestosP.TrasladosP == null)
            {
                if (pago.ImpuestosP == null)
                    pago.ImpuestosP = new PagosPagoImpuestosP();

                pago.ImpuestosP.TrasladosP = new List<PagosPagoImpuestosPTrasladoP>();
                var itemPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
               {
                    BaseP = baseDrpConvert,
                    TipoFactorP = tipoFactorDR,
                    TasaOCuotaP = tasaoCuotaDR,
                    TasaOCuotaPSpecified = tipoFactorDR != "Exento",
                    ImpuestoP = impuestoDR,
                    ImporteP = importeDrpConvert,
                    ImportePSpecified = tipoFactorDR != "Exento"
                };
                pago.ImpuestosP.TrasladosP.Add(itemPagoRealImpuestoP);
            }
            else if (tipoFactorDR.ToUpper() == "EXENTO")
            {
                var findPagoRealImpuestoP = pago.ImpuestosP.TrasladosP.FirstOrDefault(x => x.TipoFactorP.ToUpper() == tipoFactorDR.ToUpper());
                if (findPagoRealImpuestoP == null)
                {
                    findPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
                    {
                        BaseP = baseDrpConvert,
                        TipoFactorP = tipoFactorDR,
                        TasaOCuotaP = tasaoCuotaDR,
                        TasaOCuotaPSpecified = tipoFactorDR != "Exento",
                        ImpuestoP = impuestoDR,
                        ImporteP = importeDrpConvert,
                        ImportePSpecified = tipoFactorDR != "Exento"
                    };
                    pago.ImpuestosP.TrasladosP.Add(findPagoRealImpuestoP);
                }
                else findPagoRealImpuestoP.BaseP += baseDrpConvert;
            }
            else if (impuestoDR == "003")
            {
                var findPagoRealImpuestoP = pago.ImpuestosP.TrasladosP.FirstOrDefault(x => x.ImpuestoP == impuestoDR && x.TasaOCuotaP * 100 == tasaoCuotaDR * 100);
                if (findPagoRealImpuestoP == null)
                {
                    findPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
                    {
                        BaseP = baseDrpConvert,
                        TipoFactorP = tipoFactorDR,
                        TasaOCuotaP = tasaoCuotaDR,
                        TasaOCuotaPSpecified = true,
                        ImpuestoP = impuestoDR,
                        ImporteP = importeDrpConvert,
                        ImportePSpecified = true
                    };
                    pago.ImpuestosP.TrasladosP.Add(findPagoRealImpuestoP);
                }
                else
                {
                    findPagoRealImpuestoP.BaseP += baseDrpConvert;
                    findPagoRealImpuestoP.ImporteP += importeDrpConvert;
                }
            }
            else
            {
                // Other codes branch on the rate times 100. Only 0, 0.08 and 0.16 have a case, so
                // a transfer at any other rate adds no payment-level entry. Decimal equality
                // ignores trailing zeros, so 0.160000 gives 16.000000, which matches case 16.
                switch (tasaoCuotaDR * 100)
                {
                    case 0:
                        {
                            // The match is on tax code and rate, excluding exempt entries, so a
                            // non-exempt entry of the same tax at this rate absorbs the new base and amount.
                            var findPagoRealImpuestoP = pago.ImpuestosP.TrasladosP.FirstOrDefault(x => x.ImpuestoP == impuestoDR && x.TipoFactorP.ToUpper() != "EXENTO" && x.TasaOCuotaP * 100 == tasaoCuotaDR * 100);
                            if (findPagoRealImpuestoP == null)
                            {
                                findPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
                                {
                                    BaseP = baseDrpConvert,
                                    TipoFactorP = tipoFactorDR,
                                    TasaOCuotaP = tasaoCuotaDR,
                                    TasaOCuotaPSpecified = true,
                                    ImpuestoP = impuestoDR,
                                    ImporteP = importeDrpConvert,
                                    ImportePSpecified = true
                                };
                                pago.ImpuestosP.TrasladosP.Add(findPagoRealImpuestoP);
                            }
                            else
                            {
                                findPagoRealImpuestoP.BaseP += baseDrpConvert;
                                findPagoRealImpuestoP.ImporteP += importeDrpConvert;
                            }
                            break;
                        }
                    // At 8 percent, an entry with the same tax code and rate absorbs the base and
                    // amount; otherwise a new entry is appended.
                    case 8:
                        {
                            var findPagoRealImpuestoP = pago.ImpuestosP.TrasladosP.FirstOrDefault(x => x.ImpuestoP == impuestoDR && x.TasaOCuotaP * 100 == tasaoCuotaDR * 100);
                            if (findPagoRealImpuestoP == null)
                            {
                                findPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
                                {
                                    BaseP = baseDrpConvert,
                                    TipoFactorP = tipoFactorDR,
                                    TasaOCuotaP = tasaoCuotaDR,
                                    TasaOCuotaPSpecified = true,
                                    ImpuestoP = impuestoDR,
                                    ImporteP = importeDrpConvert,
                                    ImportePSpecified = true
                                };
                                pago.ImpuestosP.TrasladosP.Add(findPagoRealImpuestoP);
                            }
                            else
                            {
                                findPagoRealImpuestoP.BaseP += baseDrpConvert;
                                findPagoRealImpuestoP.ImporteP += importeDrpConvert;
                            }
                            break;
                        }
                    // At 16 percent the match uses the rate alone, so any existing entry at 0.16
                    // absorbs the new base and amount.
                    case 16:
                        {
                            var findPagoRealImpuestoP = pago.ImpuestosP.TrasladosP.FirstOrDefault(x => x.TasaOCuotaP * 100 == tasaoCuotaDR * 100);
                            if (findPagoRealImpuestoP == null)
                            {
                                findPagoRealImpuestoP = new PagosPagoImpuestosPTrasladoP
                                {
                                    BaseP = baseDrpConvert,
                                    TipoFactorP = tipoFactorDR,
                                    TasaOCuotaP = tasaoCuotaDR,
                                    TasaOCuotaPSpecified = true,
                                    ImpuestoP = impuestoDR,
                                    ImporteP = importeDrpConvert,
                                    ImportePSpecified = true
                                };
                                pago.ImpuestosP.TrasladosP.Add(findPagoRealImpuestoP);
                            }
                            else
                            {
                                findPagoRealImpuestoP.BaseP += baseDrpConvert;
                                findPagoRealImpuestoP.ImporteP += importeDrpConvert;
                            }
                            break;
                        }
                }
            }

            // The transfer totals and their Specified flags are cleared and then recomputed over
            // every stored payment, so the totals always show the latest state of all payments.
            _totales.TotalTrasladosBaseIVAExento = 0;
            _totales.TotalTrasladosBaseIVAExentoSpecified = false;
            _totales.TotalTrasladosBaseIVA0 = 0;
            _totales.TotalTrasladosBaseIVA0Specified = false;
            _totales.TotalTrasladosImpuestoIVA0 = 0;
            _totales.TotalTrasladosImpuestoIVA0Specified = false;
            _totales.TotalTrasladosBaseIVA8 = 0;
            _totales.TotalTrasladosBaseIVA8Specified = false;
            _totales.TotalTrasladosImpuestoIVA8 = 0;
            _totales.TotalTrasladosImpuestoIVA8Specified = false;
            _totales.TotalTrasladosBaseIVA16 = 0;
            _totales.TotalTrasladosBaseIVA16Specified = false;
            _totales.TotalTrasladosImpuestoIVA16 = 0;
            _totales.TotalTrasladosImpuestoIVA16Specified = false;

            foreach (var pagosPago in _pagos20Dictionary.Values)
            {
                if (pagosPago.ImpuestosP == null || pagosPago.ImpuestosP.TrasladosP == null)
                    continue;

                foreach (var trasladosP in pagosPago.ImpuestosP.TrasladosP)
                {
                    // MXN payments add rounded values as they are. Exempt entries feed only the
                    // exempt base total, while code 002 entries are split by rate into the 0, 8
                    // and 16 percent base and amount totals. Any other code or rate leaves the
                    // totals untouched.
                    if (pagosPago.MonedaP == "MXN")
                    {
                        if (trasladosP.TipoFactorP.ToUpper() == "EXENTO")
                        {
                            _totales.TotalTrasladosBaseIVAExento += Math.Round(trasladosP.BaseP, 2, MidpointRounding.AwayFromZero);
                            _totales.TotalTrasladosBaseIVAExentoSpecified = true;
                        }
                        else if (trasladosP.ImpuestoP == "002")
                        {
                            switch (trasladosP.TasaOCuotaP * 100)
                            {
                                case 0:
                                    _totales.TotalTrasladosBaseIVA0 += Math.Round(trasladosP.BaseP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA0Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA0 += Math.Round(trasladosP.ImporteP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA0Specified = true;
                                    break;

                                case 8:
                                    _totales.TotalTrasladosBaseIVA8 += Math.Round(trasladosP.BaseP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA8Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA8 += Math.Round(trasladosP.ImporteP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA8Specified = true;
                                    break;

                                case 16:
                                    _totales.TotalTrasladosBaseIVA16 += Math.Round(trasladosP.BaseP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA16Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA16 += Math.Round(trasladosP.ImporteP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA16Specified = true;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Foreign payments multiply by TipoCambioP before rounding, e.g. a base of
                        // 50.00 at 17.25 adds 862.50 to the matching base total.
                        if (trasladosP.TipoFactorP.ToUpper() == "EXENTO")
                        {
                            _totales.TotalTrasladosBaseIVAExento += Math.Round(trasladosP.BaseP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                            _totales.TotalTrasladosBaseIVAExentoSpecified = true;
                        }
                        else if (trasladosP.ImpuestoP == "002")
                            switch (trasladosP.TasaOCuotaP * 100)
                            {
                                case 0:
                                    _totales.TotalTrasladosBaseIVA0 += Math.Round(trasladosP.BaseP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA0Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA0 += Math.Round(trasladosP.ImporteP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA0Specified = true;
                                    break;

                                case 8:
                                    _totales.TotalTrasladosBaseIVA8 += Math.Round(trasladosP.BaseP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA8Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA8 += Math.Round(trasladosP.ImporteP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA8Specified = true;
                                    break;

                                case 16:
                                    _totales.TotalTrasladosBaseIVA16 += Math.Round(trasladosP.BaseP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosBaseIVA16Specified = true;

                                    _totales.TotalTrasladosImpuestoIVA16 += Math.Round(trasladosP.ImporteP * pagosPago.TipoCambioP, 2, MidpointRounding.AwayFromZero);
                                    _totales.TotalTrasladosImpuestoIVA16Specified = true;
                                    break;
                            }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Text overload: a base, rate or amount that CGlobal.ComprobarCampo rejects becomes 0, and
        /// the values then go to the typed method.
        /// </summary>
        public void P03AgregarTrasladodDR(string idPago, string idDocumento, string baseDR, string impuestoDR, string tipoFactorDR, string tasaoCuotaDR, string importeDR)
        {
            decimal baseD = 0;
            if (CGlobal.ComprobarCampo(baseDR))
                baseD = CGlobal.GetSafeDecimal(baseDR);

            decimal tasaoCuotaD = 0;
            if (CGlobal.ComprobarCampo(tasaoCuotaDR))
                tasaoCuotaD = CGlobal.GetSafeDecimal(tasaoCuotaDR);

            decimal importeD = 0;
            if (CGlobal.ComprobarCampo(importeDR))
                importeD = CGlobal.GetSafeDecimal(importeDR);

            P03AgregarTrasladodDR(idPago, idDocumento, baseD, impuestoDR, tipoFactorDR, tasaoCuotaD, importeD);
        }

        /// <summary>
        /// Moves the built state into the serializable root by attaching the shared totals and
        /// appending every stored payment. Because it appends, running it a second time on the same
        /// instance would list each payment twice.
        /// </summary>
        private void Cerrar()
        {
            if (_pago20.Pago == null)
                _pago20.Pago = new List<PagosPago>();

            _pago20.Totales = _totales;

            foreach (var pago in _pagos20Dictionary)
                _pago20.Pago.Add(pago.Value);
        }

        /// <summary>
        /// Agregar complemento a al Cfd Versión 4.0
        /// </summary>
        public void CerrarCfdv40(Cfdv40.Comprobante cfd)
        {
            if (_pago20 == null) return;

            // Payments and totals have to be attached before serializing, because the XML is
            // produced from _pago20 alone.
            Cerrar();

            // The serialized text of Pagos is loaded into its own XmlDocument so that its root
            // element can be carried as a complement node; LoadXml throws XmlException if the text
            // is not well-formed.
            var xmlPago = new XmlDocument();
            xmlPago.LoadXml(_pago20.Serialize());
            var xmlNodePago = xmlPago.DocumentElement;

            // Registers the Pagos20 namespace, its schema location and the pago20 prefix on the
            // comprobante, so the added element is declared there.
            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/Pagos20 http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos20.xsd", "pago20", "http://www.sat.gob.mx/Pagos20");

            // Existing complements are copied first and the new one is added last, so earlier
            // complements keep their order.
            var complemento = new List<Cfdv40.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                complemento.AddRange(cfd.Complemento);
            else
                cfd.Complemento = new List<Cfdv40.ComprobanteComplemento>();

            // Each complement wraps a list of raw elements, and here it holds just the Pagos root
            // element.
            var cfdicomplemento = new Cfdv40.ComprobanteComplemento { Any = new List<XmlElement>() };
            cfdicomplemento.Any.Add(xmlNodePago);
            complemento.Add(cfdicomplemento);
            cfd.Complemento = complemento;
        }
    }
}
