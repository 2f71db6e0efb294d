/*
 * A facade that assembles one Vitro `requestForPayment` addenda through numbered steps and inserts
 * it into an existing CFDI 3.3 or 4.0 file. P00–P08 set header values, identifiers, fixed buyer
 * and seller glns, currency and a global allowance. `P09LineItem` may be called once per invoice
 * line and appends each line, and `P10` and `P11` record totals and the summary tax exactly as
 * passed. All steps mutate the shared `_vitro.requestForPayment`, and nothing enforces their
 * order. A Guardar method then serializes that object, loads the source invoice, replaces its
 * Addenda and saves to the destination path.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using QuasaRo.Cfdv33;
using QuasaRo.Cfdv40;

namespace QuasaRo.Addendas.Vitro
{
    public class FachadaVitro
    {
        /// <summary>
        /// Holds the `requestForPayment` that every step edits; one facade produces one addenda.
        /// </summary>
        private readonly AddendaVitro _vitro;

        #region constructor

        public FachadaVitro()
        {
            _vitro = new AddendaVitro();
        }

        #endregion

        #region métodos

        public void P00RequestForPayment(string documentStatus)
        {
            _vitro.requestForPayment.documentStructureVersion = "AMC7.1";
            // The status string must match an enum member name exactly, or `Enum.Parse` throws;
            // the version fields beside it are constants.
            _vitro.requestForPayment.documentStatus = (AddendaRequestForPaymentDocumentStatus)Enum.Parse(typeof(AddendaRequestForPaymentDocumentStatus), documentStatus);
            // These assignments clear the delivery date flag and drop shipTo, InvoiceCreator and
            // paymentTerms, so the addenda never carries them unless a later step sets them again.
            _vitro.requestForPayment.DeliveryDateSpecified = false;
            _vitro.requestForPayment.contentVersion = "1.3.1";
            _vitro.requestForPayment.shipTo = null;
            _vitro.requestForPayment.InvoiceCreator = null;
            _vitro.requestForPayment.paymentTerms = null;
        }

        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            // `entityType` is parsed by enum name with the same exact-match rule as the document
            // status; `uniqueCreatorIdentification` is copied as given.
            _vitro.requestForPayment.requestForPaymentIdentification.entityType = (AddendaRequestForPaymentRequestForPaymentIdentificationEntityType)Enum.Parse(typeof(AddendaRequestForPaymentRequestForPaymentIdentificationEntityType), entityType);
            _vitro.requestForPayment.requestForPaymentIdentification.uniqueCreatorIdentification = uniqueCreatorIdentification;
        }

        public void P02OrderIdentification(string referenceIdentification)
        {
            AddendaRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentificationCompra = new AddendaRequestForPaymentOrderIdentificationReferenceIdentification();
            referenceIdentificationCompra.type = AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType.ON;
            referenceIdentificationCompra.Value = referenceIdentification;

            // Replaces the whole reference array with this single ON entry, so a second call
            // discards the first order number.
            _vitro.requestForPayment.orderIdentification.referenceIdentification = new[] { referenceIdentificationCompra };
        }

        public void P03AdditionalInformation(string type, string text)
        {
            AddendaRequestForPaymentReferenceIdentification referenceIdentificationInformation = new AddendaRequestForPaymentReferenceIdentification();
            referenceIdentificationInformation.type = (AddendaRequestForPaymentReferenceIdentificationType)Enum.Parse(typeof(AddendaRequestForPaymentReferenceIdentificationType), type);
            referenceIdentificationInformation.Value = text;

            // Each call replaces the additional information with one entry; unlike line items,
            // values are not accumulated.
            _vitro.requestForPayment.AdditionalInformation = new[] { referenceIdentificationInformation };
        }

        public void P04DeliveryNote(string numEntrada)
        {
            // `numEntrada` is stored without the null filter other optional values get, so a null
            // or empty value is still written.
            _vitro.requestForPayment.DeliveryNote.referenceIdentification = new[] {numEntrada};
        }

        public void P05Buyer()
        {
            // Buyer and seller glns are the fixed string "9999999999999"; the buyer contact block
            // is removed.
            _vitro.requestForPayment.buyer.gln = "9999999999999";
            _vitro.requestForPayment.buyer.contactInformation = null;
        }

        public void P06Seller(string alternatePartyId)
        {
            _vitro.requestForPayment.seller.gln = "9999999999999";

            // Only the seller's alternate identification comes from the caller; its type is fixed.
            _vitro.requestForPayment.seller.alternatePartyIdentification.type = AddendaRequestForPaymentSellerAlternatePartyIdentificationType.SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY;
            _vitro.requestForPayment.seller.alternatePartyIdentification.Value = alternatePartyId;
        }

        public void P07Currency(string currencyISOCode, decimal rateOfChange)
        {
            AddendaRequestForPaymentCurrency currencyVitro = new AddendaRequestForPaymentCurrency();
            AddendaRequestForPaymentCurrencyCurrencyFunction currencyFunction = AddendaRequestForPaymentCurrencyCurrencyFunction.BILLING_CURRENCY;
            currencyVitro.currencyFunction = new[] { currencyFunction };
            currencyVitro.currencyISOCode = (AddendaRequestForPaymentCurrencyCurrencyISOCode)Enum.Parse(typeof(AddendaRequestForPaymentCurrencyCurrencyISOCode), currencyISOCode);
            // The rate is stored as given and its Specified flag is forced true, so a zero rate is
            // still written.
            currencyVitro.rateOfChange = rateOfChange;
            currencyVitro.rateOfChangeSpecified = true;

            // Overwrites slot 0 of the existing currency array; only the last call survives.
            _vitro.requestForPayment.currency[0] = currencyVitro;
        }

        public void P08AllowanceCharge()
        {
            AddendaRequestForPaymentAllowanceCharge allowanceChargeVitro = new AddendaRequestForPaymentAllowanceCharge();
            allowanceChargeVitro.allowanceChargeType = AddendaRequestForPaymentAllowanceChargeAllowanceChargeType.ALLOWANCE_GLOBAL;
            allowanceChargeVitro.settlementType = AddendaRequestForPaymentAllowanceChargeSettlementType.OFF_INVOICE;

            // The allowance carries only its type and settlement type, with no amount, and it
            // overwrites slot 0 of the allowance array.
            _vitro.requestForPayment.allowanceCharge[0] = allowanceChargeVitro;
        }

        public void P09LineItem(
            string orderLineNumber,
            string alternateTradeItemIdentification,
            string longText,
            string invoicedQuantity,
            string unitOfMeasure,
            decimal grossPrice,
            decimal netPrice,
            string referenceIdentification,
            decimal tasaIva,
            decimal iva,
            decimal grossPriceTotal,
            decimal netPriceTotal)
        {
            // Copies any earlier line items so the new line is appended after them in call order;
            // line numbers come from `orderLineNumber` and are not generated or checked for
            // duplicates.
            List<AddendaRequestForPaymentLineItem> lineItemsVitro = new List<AddendaRequestForPaymentLineItem>();
            if (_vitro.requestForPayment.lineItem != null)
            {
                lineItemsVitro.AddRange(_vitro.requestForPayment.lineItem);
            }

            AddendaRequestForPaymentLineItem lineItemVitro = new AddendaRequestForPaymentLineItem();
            lineItemVitro.type = "SimpleInvoiceLineItemType";
            lineItemVitro.number = orderLineNumber;

            lineItemVitro.tradeItemIdentification = new AddendaRequestForPaymentLineItemTradeItemIdentification();
            // Every line gets the same fixed gtin; the caller's item code goes into the alternate
            // identification instead.
            lineItemVitro.tradeItemIdentification.gtin = "9999999999999";

            AddendaRequestForPaymentLineItemAlternateTradeItemIdentification alternateTradeItemIdentificationVitro = new AddendaRequestForPaymentLineItemAlternateTradeItemIdentification();
            alternateTradeItemIdentificationVitro.type = AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType.GLOBAL_TRADE_ITEM_IDENTIFICATION;
            alternateTradeItemIdentificationVitro.Text = new[] {alternateTradeItemIdentification};

            lineItemVitro.alternateTradeItemIdentification = new[] {alternateTradeItemIdentificationVitro};

            lineItemVitro.tradeItemDescriptionInformation = new AddendaRequestForPaymentLineItemTradeItemDescriptionInformation();
            lineItemVitro.tradeItemDescriptionInformation.language = AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage.ES;
            lineItemVitro.tradeItemDescriptionInformation.languageSpecified = true;
            lineItemVitro.tradeItemDescriptionInformation.longText = longText;

            lineItemVitro.invoicedQuantity = new AddendaRequestForPaymentLineItemInvoicedQuantity();
            // The quantity is kept as the caller's text inside a one-element array; it is not
            // parsed or validated here.
            lineItemVitro.invoicedQuantity.Text = new[] { invoicedQuantity };
            lineItemVitro.invoicedQuantity.unitOfMeasure = unitOfMeasure;

            lineItemVitro.grossPrice = new AddendaRequestForPaymentLineItemGrossPrice();
            lineItemVitro.grossPrice.Amount = grossPrice;

            lineItemVitro.netPrice = new AddendaRequestForPaymentLineItemNetPrice();
            lineItemVitro.netPrice.Amount = netPrice;

            //OPCIONAL ADENDA VITRO
            if (CGlobal.GetSafeString(referenceIdentification) != null)
            {
                lineItemVitro.AdditionalInformation = new AddendaRequestForPaymentLineItemAdditionalInformation();
                lineItemVitro.AdditionalInformation.referenceIdentification =
                new AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification();
                lineItemVitro.AdditionalInformation.referenceIdentification.type =
                    AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType.ON;
                lineItemVitro.AdditionalInformation.referenceIdentification.Value = referenceIdentification;
            }

            // Tax information is written only for a rate above zero. A rate of 0 or less skips the
            // block even if `iva` is non-zero, and then the line's `tradeItemTaxInformation` stays
            // as constructed.
            if (tasaIva > 0)
            {
                AddendaRequestForPaymentLineItemTradeItemTaxInformation tradeItemTax = new AddendaRequestForPaymentLineItemTradeItemTaxInformation();
                tradeItemTax.taxTypeDescription = AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription.VAT;
                // Rate and amount are stored independently; `iva` is not derived from `tasaIva`
                // and the prices, so their consistency is the caller's concern.
                tradeItemTax.tradeItemTaxAmount.taxPercentage = tasaIva;
                tradeItemTax.tradeItemTaxAmount.taxAmount = iva;
                tradeItemTax.taxCategory = AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory.TRANSFERIDO;
                tradeItemTax.taxCategorySpecified = true;

                // Assigns into slot 0 of the line's existing tax array and into its existing
                // `tradeItemTaxAmount`, so at most one tax entry per line is set.
                lineItemVitro.tradeItemTaxInformation[0] = tradeItemTax;
            }

            AddendaRequestForPaymentLineItemTotalLineAmount totalLineAmount = new AddendaRequestForPaymentLineItemTotalLineAmount();
            totalLineAmount.grossAmount = new AddendaRequestForPaymentLineItemTotalLineAmountGrossAmount();
            // Line totals are the caller's values; no product of quantity and price is computed
            // here.
            totalLineAmount.grossAmount.Amount = grossPriceTotal;
            totalLineAmount.netAmount = new AddendaRequestForPaymentLineItemTotalLineAmountNetAmount();
            totalLineAmount.netAmount.Amount = netPriceTotal;

            lineItemVitro.totalLineAmount = totalLineAmount;

            // Logistic, pallet and extended data are cleared for every line.
            lineItemVitro.LogisticUnits = null;
            lineItemVitro.palletInformation = null;
            lineItemVitro.extendedAttributes = null;

            lineItemsVitro.Add(lineItemVitro);

            // The list is turned back into a new array holding the earlier lines plus this one.
            _vitro.requestForPayment.lineItem = lineItemsVitro.ToArray();
        }

        public void P10TotalAmounts(decimal baseAmount, decimal totalAmount, decimal payableAmount)
        {
            // The three totals are written as given into objects the request already holds, with
            // no check against the sum of the line items.
            _vitro.requestForPayment.baseAmount.Amount = baseAmount;
            _vitro.requestForPayment.totalAmount.Amount = totalAmount;
            _vitro.requestForPayment.payableAmount.Amount = payableAmount;
        }

        public void P11Tax(decimal taxPercentage, decimal taxAmount)
        {
            AddendaRequestForPaymentTax tax = new AddendaRequestForPaymentTax();
            tax.type = AddendaRequestForPaymentTaxType.VAT;
            // Every Specified flag is set true, so type, category, percentage and amount are all
            // emitted, including zero values.
            tax.typeSpecified = true;
            tax.taxCategory = AddendaRequestForPaymentTaxTaxCategory.TRANSFERIDO;
            tax.taxCategorySpecified = true;
            tax.taxPercentage = taxPercentage;
            tax.taxPercentageSpecified = true;
            tax.taxAmount = taxAmount;
            tax.taxAmountSpecified = true;

            // Replaces slot 0 of the tax array, so only one summary tax is kept.
            _vitro.requestForPayment.tax[0] = tax;
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv33.ComprobanteAddenda addenda = new QuasaRo.Cfdv33.ComprobanteAddenda();
                // Calls `Serialize()` with no encoding argument, unlike the Procter facade; it
                // reflects every step run before this save.
                string addendaSerializada = _vitro.requestForPayment.Serialize();
                XmlDocument docAddendaSerializada = new XmlDocument();
                docAddendaSerializada.InnerXml = addendaSerializada;
                // The addenda root element becomes the sole content of the invoice Addenda,
                // replacing anything the source file had there.
                addenda.Any = new XmlElement[] { docAddendaSerializada.DocumentElement };

                QuasaRo.Cfdv33.Comprobante comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                // Only the message returned by `CGlobal.EnvuelveException` survives; the original
                // exception type and stack are not attached.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv40.ComprobanteAddenda addenda = new QuasaRo.Cfdv40.ComprobanteAddenda();
                // Same embedding as the 3.3 path, using the Cfdv40 types, so `xmlOrigen` must load
                // as a 4.0 invoice.
                string addendaSerializada = _vitro.requestForPayment.Serialize();
                XmlDocument docAddendaSerializada = new XmlDocument();
                docAddendaSerializada.InnerXml = addendaSerializada;
                addenda.Any = new XmlElement[] { docAddendaSerializada.DocumentElement };

                QuasaRo.Cfdv40.Comprobante comprobante = QuasaRo.Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESADEMO", 0);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        #endregion
    }
}
