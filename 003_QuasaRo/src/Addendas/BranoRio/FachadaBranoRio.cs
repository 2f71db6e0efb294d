/*
 * Builds one requestForPayment addenda step by step and attaches its XML to an existing CFDI file.
 * The constructor creates the single _sym instance. Each P00–P12 method fills one section of it,
 * and the two Guardar methods serialize whatever _sym holds at that moment into the Addenda of a
 * loaded Comprobante, for 3.3 or Cfdv40, then save it under a new path. The P methods may run in
 * any order but must come before the save, since saving reads the current state and does not clear
 * it. Most P methods overwrite their section; only P10LineItem accumulates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuasaRo.Cfdv33;
using XmlDocument = System.Xml.XmlDocument;

namespace QuasaRo.Addendas.BranoRio
{
  public class FachadaBranoRio
  {
    
   
    /// <summary>
    /// The class's only state: every P method writes into it and both save methods read it, so one
    /// instance yields one addenda.
    /// </summary>
    private readonly requestForPayment _sym;
    public FachadaBranoRio()
    {
      _sym = new requestForPayment();
    }
    /// <summary>
    /// Sets the delivery date and raises its Specified flag to mark the optional date as present.
    /// It also fixes the document status to ORIGINAL and sets the structure version string.
    /// </summary>
    public void P00RequestForPayment(DateTime deliveryDate)
    {
      _sym.DeliveryDate = deliveryDate;
      _sym.DeliveryDateSpecified = true;
      _sym.documentStatus = AddendaSyMRequestForPaymentDocumentStatus.ORIGINAL;
      _sym.documentStructureVersion = "AMC7.1";
    }
    /// <summary>
    /// Writes into requestForPaymentIdentification without creating it, so that object must already
    /// exist on _sym or a NullReferenceException follows.
    /// </summary>
    public void P01RequestForPaymentIdentification(string entityType, string uniqueCreatorIdentification)
    {
      _sym.requestForPaymentIdentification.entityType = entityType;
      _sym.requestForPaymentIdentification.uniqueCreatorIdentification = uniqueCreatorIdentification;
    }
    /// <summary>
    /// Stores the text as the only entry of a ZZZ-coded instruction in slot 0 of
    /// specialInstruction. The array must already have at least one slot, and a second call
    /// replaces the first instruction rather than adding another.
    /// </summary>
    public void P02SpecialInstruction(string text)
    {
      var sp = new AddendaSyMRequestForPaymentSpecialInstruction();
      sp.code = AddendaSyMRequestForPaymentSpecialInstructionCode.ZZZ;
      sp.text = new[]{ text};
      _sym.specialInstruction[0] = sp;
    }
    /// <summary>
    /// Creates a fresh ON-typed reference on each call, so earlier values are discarded;
    /// orderIdentification itself must already exist.
    /// </summary>
    public void P03OrderIdentification(string referenceIdentification, DateTime ReferenceDate)
    {
      _sym.orderIdentification.referenceIdentification = new AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentification();
      _sym.orderIdentification.referenceIdentification.type = AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentificationType.ON;
      _sym.orderIdentification.referenceIdentification.Value = referenceIdentification;
      _sym.orderIdentification.ReferenceDate = ReferenceDate;
      _sym.orderIdentification.ReferenceDateSpecified = true;
    }
    /// <summary>
    /// Puts the value as an ATZ-typed reference into slot 0 of AdditionalInformation, replacing any
    /// previous one; the array must be allocated beforehand.
    /// </summary>
    public void P04AdditionalInformation(string aprobacionSAT)
    {
      var referenceIdentification = new referenceIdentification();
      referenceIdentification.type = AddendaSyMRequestForPaymentAdditionalInformationReferenceIdentificationType.ATZ;
      referenceIdentification.Value = aprobacionSAT;
      _sym.AdditionalInformation[0] = referenceIdentification;
    }
    /// <summary>
    /// buyer must already exist; its contact information is rebuilt on every call.
    /// </summary>
    public void P05Buyer(string gln, string personOrDepartmentName)
    {
      _sym.buyer.gln = gln;
      _sym.buyer.contactInformation = new AddendaSyMRequestForPaymentBuyerContactInformation();
      _sym.buyer.contactInformation.personOrDepartmentName = new AddendaSyMRequestForPaymentBuyerContactInformationPersonOrDepartmentName();
      _sym.buyer.contactInformation.personOrDepartmentName.text = personOrDepartmentName;
    }
    /// <summary>
    /// Follows the same pattern as P05Buyer: gln is set on the existing seller and the alternate
    /// identification is replaced.
    /// </summary>
    public void P06Seller(string gln, string alternatePartyId)
    {
      _sym.seller.gln = gln;
      _sym.seller.alternatePartyIdentification = new AddendaSyMRequestForPaymentSellerAlternatePartyIdentification();
      _sym.seller.alternatePartyIdentification.type = AddendaSyMRequestForPaymentSellerAlternatePartyIdentificationType.SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY;
      _sym.seller.alternatePartyIdentification.Value = alternatePartyId;

    }
    /// <summary>
    /// Each address part is wrapped in a one-element array, so only one value per field is emitted.
    /// </summary>
    public void P07ShipTo(string gln, string name, string address, string city, string postalCode)
    {
      _sym.shipTo.gln = gln;
      _sym.shipTo.nameAndAddress = new AddendaSyMRequestForPaymentShipToNameAndAddress();
      _sym.shipTo.nameAndAddress.name = new[] { name };
      _sym.shipTo.nameAndAddress.streetAddressOne = new[] { address };
      _sym.shipTo.nameAndAddress.city = new[] { city };
      _sym.shipTo.nameAndAddress.postalCode = new[] { postalCode };
    }
    public void P08Currency(string currencyISOCode, decimal rateOfChange)
    {
      var currency = new AddendaSyMRequestForPaymentCurrency();
      var currencyFunction = AddendaSyMRequestForPaymentCurrencyCurrencyFunction.BILLING_CURRENCY;
      currency.currencyFunction = new [] { currencyFunction };

      // currencyISOCode must exactly match an enum member name, because Enum.Parse is called
      // without ignoreCase. An unknown code throws ArgumentException and a null one throws
      // ArgumentNullException.
      currency.currencyISOCode = (AddendaSyMRequestForPaymentCurrencyCurrencyISOCode)
        Enum.Parse(typeof(AddendaSyMRequestForPaymentCurrencyCurrencyISOCode), currencyISOCode);
      currency.rateOfChange = rateOfChange;
      currency.rateOfChangeSpecified = true;
      // Overwrites slot 0 of currency, which must already exist; only one currency is kept.
      _sym.currency[0] = currency;
    }
    /// <summary>
    /// days is stored unchecked as text in timePeriodDue.value. For example, "30" becomes value 30
    /// with timePeriod DAYS, relative to DATE_OF_INVOICE with REFERENCE_AFTER.
    /// </summary>
    public void P09PaymentTerms(string days)
    {
      _sym.paymentTerms.PaymentTermsRelationTime = AddendaSyMRequestForPaymentPaymentTermsPaymentTermsRelationTime.REFERENCE_AFTER;
      _sym.paymentTerms.PaymentTermsRelationTimeSpecified = true;
      _sym.paymentTerms.paymentTermsEvent = AddendaSyMRequestForPaymentPaymentTermsPaymentTermsEvent.DATE_OF_INVOICE;
      _sym.paymentTerms.paymentTermsEventSpecified = true;
      _sym.paymentTerms.netPayment = new AddendaSyMRequestForPaymentPaymentTermsNetPayment();
      _sym.paymentTerms.netPayment.netPaymentTermsType = AddendaSyMRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType.BASIC_NET;
      _sym.paymentTerms.netPayment.paymentTimePeriod = new AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod();
      _sym.paymentTerms.netPayment.paymentTimePeriod.timePeriodDue = new AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue();
      _sym.paymentTerms.netPayment.paymentTimePeriod.timePeriodDue.timePeriod = AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod.DAYS;
      _sym.paymentTerms.netPayment.paymentTimePeriod.timePeriodDue.value = days;
    }
    /// <summary>
    /// Appends one line item per call. Quantity and identifiers are strings stored as given, and
    /// prices and totals are stored as passed, with no check that totals equal quantity times
    /// price.
    /// </summary>
    public void P10LineItem(string orderLineNumber, string gtin, string alternateTradeItemIdentification, string longText, string invoicedQuantity, string unitOfMeasure, decimal grossPrice, decimal netPrice, string  referenceIdentification, decimal grossPriceTotal, decimal netPriceTotal)
    {
      // Copies the current array into a list because arrays cannot grow. For example, with two
      // items already present, this call leaves an array of three with the new item last, so item
      // order follows call order.
      var lstLineItem = new List<AddendaSyMRequestForPaymentLineItem>();
      if (_sym.lineItem != null)
      {
        lstLineItem.AddRange(_sym.lineItem);
      }
      var lineItem = new AddendaSyMRequestForPaymentLineItem();
      lineItem.type = "SimpleInvoiceLineItemType";
      lineItem.number = orderLineNumber;
      lineItem.tradeItemIdentification = new AddendaSyMRequestForPaymentLineItemTradeItemIdentification();
      lineItem.tradeItemIdentification.gtin = gtin;
      var altern = new AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentification();
      altern.type = AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentificationType.BUYER_ASSIGNED;
      altern.Text = new[] { alternateTradeItemIdentification };
      lineItem.alternateTradeItemIdentification = new[] { altern };
      lineItem.tradeItemDescriptionInformation = new AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformation();
      lineItem.tradeItemDescriptionInformation.language = AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformationLanguage.ES;
      lineItem.tradeItemDescriptionInformation.languageSpecified = true;
      lineItem.tradeItemDescriptionInformation.longText = longText;
      lineItem.invoicedQuantity = new AddendaSyMRequestForPaymentLineItemInvoicedQuantity();
      lineItem.invoicedQuantity.Text = new[] { invoicedQuantity };
      lineItem.invoicedQuantity.unitOfMeasure = unitOfMeasure;
      lineItem.grossPrice = new AddendaSyMRequestForPaymentLineItemGrossPrice();
      lineItem.grossPrice.Amount = grossPrice;
      lineItem.netPrice = new AddendaSyMRequestForPaymentLineItemNetPrice();
      lineItem.netPrice.Amount = netPrice;
      // The line-level reference block is created only when CGlobal.GetSafeString returns non-null
      // for the argument; otherwise this item's AdditionalInformation stays unset.
      if (CGlobal.GetSafeString(referenceIdentification) != null)
      {
        lineItem.AdditionalInformation = new AddendaSyMRequestForPaymentLineItemAdditionalInformation();
        lineItem.AdditionalInformation.referenceIdentification = new AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentification();
        lineItem.AdditionalInformation.referenceIdentification.type = AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType.ON;
        lineItem.AdditionalInformation.referenceIdentification.Value = referenceIdentification;
      }
      AddendaSyMRequestForPaymentLineItemTotalLineAmount totalLineAmount = new AddendaSyMRequestForPaymentLineItemTotalLineAmount();
      totalLineAmount.grossAmount = new AddendaSyMRequestForPaymentLineItemTotalLineAmountGrossAmount();
      totalLineAmount.grossAmount.Amount = grossPriceTotal;
      totalLineAmount.netAmount = new AddendaSyMRequestForPaymentLineItemTotalLineAmountNetAmount();
      totalLineAmount.netAmount.Amount = netPriceTotal;
      lineItem.totalLineAmount = totalLineAmount;
      lstLineItem.Add(lineItem);
      _sym.lineItem = lstLineItem.ToArray();
    }
    /// <summary>
    /// payableAmount is taken from totalAmount, so the two always match; baseAmount, totalAmount
    /// and payableAmount must already exist on _sym.
    /// </summary>
    public void P11TotalAmounts(decimal baseAmount, decimal totalAmount)
    {
      _sym.baseAmount.Amount = baseAmount;
      _sym.totalAmount.Amount = totalAmount;
      _sym.payableAmount.Amount = totalAmount;
    }
    /// <summary>
    /// Replaces the whole tax array with one VAT TRANSFERIDO entry, so a second call discards the
    /// first tax.
    /// </summary>
    public void P12Tax(decimal taxPercentage, decimal taxAmount)
    {
      var tax = new AddendaSyMRequestForPaymentTax();
      tax.type = AddendaSyMRequestForPaymentTaxType.VAT;
      tax.typeSpecified = true;
      tax.taxCategory = AddendaSyMRequestForPaymentTaxTaxCategory.TRANSFERIDO;
      tax.taxCategorySpecified = true;
      tax.taxPercentage = taxPercentage;
      tax.taxPercentageSpecified = true;
      tax.taxAmount = taxAmount;
      tax.taxAmountSpecified = true;
      _sym.tax = new []{ tax };
    }
    /// <summary>
    /// Serializes _sym as UTF-8 text and parses it to obtain its root element. That element becomes
    /// the only content of a new Addenda on the comprobante loaded from xmlOrigen, replacing any
    /// addenda it had, and the result is written to xmlDestino.
    /// </summary>
    public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new ComprobanteAddenda();
        string s = _sym.Serialize(Encoding.UTF8);
        var doc = new XmlDocument { InnerXml = s };
        addenda.Any = new[] { doc.DocumentElement };
        Comprobante comprobante = Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV",0);
      }
      catch (Exception ex)
      {
        // Any failure in serializing, parsing, loading or saving reaches the caller as a plain
        // Exception. It carries only the message of the exception returned by
        // CGlobal.EnvuelveException.
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }
    }

    /// <summary>
    /// Same steps as GuardarCfdiV33 but using the Cfdv40 Comprobante and Addenda types; the
    /// serialized addenda content is identical.
    /// </summary>
    public void GuardarCfdi40(string xmlOrigen, string xmlDestino)
    {
      try
      {
        var addenda = new QuasaRo.Cfdv40.ComprobanteAddenda();
        string s = _sym.Serialize(Encoding.UTF8);
        var doc = new System.Xml.XmlDocument { InnerXml = s };
        addenda.Any = new[] { doc.DocumentElement };
        QuasaRo.Cfdv40.Comprobante comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
        comprobante.Addenda = addenda;
        comprobante.SaveToFile(xmlDestino, "EFIIASYSTEMSSADECV", 0);
      }
      catch (Exception ex)
      {
        throw new Exception(CGlobal.EnvuelveException(ex).Message);
      }
    }
  }
}
