/*
 * Models the requestForPayment addenda as an XmlSerializer object graph. The root carries
 * identification, instructions, order reference, buyer, seller, ship-to, currency, payment terms,
 * line items, totals and taxes, plus attributes for type, versions, status and delivery date. The
 * root constructor pre-builds most single children and sets type and contentVersion, while line
 * items, allowance totals and taxes start null and are left out until assigned. Optional values
 * follow the XmlSerializer Specified convention, dates are held as DateTime behind string proxies
 * fixed to yyyy-MM-dd, and coded values are enums written under their exact member names.
 */
namespace QuasaRo.Addendas.BranoRio
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda requestForPayment (AMC7.1) del receptor BranoRio
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("requestForPayment", IsNullable = false)]
    public class requestForPayment
    {
        public requestForPayment()
        {
            requestForPaymentIdentification = new AddendaSyMRequestForPaymentRequestForPaymentIdentification();
            // specialInstruction, AdditionalInformation and currency are each created with one
            // slot that starts null. The caller fills index 0, or assigns a new array when more
            // entries are needed.
            specialInstruction = new AddendaSyMRequestForPaymentSpecialInstruction[1];
            orderIdentification = new AddendaSyMRequestForPaymentOrderIdentification();
            AdditionalInformation = new referenceIdentification[1];
            buyer = new AddendaSyMRequestForPaymentBuyer();
            seller = new AddendaSyMRequestForPaymentSeller();
            shipTo = new AddendaSyMRequestForPaymentShipTo();
            currency = new AddendaSyMRequestForPaymentCurrency[1];
            paymentTerms = new AddendaSyMRequestForPaymentPaymentTerms();
            totalAmount = new AddendaSyMRequestForPaymentTotalAmount();
            baseAmount = new AddendaSyMRequestForPaymentBaseAmount();
            payableAmount = new AddendaSyMRequestForPaymentPayableAmount();
            // type and contentVersion get fixed defaults. documentStructureVersion is not set, so
            // it stays null and is not written unless the caller assigns it.
            type = "SimpleInvoiceType";
            contentVersion = "1.3.1";
        }

        [XmlElement]
        public AddendaSyMRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling specialInstruction element with no
        /// wrapper. currency, lineItem, TotalAllowanceCharge and tax work the same way.
        /// </summary>
        [XmlElement("specialInstruction")]
        public AddendaSyMRequestForPaymentSpecialInstruction[] specialInstruction { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentOrderIdentification orderIdentification { get; set; }

        /// <summary>
        /// XmlArrayItem without XmlArray keeps a wrapper: the array is written as one
        /// AdditionalInformation element with one referenceIdentification child per entry.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public referenceIdentification[] AdditionalInformation { get; set; }

        [XmlIgnore]
        public bool AdditionalInformationSpecified
        {
            // XmlSerializer reads this flag to decide whether to write AdditionalInformation, and
            // it is true only for an array that is not null and not empty. With the constructor's
            // one-slot array, Length is 1, so the wrapper is written.
            get { return AdditionalInformation != null && AdditionalInformation.Length > 0; }
            // The empty setter discards the value that XmlSerializer assigns while reading, since
            // the getter always derives the flag from the array itself.
            set { }
        }

        [XmlElement]
        public AddendaSyMRequestForPaymentBuyer buyer { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentSeller seller { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentShipTo shipTo { get; set; }

        [XmlElement("currency")]
        public AddendaSyMRequestForPaymentCurrency[] currency { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentPaymentTerms paymentTerms { get; set; }

        /// <summary>
        /// lineItem starts null, so a new instance has no lineItem elements until an array is
        /// assigned.
        /// </summary>
        [XmlElement("lineItem")]
        public AddendaSyMRequestForPaymentLineItem[] lineItem { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentTotalAmount totalAmount { get; set; }

        [XmlElement("TotalAllowanceCharge")]
        public AddendaSyMRequestForPaymentTotalAllowanceCharge[] TotalAllowanceCharge { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentBaseAmount baseAmount { get; set; }

        [XmlElement("tax")]
        public AddendaSyMRequestForPaymentTax[] tax { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentPayableAmount payableAmount { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string contentVersion { get; set; }

        [XmlAttribute]
        public string documentStructureVersion { get; set; }

        /// <summary>
        /// documentStatus has no Specified flag, so it is always written. On a new instance it
        /// holds the enum's zero value, ORIGINAL.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentDocumentStatus documentStatus { get; set; }

        /// <summary>
        /// Never serialized directly; DeliveryDateTexto stands in for it in the XML.
        /// </summary>
        [XmlIgnore]
        public DateTime DeliveryDate { get; set; }

        [XmlAttribute("DeliveryDate")]
        public string DeliveryDateTexto
        {
            // Only the date is kept, in invariant culture, so any time of day on DeliveryDate is
            // lost on a round trip. The setter parses the text back through
            // SerializadorSat.LeerFecha.
            get { return DeliveryDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { DeliveryDate = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// Defaults to false, so the DeliveryDate attribute is left out until the caller sets this
        /// flag to true.
        /// </summary>
        [XmlIgnore]
        public bool DeliveryDateSpecified { get; set; }

        [XmlIgnore]
        public bool DeliveryDateTextoSpecified
        {
            // XmlSerializer looks for a Specified member named after the serialized member,
            // DeliveryDateTexto. This proxy forwards to DeliveryDateSpecified in both directions,
            // so callers set the flag on the DateTime side, and reading a document that has the
            // attribute turns it on.
            get { return DeliveryDateSpecified; }
            set { DeliveryDateSpecified = value; }
        }

        #region Métodos de Serialización

        private static XmlSerializerNamespaces EspaciosXml()
        {
            // All three write paths use this same namespace set, so the string, encoded string and
            // file forms agree.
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

        public static requestForPayment Deserialize(string input)
        {
            return SerializadorSat.Deserializar<requestForPayment>(input);
        }

        public static requestForPayment Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<requestForPayment>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static requestForPayment LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<requestForPayment>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentRequestForPaymentIdentification
    {
        /// <summary>
        /// Both identification children are plain string elements and are left out while null.
        /// </summary>
        [XmlElement]
        public string entityType { get; set; }

        [XmlElement]
        public string uniqueCreatorIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentSpecialInstruction
    {
        /// <summary>
        /// Each text entry becomes a separate text element. code has no Specified flag, so it is
        /// always written, as AAB when never assigned because AAB is the enum's zero value.
        /// </summary>
        [XmlElement("text")]
        public string[] text { get; set; }

        [XmlAttribute]
        public AddendaSyMRequestForPaymentSpecialInstructionCode code { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentOrderIdentification
    {
        /// <summary>
        /// A single optional child; while null, no referenceIdentification element appears inside
        /// orderIdentification.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentification { get; set; }

        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        /// <summary>
        /// Uses the same proxy scheme as DeliveryDate on the root, but as a child element.
        /// ReferenceDate is written only when ReferenceDateSpecified is true, as yyyy-MM-dd with no
        /// time.
        /// </summary>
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
    public class AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Value becomes the element's text and type becomes an attribute. ON is the type's only
        /// member, so every order reference carries type="ON".
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentificationType type { get; set; }
    }

    /// <summary>
    /// Referencia de la información adicional (requestForPayment/AdditionalInformation/referenceIdentification)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class referenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// type is always written, as AAE when unset. Reading any code outside the seven listed
        /// makes XmlSerializer throw while deserializing.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentBuyer
    {
        [XmlElement]
        public string gln { get; set; }

        /// <summary>
        /// contactInformation nests personOrDepartmentName, which nests a text element, so one
        /// string sits three levels below buyer.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentBuyerContactInformation contactInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentBuyerContactInformation
    {
        [XmlElement]
        public AddendaSyMRequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentBuyerContactInformationPersonOrDepartmentName
    {
        [XmlElement]
        public string text { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentSeller
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentSellerAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Value is written as the element's text, and type is always written as an attribute,
        /// SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY when never assigned.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentSellerAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentShipTo
    {
        [XmlElement]
        public string gln { get; set; }

        /// <summary>
        /// nameAndAddress is a separate optional child next to gln; both are omitted while null.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentShipToNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentShipToNameAndAddress
    {
        /// <summary>
        /// name, streetAddressOne, city and postalCode are each arrays of repeated sibling
        /// elements. They are written one whole group after another in declaration order, not
        /// interleaved per address.
        /// </summary>
        [XmlElement("name")]
        public string[] name { get; set; }

        [XmlElement("streetAddressOne")]
        public string[] streetAddressOne { get; set; }

        [XmlElement("city")]
        public string[] city { get; set; }

        [XmlElement("postalCode")]
        public string[] postalCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentCurrency
    {
        /// <summary>
        /// Each entry becomes a separate currencyFunction element holding the enum member name as
        /// text.
        /// </summary>
        [XmlElement("currencyFunction")]
        public AddendaSyMRequestForPaymentCurrencyCurrencyFunction[] currencyFunction { get; set; }

        /// <summary>
        /// rateOfChange is written only when rateOfChangeSpecified is true, so the default 0 stays
        /// out of the XML.
        /// </summary>
        [XmlElement]
        public decimal rateOfChange { get; set; }

        [XmlIgnore]
        public bool rateOfChangeSpecified { get; set; }

        /// <summary>
        /// currencyISOCode has no Specified flag and is always written, as MXN when never assigned.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentPaymentTerms
    {
        [XmlElement]
        public AddendaSyMRequestForPaymentPaymentTermsNetPayment netPayment { get; set; }

        /// <summary>
        /// Both paymentTerms attributes are optional through their Specified flags. By contrast,
        /// netPayment's netPaymentTermsType has no flag and is always written, BASIC_NET by
        /// default.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentPaymentTermsPaymentTermsEvent paymentTermsEvent { get; set; }

        [XmlIgnore]
        public bool paymentTermsEventSpecified { get; set; }

        [XmlAttribute]
        public AddendaSyMRequestForPaymentPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime { get; set; }

        [XmlIgnore]
        public bool PaymentTermsRelationTimeSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentPaymentTermsNetPayment
    {
        /// <summary>
        /// paymentTimePeriod nests timePeriodDue, so the due period sits three levels below
        /// paymentTerms.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        [XmlAttribute]
        public AddendaSyMRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod
    {
        [XmlElement]
        public AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
    {
        [XmlElement]
        public string value { get; set; }

        /// <summary>
        /// DAYS is the only member of this enum, and the attribute is always written, so every
        /// timePeriodDue carries timePeriod="DAYS".
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItem
    {
        /// <summary>
        /// Child elements come out in this declaration order, from tradeItemIdentification to
        /// totalLineAmount, whatever order the caller sets them in.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        [XmlElement("alternateTradeItemIdentification")]
        public AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentification[] alternateTradeItemIdentification { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemInvoicedQuantity invoicedQuantity { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemGrossPrice grossPrice { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemNetPrice netPrice { get; set; }

        /// <summary>
        /// Unlike the root's array with the same name, a line item's AdditionalInformation is a
        /// single element with one referenceIdentification child, whose type can only be ON.
        /// </summary>
        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemAdditionalInformation AdditionalInformation { get; set; }

        [XmlElement("tradeItemTaxInformation")]
        public AddendaSyMRequestForPaymentLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }

        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemTotalLineAmount totalLineAmount { get; set; }

        /// <summary>
        /// type and number are plain string attributes and are omitted while null.
        /// </summary>
        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string number { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemTradeItemIdentification
    {
        [XmlElement]
        public string gtin { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentification
    {
        /// <summary>
        /// The strings in Text become the element's text content. type is always written,
        /// BUYER_ASSIGNED when never assigned.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformation
    {
        [XmlElement]
        public string longText { get; set; }

        /// <summary>
        /// language is written only when languageSpecified is true; longText is a child element
        /// that is omitted while null.
        /// </summary>
        [XmlAttribute]
        public AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformationLanguage language { get; set; }

        [XmlIgnore]
        public bool languageSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemInvoicedQuantity
    {
        /// <summary>
        /// Text forms the element's text content. unitOfMeasure is an attribute that is omitted
        /// while null.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string unitOfMeasure { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemGrossPrice
    {
        /// <summary>
        /// Amount has no Specified flag, so an assigned grossPrice always has an Amount child, 0
        /// when unset; netPrice behaves the same.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemNetPrice
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemAdditionalInformation
    {
        [XmlElement]
        public AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    /// <summary>
    /// No enum here has XmlEnum attributes, so each is written and read under its exact member
    /// name. A value that is not a member makes XmlSerializer throw on reading, and the first
    /// member is what an unassigned property holds.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentDocumentStatus
    {
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentSpecialInstructionCode
    {
        AAB,
        DUT,
        PUR,
        ZZZ,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentOrderIdentificationReferenceIdentificationType
    {
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentAdditionalInformationReferenceIdentificationType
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
    public enum AddendaSyMRequestForPaymentSellerAlternatePartyIdentificationType
    {
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        IEPS_REFERENCE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentCurrencyCurrencyFunction
    {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentCurrencyCurrencyISOCode
    {
        MXN,
        XEU,
        USD,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentPaymentTermsPaymentTermsEvent
    {
        DATE_OF_INVOICE,
        EFFECTIVE_DATE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentPaymentTermsPaymentTermsRelationTime
    {
        REFERENCE_AFTER,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType
    {
        BASIC_NET,
        END_OF_MONTH,
        BASIC_DISCOUNT_OFFERED,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod
    {
        DAYS,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentLineItemAlternateTradeItemIdentificationType
    {
        BUYER_ASSIGNED,
        SUPPLIER_ASSIGNED,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentLineItemTradeItemDescriptionInformationLanguage
    {
        ES,
        EN,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType
    {
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription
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
    public enum AddendaSyMRequestForPaymentLineItemTradeItemTaxInformationTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentTaxType
    {
        VAT,
        GST,
        LAC,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentTaxTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentTotalAllowanceChargeAllowanceOrChargeType
    {
        ALLOWANCE,
        CHARGE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaSyMRequestForPaymentTotalAllowanceChargeSpecialServicesType
    {
        AA,
        AAB,
        ABZ,
        ADO,
        ADS,
        ADT,
        AJ,
        CAC,
        COD,
        DA,
        DI,
        EAA,
        EAB,
        PI,
        PAD,
        QD,
        RAA,
        SAB,
        TAE,
        TD,
        TS,
        TX,
        TZ,
        ZZZ,
        VAB,
        UM,
        DL,
        FA,
        FC,
        FG,
        FI,
        HD,
    }
}
