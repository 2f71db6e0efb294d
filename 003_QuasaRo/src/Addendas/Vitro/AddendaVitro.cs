/*
 * Models the Vitro requestForPayment addenda for XmlSerializer: AddendaVitro wraps one
 * AddendaRequestForPayment, whose children cover identification, special instructions, order
 * reference, additional references, delivery note, the parties, currency, payment terms,
 * allowances, line items, totals and taxes. Dates are kept as DateTime but serialized through
 * companion string properties in yyyy-MM-dd form, and optional values are gated by Specified flags
 * that XmlSerializer finds by naming convention. Enums are written by member name, so they fix the
 * allowed codes. The root's helpers round-trip the graph through SerializadorSat as text, stream
 * or file.
 */
namespace QuasaRo.Addendas.Vitro
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Nodo de la addenda Vitro: contiene la sección requestForPayment
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaVitro
    {
        /// <summary>
        /// Always creates the inner request, so a new AddendaVitro serializes with a
        /// requestForPayment child even before any field is set.
        /// </summary>
        public AddendaVitro()
        {
            requestForPayment = new AddendaRequestForPayment();
        }

        [XmlElement]
        public AddendaRequestForPayment requestForPayment { get; set; }
    }

    /// <summary>
    /// Addenda requestForPayment (AMC7.1) del receptor Vitro
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("requestForPayment", IsNullable = false)]
    public class AddendaRequestForPayment
    {
        /// <summary>
        /// Builds every single-occurrence child up front and sizes currency, allowanceCharge and
        /// tax to one null slot each, so fields and index 0 can be assigned directly;
        /// specialInstruction, AdditionalInformation and lineItem start null and are omitted until
        /// assigned. Only type is preset, to SimpleInvoiceType; contentVersion and
        /// documentStructureVersion stay null and are left out.
        /// </summary>
        public AddendaRequestForPayment()
        {
            requestForPaymentIdentification = new AddendaRequestForPaymentRequestForPaymentIdentification();
            orderIdentification = new AddendaRequestForPaymentOrderIdentification();
            DeliveryNote = new AddendaRequestForPaymentDeliveryNote();
            buyer = new AddendaRequestForPaymentBuyer();
            seller = new AddendaRequestForPaymentSeller();
            shipTo = new AddendaRequestForPaymentShipTo();
            InvoiceCreator = new AddendaRequestForPaymentInvoiceCreator();
            currency = new AddendaRequestForPaymentCurrency[1];
            paymentTerms = new AddendaRequestForPaymentPaymentTerms();
            allowanceCharge = new AddendaRequestForPaymentAllowanceCharge[1];
            totalAmount = new AddendaRequestForPaymentTotalAmount();
            baseAmount = new AddendaRequestForPaymentBaseAmount();
            tax = new AddendaRequestForPaymentTax[1];
            payableAmount = new AddendaRequestForPaymentPayableAmount();
            type = "SimpleInvoiceType";
        }

        [XmlElement]
        public AddendaRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        /// <summary>
        /// Repeated specialInstruction elements directly under the root, each with a code attribute
        /// and any number of text lines.
        /// </summary>
        [XmlElement("specialInstruction")]
        public AddendaRequestForPaymentSpecialInstruction[] specialInstruction { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentOrderIdentification orderIdentification { get; set; }

        /// <summary>
        /// Serialized as an AdditionalInformation wrapper holding referenceIdentification children,
        /// and only while AdditionalInformationSpecified is true.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public AddendaRequestForPaymentReferenceIdentification[] AdditionalInformation { get; set; }

        /// <summary>
        /// Computed from the array so a null or empty list never produces an empty wrapper; the
        /// setter ignores assignments, including the one XmlSerializer makes after reading the
        /// element.
        /// </summary>
        [XmlIgnore]
        public bool AdditionalInformationSpecified
        {
            get { return AdditionalInformation != null && AdditionalInformation.Length > 0; }
            set { }
        }

        [XmlElement]
        public AddendaRequestForPaymentDeliveryNote DeliveryNote { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentBuyer buyer { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentSeller seller { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentShipTo shipTo { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentInvoiceCreator InvoiceCreator { get; set; }

        [XmlElement("currency")]
        public AddendaRequestForPaymentCurrency[] currency { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentPaymentTerms paymentTerms { get; set; }

        [XmlElement("allowanceCharge")]
        public AddendaRequestForPaymentAllowanceCharge[] allowanceCharge { get; set; }

        /// <summary>
        /// Line items have no constructor default; until the array is assigned no lineItem element
        /// is written.
        /// </summary>
        [XmlElement("lineItem")]
        public AddendaRequestForPaymentLineItem[] lineItem { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentTotalAmount totalAmount { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentBaseAmount baseAmount { get; set; }

        [XmlElement("tax")]
        public AddendaRequestForPaymentTax[] tax { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentPayableAmount payableAmount { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string contentVersion { get; set; }

        [XmlAttribute]
        public string documentStructureVersion { get; set; }

        /// <summary>
        /// No Specified flag, so documentStatus is always written; an unset value is ORIGINAL, the
        /// enum's zero member.
        /// </summary>
        [XmlAttribute]
        public AddendaRequestForPaymentDocumentStatus documentStatus { get; set; }

        /// <summary>
        /// The real value; the serializer ignores it, and it reaches the XML only through
        /// DeliveryDateTexto.
        /// </summary>
        [XmlIgnore]
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Formats the date as yyyy-MM-dd with the invariant culture, so digits and calendar do not
        /// follow the thread culture and the time of day is dropped; reading parses the attribute
        /// through SerializadorSat.LeerFecha back into DeliveryDate.
        /// </summary>
        [XmlAttribute("DeliveryDate")]
        public string DeliveryDateTexto
        {
            get { return DeliveryDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { DeliveryDate = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// Set this to true to emit the DeliveryDate attribute; while false the attribute is
        /// skipped, even though DeliveryDate holds its DateTime default.
        /// </summary>
        [XmlIgnore]
        public bool DeliveryDateSpecified { get; set; }

        /// <summary>
        /// XmlSerializer looks for a flag named after the serialized member, DeliveryDateTexto, so
        /// this forwards to DeliveryDateSpecified; reading XML that has the attribute turns
        /// DeliveryDateSpecified on.
        /// </summary>
        [XmlIgnore]
        public bool DeliveryDateTextoSpecified
        {
            get { return DeliveryDateSpecified; }
            set { DeliveryDateSpecified = value; }
        }

        #region Métodos de Serialización

        /// <summary>
        /// The same empty prefix and namespace arguments serve every output path, so the string,
        /// byte and file forms match.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "", "");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        /// <summary>
        /// Deserialize and LoadFromFile rebuild the graph through SerializadorSat; dates come back
        /// through the Texto setters and LeerFecha, and the Specified flags with working setters
        /// turn true for each optional value found.
        /// </summary>
        public static AddendaRequestForPayment Deserialize(string input)
        {
            return SerializadorSat.Deserializar<AddendaRequestForPayment>(input);
        }

        public static AddendaRequestForPayment Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<AddendaRequestForPayment>(s);
        }

        /// <summary>
        /// Writes the byte form and overwrites any file already at fileName.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static AddendaRequestForPayment LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<AddendaRequestForPayment>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentRequestForPaymentIdentification
    {
        /// <summary>
        /// An enum element with no Specified flag, so entityType is always written and defaults to
        /// INVOICE.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentRequestForPaymentIdentificationEntityType entityType { get; set; }

        [XmlElement]
        public string uniqueCreatorIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentSpecialInstruction
    {
        /// <summary>
        /// Each string in text becomes its own text child element, in array order.
        /// </summary>
        [XmlElement("text")]
        public string[] text { get; set; }

        [XmlAttribute]
        public string code { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentOrderIdentification
    {
        /// <summary>
        /// Several order numbers may be listed, each as its own referenceIdentification element.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public AddendaRequestForPaymentOrderIdentificationReferenceIdentification[] referenceIdentification { get; set; }

        /// <summary>
        /// The order reference date, serialized through ReferenceDateTexto and emitted only when
        /// ReferenceDateSpecified is true, the same scheme as the root's DeliveryDate.
        /// </summary>
        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        [XmlElement("ReferenceDate")]
        public string ReferenceDateTexto
        {
            get { return ReferenceDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { ReferenceDate = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public bool ReferenceDateSpecified { get; set; }

        /// <summary>
        /// A forwarding flag named for the serialized ReferenceDateTexto member; this is the one
        /// XmlSerializer reads and sets.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateTextoSpecified
        {
            get { return ReferenceDateSpecified; }
            set { ReferenceDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentOrderIdentificationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// type can only be ON and has no flag, so it is always written as ON.
        /// </summary>
        [XmlAttribute]
        public AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentDeliveryNote
    {
        /// <summary>
        /// Delivery note numbers as plain repeated referenceIdentification elements, plus an
        /// optional ReferenceDate element under the same Texto and Specified scheme.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public string[] referenceIdentification { get; set; }

        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        [XmlElement("ReferenceDate")]
        public string ReferenceDateTexto
        {
            get { return ReferenceDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { ReferenceDate = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public bool ReferenceDateSpecified { get; set; }

        [XmlIgnore]
        public bool ReferenceDateTextoSpecified
        {
            get { return ReferenceDateSpecified; }
            set { ReferenceDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentBuyer
    {
        [XmlElement]
        public string gln { get; set; }

        /// <summary>
        /// Null until assigned and omitted while null; the buyer element itself is always present
        /// because the root constructor creates it.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentBuyerContactInformation contactInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentBuyerContactInformation
    {
        [XmlElement]
        public AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentBuyerContactInformationPersonOrDepartmentName
    {
        [XmlElement]
        public string text { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentSeller
    {
        /// <summary>
        /// Creates alternatePartyIdentification so its Value can be set directly; once present it
        /// is always written, with type defaulting to SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY.
        /// </summary>
        public AddendaRequestForPaymentSeller()
        {
            alternatePartyIdentification = new AddendaRequestForPaymentSellerAlternatePartyIdentification();
        }

        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentSellerAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentSellerAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentShipTo
    {
        [XmlElement]
        public string gln { get; set; }

        /// <summary>
        /// Null until assigned; when set, the name and address fields are written as child elements
        /// and any null field is skipped.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentShipToNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentShipToNameAndAddress
    {
        [XmlElement]
        public string name { get; set; }

        [XmlElement]
        public string streetAddressOne { get; set; }

        [XmlElement]
        public string city { get; set; }

        [XmlElement]
        public string postalCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentInvoiceCreator
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification { get; set; }

        /// <summary>
        /// Reuses the ship-to name and address type, so the invoice creator's address has the same
        /// four elements.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentShipToNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentInvoiceCreatorAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Unlike the seller's identifier, type here is a plain string rather than an enum, so any
        /// text is written as given.
        /// </summary>
        [XmlAttribute]
        public string type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentCurrency
    {
        [XmlElement("currencyFunction")]
        public AddendaRequestForPaymentCurrencyCurrencyFunction[] currencyFunction { get; set; }

        /// <summary>
        /// rateOfChange is written only when rateOfChangeSpecified is true; otherwise the element
        /// is omitted and no zero value appears.
        /// </summary>
        [XmlElement]
        public decimal rateOfChange { get; set; }

        [XmlIgnore]
        public bool rateOfChangeSpecified { get; set; }

        /// <summary>
        /// An attribute with no flag, so it is always written and defaults to MXN.
        /// </summary>
        [XmlAttribute]
        public AddendaRequestForPaymentCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentPaymentTerms
    {
        [XmlElement]
        public AddendaRequestForPaymentPaymentTermsNetPayment netPayment { get; set; }

        [XmlAttribute]
        public string paymentTermsEvent { get; set; }

        /// <summary>
        /// XmlAttribute without a name uses the property name, so the capital P here is exactly how
        /// the attribute is spelled in the output.
        /// </summary>
        [XmlAttribute]
        public string PaymentTermsRelationTime { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentPaymentTermsNetPayment
    {
        [XmlElement]
        public AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        [XmlAttribute]
        public string netPaymentTermsType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod
    {
        [XmlElement]
        public AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    /// <summary>
    /// Carries the period unit in the timePeriod attribute and the count as text in a value child
    /// element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
    {
        [XmlElement]
        public string value { get; set; }

        [XmlAttribute]
        public string timePeriod { get; set; }
    }

    /// <summary>
    /// One global allowance or charge; allowanceChargeType defaults to ALLOWANCE_GLOBAL and
    /// settlementType to BILL_BACK when not set, and both are always written.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentAllowanceCharge
    {
        [XmlElement]
        public string specialServicesType { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentAllowanceChargeSettlementType settlementType { get; set; }

        [XmlAttribute]
        public string sequenceNumber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage
    {
        [XmlElement]
        public AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate
    {
        /// <summary>
        /// percentage is a decimal element with no flag, so it is always written once rate exists,
        /// alongside the base attribute.
        /// </summary>
        [XmlElement]
        public decimal percentage { get; set; }

        /// <summary>
        /// The verbatim @ prefix lets the C# property use the keyword base, and the attribute is
        /// written as base.
        /// </summary>
        [XmlAttribute]
        public string @base { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItem
    {
        /// <summary>
        /// Gives each line one null tax slot so tradeItemTaxInformation[0] can be assigned
        /// directly; the other parts of the line start null and are omitted until set.
        /// </summary>
        public AddendaRequestForPaymentLineItem()
        {
            tradeItemTaxInformation = new AddendaRequestForPaymentLineItemTradeItemTaxInformation[1];
        }

        /// <summary>
        /// Each child of the line is written as its own element once assigned;
        /// alternateTradeItemIdentification may repeat.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        [XmlElement("alternateTradeItemIdentification")]
        public AddendaRequestForPaymentLineItemAlternateTradeItemIdentification[] alternateTradeItemIdentification { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemInvoicedQuantity invoicedQuantity { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemGrossPrice grossPrice { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemNetPrice netPrice { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemAdditionalInformation AdditionalInformation { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemLogisticUnits LogisticUnits { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemPalletInformation palletInformation { get; set; }

        /// <summary>
        /// Lot numbers go inside an extendedAttributes wrapper, each as a lotNumber element; the
        /// computed flag below drops the wrapper when the array is null or empty.
        /// </summary>
        [XmlArrayItem("lotNumber", IsNullable = false)]
        public AddendaRequestForPaymentLineItemLotNumber[] extendedAttributes { get; set; }

        [XmlIgnore]
        public bool extendedAttributesSpecified
        {
            get { return extendedAttributes != null && extendedAttributes.Length > 0; }
            set { }
        }

        [XmlElement("tradeItemTaxInformation")]
        public AddendaRequestForPaymentLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemTotalLineAmount totalLineAmount { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string number { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTradeItemIdentification
    {
        [XmlElement]
        public string gtin { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemAlternateTradeItemIdentification
    {
        /// <summary>
        /// The element's text content comes from these strings, with type as its attribute.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTradeItemDescriptionInformation
    {
        [XmlElement]
        public string longText { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage language { get; set; }

        /// <summary>
        /// language is written only while languageSpecified is true, so an unset language does not
        /// turn into ES in the output.
        /// </summary>
        [XmlIgnore]
        public bool languageSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemInvoicedQuantity
    {
        /// <summary>
        /// The quantity is carried as text content, not as a decimal, so its number format is
        /// whatever the caller supplies; unitOfMeasure is the attribute.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string unitOfMeasure { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemGrossPrice
    {
        /// <summary>
        /// A decimal with no Specified flag, so once grossPrice exists its Amount is written, as 0
        /// if never set.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemNetPrice
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemAdditionalInformation
    {
        [XmlElement]
        public AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemLogisticUnits
    {
        /// <summary>
        /// Holds the code as text with a free-text type attribute.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentLineItemLogisticUnitsSerialShippingContainerCode serialShippingContainerCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemLogisticUnitsSerialShippingContainerCode
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public string type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemPalletInformation
    {
        /// <summary>
        /// palletQuantity is a string, so no numeric formatting is applied.
        /// </summary>
        [XmlElement]
        public string palletQuantity { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemPalletInformationDescription description { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemPalletInformationTransport transport { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemPalletInformationDescription
    {
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemPalletInformationTransport
    {
        [XmlElement]
        public string methodOfPayment { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemLotNumber
    {
        /// <summary>
        /// The lot number text, with productionDate following the same Texto and Specified pattern
        /// as the root DeliveryDate.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlIgnore]
        public DateTime productionDate { get; set; }

        [XmlAttribute("productionDate")]
        public string productionDateTexto
        {
            get { return productionDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { productionDate = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public bool productionDateSpecified { get; set; }

        [XmlIgnore]
        public bool productionDateTextoSpecified
        {
            get { return productionDateSpecified; }
            set { productionDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTradeItemTaxInformation
    {
        /// <summary>
        /// Creates the tax amount child so percentage and amount can be set directly; both decimals
        /// are always written, as 0 when unset.
        /// </summary>
        public AddendaRequestForPaymentLineItemTradeItemTaxInformation()
        {
            tradeItemTaxAmount = new AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount();
        }

        /// <summary>
        /// taxTypeDescription has no Specified flag, so it is always written and defaults to GST.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription { get; set; }

        /// <summary>
        /// referenceNumber is free text, written whenever it is not null.
        /// </summary>
        [XmlElement]
        public string referenceNumber { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory { get; set; }

        /// <summary>
        /// taxCategory is written only when this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool taxCategorySpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount
    {
        [XmlElement]
        public decimal taxPercentage { get; set; }

        [XmlElement]
        public decimal taxAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTotalLineAmount
    {
        /// <summary>
        /// Gross and net line totals are separate wrappers, each written only once assigned, and
        /// then always carrying its Amount.
        /// </summary>
        [XmlElement]
        public AddendaRequestForPaymentLineItemTotalLineAmountGrossAmount grossAmount { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentLineItemTotalLineAmountNetAmount netAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTotalLineAmountGrossAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentLineItemTotalLineAmountNetAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// The root totals are each a wrapper around one Amount element; since the root constructor
    /// creates all three, their amounts are always written, as 0 if never set.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentTotalAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentBaseAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentPayableAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Every member of a tax entry has its own Specified flag, so an entry with all flags false
    /// serializes as an empty tax element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaRequestForPaymentTax
    {
        /// <summary>
        /// When taxPercentageSpecified is false the element is left out whatever its value.
        /// </summary>
        [XmlElement]
        public decimal taxPercentage { get; set; }

        [XmlIgnore]
        public bool taxPercentageSpecified { get; set; }

        [XmlElement]
        public decimal taxAmount { get; set; }

        [XmlIgnore]
        public bool taxAmountSpecified { get; set; }

        [XmlElement]
        public AddendaRequestForPaymentTaxTaxCategory taxCategory { get; set; }

        [XmlIgnore]
        public bool taxCategorySpecified { get; set; }

        /// <summary>
        /// type is written only when typeSpecified is true, so an entry left unset produces no VAT
        /// default in the output.
        /// </summary>
        [XmlAttribute]
        public AddendaRequestForPaymentTaxType type { get; set; }

        [XmlIgnore]
        public bool typeSpecified { get; set; }
    }

    /// <summary>
    /// Member names are written verbatim, so REEMPLAZA appears as that exact text in
    /// documentStatus.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentDocumentStatus
    {
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }

    /// <summary>
    /// The kinds accepted in entityType; choosing CREDIT_NOTE or DEBIT_NOTE over INVOICE changes
    /// only that element's text, not the rest of the structure.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentRequestForPaymentIdentificationEntityType
    {
        INVOICE,
        DEBIT_NOTE,
        CREDIT_NOTE,
        LEASE_RECEIPT,
        HONORARY_RECEIPT,
        PARTIAL_INVOICE,
        TRANSPORT_DOCUMENT,
        AUTO_INVOICE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentOrderIdentificationReferenceIdentificationType
    {
        ON,
    }

    /// <summary>
    /// Codes for root-level additional references; ON also appears in the order-identification
    /// enum, but the two are separate types and not interchangeable.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentReferenceIdentificationType
    {
        AAE,
        ACE,
        ATZ,
        AWR,
        DQ,
        IV,
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentSellerAlternatePartyIdentificationType
    {
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        IEPS_REFERENCE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentCurrencyCurrencyFunction
    {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentCurrencyCurrencyISOCode
    {
        MXN,
        XEU,
        USD,
        EUR,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentAllowanceChargeAllowanceChargeType
    {
        ALLOWANCE_GLOBAL,
        CHARGE_GLOBAL,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentAllowanceChargeSettlementType
    {
        BILL_BACK,
        OFF_INVOICE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentLineItemAlternateTradeItemIdentificationType
    {
        BUYER_ASSIGNED,
        SUPPLIER_ASSIGNED,
        GLOBAL_TRADE_ITEM_IDENTIFICATION,
    }

    /// <summary>
    /// ES and EN are written uppercase as declared, since member names are used verbatim.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentLineItemTradeItemDescriptionInformationLanguage
    {
        ES,
        EN,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType
    {
        ON,
    }

    /// <summary>
    /// Tax type codes for line items; this list is wider than AddendaRequestForPaymentTaxType, so a
    /// code such as FRE can appear on a line but not in a root tax entry.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription
    {
        GST,
        VAT,
        LAC,
        AAA,
        ADD,
        FRE,
        LOC,
        STT,
        OTH,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentLineItemTradeItemTaxInformationTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentTaxType
    {
        VAT,
        GST,
        LAC,
    }

    /// <summary>
    /// TRANSFERIDO and RETENIDO are written as Spanish member names; line-level and root-level tax
    /// categories use separate but identical enums.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaRequestForPaymentTaxTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }
}
