/*
 * Declares the object graph for a RequestForPayment addenda that XmlSerializer reads and writes.
 * There is one class per XML element, and each class name extends its parent's name with the child
 * element's name. There is also one enum per coded attribute or element. Child objects hang off
 * properties of their parent, so writing walks from parent to child and reading rebuilds the same
 * graph. Optional value-type members are paired with a bool Specified property that the serializer
 * checks before writing and sets after reading; members without such a flag are always emitted.
 * These types hold only data and mapping attributes and have no serialization methods.
 */
namespace QuasaRo.Addendas.MitaVio
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Reference block holding any number of referenceIdentification elements and an optional
    /// ReferenceDate.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentDeliveryNote
    {
        /// <summary>
        /// XmlElement on an array with no XmlArray means each string becomes its own
        /// referenceIdentification element directly under the parent, with no wrapper. A null or
        /// empty array writes none.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public string[] referenceIdentification { get; set; }

        /// <summary>
        /// The DateTime itself is never serialized; ReferenceDateTexto carries it as text.
        /// </summary>
        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        [XmlElement("ReferenceDate")]
        public string ReferenceDateTexto
        {
            // yyyy-MM-dd in the invariant culture keeps the output independent of the host culture
            // and drops the time of day.
            get { return ReferenceDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing is delegated to SerializadorSat.LeerFecha, so any text that method rejects
            // fails here during deserialization.
            set { ReferenceDate = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// Callers set this flag to include the date. It defaults to false, so a date assigned
        /// without it is not written.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateSpecified { get; set; }

        /// <summary>
        /// XmlSerializer looks for a Specified flag named after the member it actually serializes,
        /// which is ReferenceDateTexto, so this property forwards to ReferenceDateSpecified.
        /// Without it, the public flag would have no effect on output, and reading a ReferenceDate
        /// element would not raise it.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateTextoSpecified
        {
            get { return ReferenceDateSpecified; }
            set { ReferenceDateSpecified = value; }
        }
    }

    /// <summary>
    /// Buyer party: a gln element plus contact details nested two levels down to a text element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentBuyer
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentBuyerContactInformation contactInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentBuyerContactInformation
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentBuyerContactInformationPersonOrDepartmentName
    {
        /// <summary>
        /// text here is a child element named text, not the element's character content.
        /// </summary>
        [XmlElement]
        public string text { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentSeller
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    /// <summary>
    /// Value becomes the element's character content and type its attribute, giving one element
    /// with text and a type attribute.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentSellerAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// With no Specified flag the type attribute is always written. When never set, it carries
        /// SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY, the enum's first member.
        /// </summary>
        [XmlAttribute]
        public AddendaModeloRequestForPaymentSellerAlternatePartyIdentificationType type { get; set; }
    }

    /// <summary>
    /// Ship-to party: gln and a nameAndAddress block whose four string elements are each omitted
    /// when null.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentShipTo
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentShipToNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentShipToNameAndAddress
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

    /// <summary>
    /// Combines the gln, alternate-identification and name-and-address shapes used for the seller
    /// and ship-to, each through its own class and enum.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentInvoiceCreator
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentInvoiceCreatorNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Always written; an unset value is VA.
        /// </summary>
        [XmlAttribute]
        public AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentInvoiceCreatorNameAndAddress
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

    /// <summary>
    /// Holds only a gln element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentCustoms
    {
        [XmlElement]
        public string gln { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentCurrency
    {
        /// <summary>
        /// Each currencyFunction value becomes a separate element with no wrapper and is written by
        /// member name, for example BILLING_CURRENCY.
        /// </summary>
        [XmlElement("currencyFunction")]
        public AddendaModeloRequestForPaymentCurrencyCurrencyFunction[] currencyFunction { get; set; }

        /// <summary>
        /// rateOfChange is written only when rateOfChangeSpecified is true. Setting rateOfChange to
        /// 20 on its own writes nothing for it.
        /// </summary>
        [XmlElement]
        public decimal rateOfChange { get; set; }

        [XmlIgnore]
        public bool rateOfChangeSpecified { get; set; }

        /// <summary>
        /// Always written as an attribute; an unset value is MXN, the first declared code.
        /// </summary>
        [XmlAttribute]
        public AddendaModeloRequestForPaymentCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentPaymentTerms
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentPaymentTermsNetPayment netPayment { get; set; }

        /// <summary>
        /// paymentTermsEvent and PaymentTermsRelationTime are attributes named with the exact
        /// casing of their properties, so the capital P on the second is part of the XML name.
        /// </summary>
        [XmlAttribute]
        public string paymentTermsEvent { get; set; }

        [XmlAttribute]
        public string PaymentTermsRelationTime { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentPaymentTermsNetPayment
    {
        /// <summary>
        /// The nesting runs netPayment, then paymentTimePeriod, then timePeriodDue, each in its own
        /// class.
        /// </summary>
        [XmlElement]
        public AddendaModeloRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        [XmlAttribute]
        public string netPaymentTermsType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
    {
        /// <summary>
        /// Written as a child element named value, with timePeriod as an attribute beside it. This
        /// differs from the Value properties elsewhere, which map to text content.
        /// </summary>
        [XmlElement]
        public string value { get; set; }

        [XmlAttribute]
        public string timePeriod { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentAllowanceCharge
    {
        /// <summary>
        /// specialServicesType and the three attributes are strings, so any text is accepted and
        /// null ones are omitted.
        /// </summary>
        [XmlElement]
        public string specialServicesType { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        [XmlAttribute]
        public string allowanceChargeType { get; set; }

        [XmlAttribute]
        public string settlementType { get; set; }

        [XmlAttribute]
        public string sequenceNumber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentAllowanceChargeMonetaryAmountOrPercentage
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate
    {
        /// <summary>
        /// Always written, as 0 when unset.
        /// </summary>
        [XmlElement]
        public decimal percentage { get; set; }

        /// <summary>
        /// The @ prefix only lets the C# keyword serve as a name; the attribute in the XML is base.
        /// </summary>
        [XmlAttribute]
        public string @base { get; set; }
    }

    /// <summary>
    /// One invoice line. Identification, description, quantity, prices, references, taxes and
    /// totals each sit in their own class, and type and orderLineNumber are attributes.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItem
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        /// <summary>
        /// Repeated directly under the line with no wrapper, one element per array item.
        /// </summary>
        [XmlElement("alternateTradeItemIdentification")]
        public AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentification[] alternateTradeItemIdentification { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemInvoicedQuantity invoicedQuantity { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemGrossPrice grossPrice { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemNetPrice netPrice { get; set; }

        /// <summary>
        /// The element name keeps the capital A of the property name.
        /// </summary>
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemAdditionalInformation AdditionalInformation { get; set; }

        /// <summary>
        /// Uses the same unwrapped repetition, so a line can carry several tradeItemTaxInformation
        /// elements.
        /// </summary>
        [XmlElement("tradeItemTaxInformation")]
        public AddendaModeloRequestForPaymentLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTotalLineAmount totalLineAmount { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string orderLineNumber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTradeItemIdentification
    {
        [XmlElement]
        public string gtin { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentification
    {
        /// <summary>
        /// With XmlText on a string array, the items are written one after another as the element's
        /// text with no separator, so items "A" and "B" come out as AB.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        /// <summary>
        /// Always written; an unset value is BUYER_ASSIGNED.
        /// </summary>
        [XmlAttribute]
        public AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformation
    {
        [XmlElement]
        public string longText { get; set; }

        /// <summary>
        /// language is written only when languageSpecified is true, and then as ES or EN.
        /// </summary>
        [XmlAttribute]
        public AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformationLanguage language { get; set; }

        [XmlIgnore]
        public bool languageSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemInvoicedQuantity
    {
        /// <summary>
        /// Quantity text uses the same string-array XmlText mapping as the alternate
        /// identification, plus a free-text unitOfMeasure attribute.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string unitOfMeasure { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemGrossPrice
    {
        /// <summary>
        /// Gross and net price each wrap a single Amount element that is always written.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemNetPrice
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemAdditionalInformation
    {
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentification
    {
        /// <summary>
        /// Value maps to text content, and type maps to an attribute whose unset value is ON.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTradeItemTaxInformation
    {
        /// <summary>
        /// An enum with no Specified flag, so it is always written; the default is GST.
        /// </summary>
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription { get; set; }

        [XmlElement]
        public string referenceNumber { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }

        /// <summary>
        /// taxCategory is written only when taxCategorySpecified is true.
        /// </summary>
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory { get; set; }

        [XmlIgnore]
        public bool taxCategorySpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount
    {
        /// <summary>
        /// Both values are always written, so an unset tax amount block shows 0 for the percentage
        /// and 0 for the amount.
        /// </summary>
        [XmlElement]
        public decimal taxPercentage { get; set; }

        [XmlElement]
        public decimal taxAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTotalLineAmount
    {
        /// <summary>
        /// Line totals split into gross and net, each wrapping one Amount element.
        /// </summary>
        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTotalLineAmountGrossAmount grossAmount { get; set; }

        [XmlElement]
        public AddendaModeloRequestForPaymentLineItemTotalLineAmountNetAmount netAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTotalLineAmountGrossAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentLineItemTotalLineAmountNetAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// TotalAmount, BaseAmount and PayableAmount share one shape: a single Amount element that is
    /// always written.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentTotalAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentBaseAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentPayableAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentTotalAllowanceCharge
    {
        [XmlElement]
        public string specialServicesType { get; set; }

        /// <summary>
        /// Amount goes out only when AmountSpecified is true, while specialServicesType and
        /// allowanceOrChargeType appear whenever they are not null.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }

        [XmlIgnore]
        public bool AmountSpecified { get; set; }

        [XmlAttribute]
        public string allowanceOrChargeType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public class AddendaModeloRequestForPaymentTax
    {
        /// <summary>
        /// Each of the four values in this tax block is written only when its own Specified flag is
        /// true, so a fresh instance writes no child elements and no type attribute.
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
        public AddendaModeloRequestForPaymentTaxTaxCategory taxCategory { get; set; }

        [XmlIgnore]
        public bool taxCategorySpecified { get; set; }

        [XmlAttribute]
        public AddendaModeloRequestForPaymentTaxType type { get; set; }

        [XmlIgnore]
        public bool typeSpecified { get; set; }
    }

    /// <summary>
    /// Members carry no XmlEnum, so the XML text must match a member name exactly, for example
    /// REEMPLAZA.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentDocumentStatus
    {
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }

    /// <summary>
    /// Codes are taken exactly as written. Reading text that matches no member makes XmlSerializer
    /// throw.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentRequestForPaymentIdentificationEntityType
    {
        AN,
        FA,
        NA,
        ND,
        NE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentSpecialInstructionCode
    {
        AAB,
        DUT,
        PUR,
        ZZZ,
    }

    /// <summary>
    /// With a single member, any value of this type can only be ON.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentOrderIdentificationReferenceIdentificationType
    {
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentAdditionalInformationReferenceIdentificationType
    {
        AAE,
        ACE,
        ATZ,
        AWR,
        DQ,
        IV,
        ON,
    }

    /// <summary>
    /// Names are written as declared, underscores included.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentSellerAlternatePartyIdentificationType
    {
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        IEPS_REFERENCE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentInvoiceCreatorAlternatePartyIdentificationType
    {
        VA,
        IA,
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentCurrencyCurrencyFunction
    {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    /// <summary>
    /// Declaration order sets the default, so an unset currencyISOCode is MXN.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentCurrencyCurrencyISOCode
    {
        MXN,
        XEU,
        USD,
        EUR,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentLineItemAlternateTradeItemIdentificationType
    {
        BUYER_ASSIGNED,
        SUPPLIER_ASSIGNED,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentLineItemTradeItemDescriptionInformationLanguage
    {
        ES,
        EN,
    }

    /// <summary>
    /// Only ON and DQ are accepted for the line-level reference type, and ON is its default.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentLineItemAdditionalInformationReferenceIdentificationType
    {
        ON,
        DQ,
    }

    /// <summary>
    /// Used directly as taxTypeDescription on line tax blocks; its first member, GST, is the value
    /// written when none is set.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription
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

    /// <summary>
    /// TRANSFERIDO and RETENIDO are the only values accepted for a line's tax category.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentLineItemTradeItemTaxInformationTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }

    /// <summary>
    /// Declaration order makes VAT the value of an unset type, though type is written only when
    /// typeSpecified is true.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentTaxType
    {
        VAT,
        GST,
        LAC,
    }

    /// <summary>
    /// The invoice-level tax block has its own copy of the two tax categories, separate from the
    /// line-level enum.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.zalrenor.com.mx/CFD/Addenda/Receptor")]
    public enum AddendaModeloRequestForPaymentTaxTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }
}
