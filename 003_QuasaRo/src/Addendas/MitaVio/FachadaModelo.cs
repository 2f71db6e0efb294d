/*
 * Fills one requestForPayment addenda model through a series of setter calls and then attaches it
 * to an existing CFDI XML file. Each P-numbered method writes one section of the shared
 * AddendaModelo held in _modelo. Most of them overwrite their section, while P07LineItem adds one
 * line per call. GuardarCfdiV33 and GuardarCfdiV40 serialize the model, load the source
 * comprobante as version 3.3 or 4.0, set the serialized element as its addenda and save the result
 * to a new path. The setters should run before either save method; any section never set keeps
 * whatever the model's constructors left in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuasaRo.Cfdv33;

namespace QuasaRo.Addendas.MitaVio
{
    public class FachadaModelo
    {
        /// <summary>
        /// The one model that every setter changes and both save methods serialize. It is created
        /// once per façade and nothing resets it, so reusing an instance carries earlier values,
        /// including line items already added, into the next document.
        /// </summary>
        private readonly AddendaModelo _modelo;

        public FachadaModelo()
        {
            _modelo = new AddendaModelo();
        }

        /// <summary>
        /// DeliveryDateSpecified must be true, or XmlSerializer leaves out the DeliveryDate
        /// attribute under its ...Specified convention. Status and structure version are fixed here
        /// and not taken from the caller.
        /// </summary>
        public void P00RequestForPayment(DateTime deliveryDate)
        {
            _modelo.requestForPayment.DeliveryDate = deliveryDate;
            _modelo.requestForPayment.DeliveryDateSpecified = true;
            _modelo.requestForPayment.documentStatus = AddendaModeloRequestForPaymentDocumentStatus.ORIGINAL;
            _modelo.requestForPayment.documentStructureVersion = "AMC7.1";
        }

        /// <summary>
        /// Only FA, AN, ND, NA and NE are recognised, and the match is case-sensitive. Any other
        /// string, null included, falls through the switch and leaves entityType as it was; on a
        /// fresh model that is the enum's default. uniqueCreatorIdentification is stored in every
        /// case.
        /// </summary>
        public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
        {
            switch (entityType)
            {
                case "FA":
                    _modelo.requestForPayment.requestForPaymentIdentification.entityType = AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType.FA;
                    break;
                case "AN":
                    _modelo.requestForPayment.requestForPaymentIdentification.entityType = AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType.AN;
                    break;
                case "ND":
                    _modelo.requestForPayment.requestForPaymentIdentification.entityType = AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType.ND;
                    break;
                case "NA":
                    _modelo.requestForPayment.requestForPaymentIdentification.entityType = AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType.NA;
                    break;
                case "NE":
                    _modelo.requestForPayment.requestForPaymentIdentification.entityType = AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType.NE;
                    break;
            }
            _modelo.requestForPayment.requestForPaymentIdentification.uniqueCreatorIdentification = uniqueCreatorIdentification;
        }

        public void P02SpecialInstruction(string text)
        {
            var _specialInstruction = new AddendaModeloRequestForPaymentSpecialInstruction();
            _specialInstruction.code = AddendaModeloRequestForPaymentSpecialInstructionCode.PUR;
            _specialInstruction.text = new[] { text };
            // Slot 0 exists because the RequestForPayment constructor allocates a one-element
            // array, so a second call replaces the earlier instruction rather than adding another.
            _modelo.requestForPayment.specialInstruction[0] = _specialInstruction;
        }

        public void P03OrderIdentification(string referenceIdentification, DateTime ReferenceDate)
        {
            // A new reference object is built on each call, so only the last order number
            // survives. The flag set below is what makes XmlSerializer write ReferenceDate at all.
            _modelo.requestForPayment.orderIdentification.referenceIdentification = new AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentification();
            _modelo.requestForPayment.orderIdentification.referenceIdentification.type = AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentificationType.ON;
            _modelo.requestForPayment.orderIdentification.referenceIdentification.Value = referenceIdentification;
            _modelo.requestForPayment.orderIdentification.ReferenceDate = ReferenceDate;
            _modelo.requestForPayment.orderIdentification.ReferenceDateSpecified = true;
        }

        public void P04Buyer(string personOrDepartmentName)
        {
            // The buyer GLN is the same fixed value for every document; only the contact name
            // comes from the caller.
            _modelo.requestForPayment.buyer.gln = "7504001186019";
            _modelo.requestForPayment.buyer.contactInformation = new AddendaModeloRequestForPaymentBuyerContactInformation();
            _modelo.requestForPayment.buyer.contactInformation.personOrDepartmentName = new AddendaModeloRequestForPaymentBuyerContactInformationPersonOrDepartmentName();
            _modelo.requestForPayment.buyer.contactInformation.personOrDepartmentName.text = personOrDepartmentName;
        }

        public void P05InvoiceCreator(string gln, string alternatePartyIdentification, string name, string streetAddressOne, string city, string postalCode)
        {
            // When CGlobal.GetSafeString returns null for gln, the fixed GLN in the else branch is
            // written. A non-null result keeps the caller's original gln string, not the value
            // GetSafeString returned.
            if (CGlobal.GetSafeString(gln) != null)
            {
                _modelo.requestForPayment.InvoiceCreator.gln = gln;
            }
            else
            {
                _modelo.requestForPayment.InvoiceCreator.gln = "7500000000000";
            }
            _modelo.requestForPayment.InvoiceCreator.alternatePartyIdentification = new AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentification();
            _modelo.requestForPayment.InvoiceCreator.alternatePartyIdentification.type = AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType.IA;
            _modelo.requestForPayment.InvoiceCreator.alternatePartyIdentification.Value = alternatePartyIdentification;
            _modelo.requestForPayment.InvoiceCreator.nameAndAddress = new AddendaModeloRequestForPaymentInvoiceCreatorNameAndAddress();
            _modelo.requestForPayment.InvoiceCreator.nameAndAddress.name = name;
            _modelo.requestForPayment.InvoiceCreator.nameAndAddress.streetAddressOne = streetAddressOne;
            _modelo.requestForPayment.InvoiceCreator.nameAndAddress.city = city;
            _modelo.requestForPayment.InvoiceCreator.nameAndAddress.postalCode = postalCode;
        }

        public void P06Currency(string currencyISOCode, decimal rateOfChange)
        {
            var _currency = new AddendaModeloRequestForPaymentCurrency();
            var _currencyFunction = AddendaModeloRequestForPaymentCurrencyCurrencyFunction.BILLING_CURRENCY;
            _currency.currencyFunction = new[] { _currencyFunction };
            // Enum.Parse is case-sensitive. It throws when currencyISOCode names no member of the
            // ISO code enum, or is null. currency[0] is assigned last, so a failed parse leaves
            // the earlier currency entry in place.
            _currency.currencyISOCode = (AddendaModeloRequestForPaymentCurrencyCurrencyISOCode)Enum.Parse(typeof(AddendaModeloRequestForPaymentCurrencyCurrencyISOCode), currencyISOCode);
            _currency.rateOfChange = rateOfChange;
            _currency.rateOfChangeSpecified = true;
            _modelo.requestForPayment.currency[0] = _currency;
        }

        public void P07LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string referenceIdentification, decimal taxPercentage, decimal taxAmount)
        {
            // lineItem starts null because the constructor never sets it, so the first call starts
            // from an empty list. Later calls copy the existing items and append the new one, so
            // lines are serialized in call order.
            var _lineItems = new List<AddendaModeloRequestForPaymentLineItem>();
            if (_modelo.requestForPayment.lineItem != null)
            {
                _lineItems.AddRange(_modelo.requestForPayment.lineItem);
            }

            var _lineItem = new AddendaModeloRequestForPaymentLineItem();
            _lineItem.type = "SimpleInvoiceLineItemType";
            _lineItem.orderLineNumber = orderLineNumber;
            _lineItem.tradeItemIdentification = new AddendaModeloRequestForPaymentLineItemTradeItemIdentification();
            _lineItem.tradeItemIdentification.gtin = gtin;
            var _alternateTradeItemIdentification = new AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentification();
            _alternateTradeItemIdentification.type = AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentificationType.BUYER_ASSIGNED;
            _alternateTradeItemIdentification.Text = new[] { alternateTradeItemIdentification };
            _lineItem.alternateTradeItemIdentification = new[] { _alternateTradeItemIdentification };
            _lineItem.tradeItemDescriptionInformation = new AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformation();
            _lineItem.tradeItemDescriptionInformation.language = AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformationLanguage.ES;
            _lineItem.tradeItemDescriptionInformation.languageSpecified = true;
            _lineItem.tradeItemDescriptionInformation.longText = longText;
            _lineItem.invoicedQuantity = new AddendaModeloRequestForPaymentLineItemInvoicedQuantity();
            _lineItem.invoicedQuantity.Text = new[] { invoicedQuantity };
            // Unlike the other string arguments, unitOfMeasure is stored as CGlobal.GetSafeString
            // returns it.
            _lineItem.invoicedQuantity.unitOfMeasure = CGlobal.GetSafeString(unitOfMeasure);
            _lineItem.grossPrice = new AddendaModeloRequestForPaymentLineItemGrossPrice();
            _lineItem.grossPrice.Amount = grossPrice;
            _lineItem.netPrice = new AddendaModeloRequestForPaymentLineItemNetPrice();
            _lineItem.netPrice.Amount = netPrice;
            // The AdditionalInformation block, with a DQ-typed reference, is added only when
            // GetSafeString returns non-null for referenceIdentification; otherwise the line has
            // no such block.
            if (CGlobal.GetSafeString(referenceIdentification) != null)
            {
                _lineItem.AdditionalInformation = new AddendaModeloRequestForPaymentLineItemAdditionalInformation();
                _lineItem.AdditionalInformation.referenceIdentification = new AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentification();
                _lineItem.AdditionalInformation.referenceIdentification.type = AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType.DQ;
                _lineItem.AdditionalInformation.referenceIdentification.Value = referenceIdentification;
            }
            // Each line gets exactly one tax entry, always VAT with category TRANSFERIDO. The
            // percentage and amount are stored as given and are not checked against the prices.
            var _tradeItemTaxInformation = new AddendaModeloRequestForPaymentLineItemTradeItemTaxInformation();
            _tradeItemTaxInformation.taxTypeDescription = AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription.VAT;
            _tradeItemTaxInformation.taxCategory = AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxCategory.TRANSFERIDO;
            _tradeItemTaxInformation.taxCategorySpecified = true;
            _tradeItemTaxInformation.tradeItemTaxAmount = new AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount();
            _tradeItemTaxInformation.tradeItemTaxAmount.taxPercentage = taxPercentage;
            _tradeItemTaxInformation.tradeItemTaxAmount.taxAmount = taxAmount;
            _lineItem.tradeItemTaxInformation = new[] { _tradeItemTaxInformation };
            var _totalLineAmount = new AddendaModeloRequestForPaymentLineItemTotalLineAmount();
            _totalLineAmount.grossAmount = new AddendaModeloRequestForPaymentLineItemTotalLineAmountGrossAmount();
            // Line totals are computed here, not passed in. invoicedQuantity is parsed with
            // Convert.ToDecimal under the current culture: "3" with grossPrice 12.50 gives 37.50,
            // and the same quantity times netPrice gives netAmount. A non-numeric quantity throws
            // before the item is added, which leaves lineItem unchanged.
            _totalLineAmount.grossAmount.Amount = Convert.ToDecimal(invoicedQuantity) * grossPrice;
            _totalLineAmount.netAmount = new AddendaModeloRequestForPaymentLineItemTotalLineAmountNetAmount();
            _totalLineAmount.netAmount.Amount = Convert.ToDecimal(invoicedQuantity) * netPrice;
            _lineItem.totalLineAmount = _totalLineAmount;
            _lineItems.Add(_lineItem);
            _modelo.requestForPayment.lineItem = _lineItems.ToArray();
        }

        public void P08TotalAmounts(decimal baseAmount, decimal totalAmount)
        {
            _modelo.requestForPayment.baseAmount.Amount = baseAmount;
            _modelo.requestForPayment.totalAmount.Amount = totalAmount;
            // payableAmount always equals totalAmount, since there is no separate argument for it.
            // Each call overwrites all three amounts.
            _modelo.requestForPayment.payableAmount.Amount = totalAmount;
        }

        public void P09Tax(decimal taxPercentage, decimal taxAmount)
        {
            var _tax = new AddendaModeloRequestForPaymentTax();
            _tax.type = AddendaModeloRequestForPaymentTaxType.VAT;
            _tax.typeSpecified = true;
            _tax.taxCategory = AddendaModeloRequestForPaymentTaxTaxCategory.TRANSFERIDO;
            _tax.taxCategorySpecified = true;
            _tax.taxPercentage = taxPercentage;
            _tax.taxPercentageSpecified = true;
            _tax.taxAmount = taxAmount;
            _tax.taxAmountSpecified = true;
            // Replaces the whole tax array with a single VAT entry, so only the last call's values
            // survive at document level. It does not depend on the per-line tax entries that
            // P07LineItem writes.
            _modelo.requestForPayment.tax = new[] { _tax };
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var comprobanteAddenda = new ComprobanteAddenda();
                // Serialize adds the "modelo" namespace prefix and an XML declaration. Loading the
                // string through InnerXml and taking DocumentElement turns it into the single
                // XmlElement that the addenda's Any array holds.
                var strAddenda = _modelo.Serialize(Encoding.UTF8);
                var docXml = new System.Xml.XmlDocument();
                docXml.InnerXml = strAddenda;
                comprobanteAddenda.Any = new System.Xml.XmlElement[] { docXml.DocumentElement };
                // Assigning Addenda replaces the loaded comprobante's addenda with one holding
                // only this element. The output goes to xmlDestino, so passing the same path for
                // both arguments overwrites the source file.
                var comprobante = Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = comprobanteAddenda;
                comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV");
            }
            catch (Exception ex)
            {
                // Any failure in parsing, loading or saving is rethrown as a plain Exception
                // carrying only the message from CGlobal.EnvuelveException(ex). The original
                // exception type and stack trace are not kept, so callers can tell failures apart
                // only by their message.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Same steps as GuardarCfdiV33, but the addenda and comprobante types come from Cfdv40, so
        /// xmlOrigen is read as a version 4.0 comprobante. The same serialized model is used for
        /// either version.
        /// </summary>
        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var comprobanteAddenda = new QuasaRo.Cfdv40.ComprobanteAddenda();
                var strAddenda = _modelo.Serialize(Encoding.UTF8);
                var docXml = new System.Xml.XmlDocument();
                docXml.InnerXml = strAddenda;
                comprobanteAddenda.Any = new System.Xml.XmlElement[] { docXml.DocumentElement };
                var comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = comprobanteAddenda;
                comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV");
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }

        }
    }
}
