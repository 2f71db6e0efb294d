/*
 * XmlSerializer object model for the detallista retail complement. The root detallista class holds
 * the document header, parties, currency, payment terms, allowance and charge blocks, line items
 * and totals. Every nested class or enum maps to one element or attribute value in the detallista
 * namespace. Enum members are written by their exact names, so renaming a member changes the XML
 * produced and the XML accepted. Optional value types use the *Specified pattern, dates are held
 * as DateTime behind string proxies, and SerializadorSat does the actual serializing, loading and
 * date parsing.
 */
namespace QuasaRo.Complementos.Comprobante.Detallista
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento detallista (http://www.sat.gob.mx/detallista)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/detallista", IsNullable = false)]
    public class detallista
    {
        /// <summary>
        /// Document type wrapper; once this element exists, its entityType enum is always written.
        /// </summary>
        [XmlElement]
        public detallistaRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        /// <summary>
        /// Arrays marked XmlElement repeat directly under the root with no wrapper, and a null
        /// array writes nothing.
        /// </summary>
        [XmlElement("specialInstruction")]
        public detallistaSpecialInstruction[] specialInstruction { get; set; }

        [XmlElement]
        public detallistaOrderIdentification orderIdentification { get; set; }

        /// <summary>
        /// Unlike the arrays around it, this one is wrapped: its items become
        /// referenceIdentification children of one AdditionalInformation element.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public detallistaReferenceIdentification[] AdditionalInformation { get; set; }

        /// <summary>
        /// Derived from the array, so a null or empty array leaves out the wrapper. Any value the
        /// deserializer assigns is dropped by the empty setter.
        /// </summary>
        [XmlIgnore]
        public bool AdditionalInformationSpecified
        {
            get { return AdditionalInformation != null && AdditionalInformation.Length > 0; }
            set { }
        }

        [XmlElement]
        public detallistaDeliveryNote DeliveryNote { get; set; }

        [XmlElement]
        public detallistaBuyer buyer { get; set; }

        [XmlElement]
        public detallistaSeller seller { get; set; }

        [XmlElement]
        public detallistaShipTo shipTo { get; set; }

        [XmlElement]
        public detallistaInvoiceCreator InvoiceCreator { get; set; }

        /// <summary>
        /// Each entry becomes its own Customs element; note the capital C, which the XML must
        /// match.
        /// </summary>
        [XmlElement("Customs")]
        public detallistaCustoms[] Customs { get; set; }

        [XmlElement("currency")]
        public detallistaCurrency[] currency { get; set; }

        [XmlElement]
        public detallistaPaymentTerms paymentTerms { get; set; }

        [XmlElement("allowanceCharge")]
        public detallistaAllowanceCharge[] allowanceCharge { get; set; }

        [XmlElement("lineItem")]
        public detallistaLineItem[] lineItem { get; set; }

        [XmlElement]
        public detallistaTotalAmount totalAmount { get; set; }

        [XmlElement("TotalAllowanceCharge")]
        public detallistaTotalAllowanceCharge[] TotalAllowanceCharge { get; set; }

        /// <summary>
        /// Root attributes. The three strings are left off when null. documentStatus has no
        /// Specified flag, so it is always written, as ORIGINAL when never set because that member
        /// has value 0.
        /// </summary>
        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string contentVersion { get; set; }

        [XmlAttribute]
        public string documentStructureVersion { get; set; }

        [XmlAttribute]
        public detallistaDocumentStatus documentStatus { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Prefix table used by every serialize path, so the root element is written as
        /// detallista:detallista.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "detallista", "http://www.sat.gob.mx/detallista");
        }

        /// <summary>
        /// Text output through SerializadorSat; the encoding overload forwards the chosen encoding.
        /// </summary>
        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        /// <summary>
        /// Reading counterparts. XmlSerializer builds each object with its parameterless
        /// constructor and sets only the members present in the XML.
        /// </summary>
        public static detallista Deserialize(string input)
        {
            return SerializadorSat.Deserializar<detallista>(input);
        }

        public static detallista Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<detallista>(s);
        }

        /// <summary>
        /// Saves the byte form produced by SerializadorSat, replacing any existing file.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static detallista LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<detallista>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaRequestForPaymentIdentification
    {
        /// <summary>
        /// Written as an element holding the enum name; it is INVOICE when unset, because that is
        /// member 0.
        /// </summary>
        [XmlElement]
        public detallistaRequestForPaymentIdentificationEntityType entityType { get; set; }
    }

    /// <summary>
    /// Member names match the XML values character for character, underscores included.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaRequestForPaymentIdentificationEntityType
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaSpecialInstruction
    {
        /// <summary>
        /// Each string becomes a separate text element inside the instruction, in array order.
        /// </summary>
        [XmlElement("text")]
        public string[] text { get; set; }

        /// <summary>
        /// Always written as an attribute; an unset code serializes as the first member.
        /// </summary>
        [XmlAttribute]
        public detallistaSpecialInstructionCode code { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaSpecialInstructionCode
    {
        AAB,
        DUT,
        PUR,
        ZZZ,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaOrderIdentification
    {
        /// <summary>
        /// Repeated typed references written before the date element.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public detallistaOrderIdentificationReferenceIdentification[] referenceIdentification { get; set; }

        /// <summary>
        /// Real value, kept out of the XML; ReferenceDateTexto below is what gets serialized.
        /// </summary>
        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        [XmlElement("ReferenceDate")]
        public string ReferenceDateTexto
        {
            // Formats with the invariant culture, so the output is always a four-digit year,
            // two-digit month and two-digit day joined by hyphens, whatever the thread culture.
            // For example, day 5 of month 3 ends in -03-05, and an unset DateTime prints as
            // 0001-01-01.
            get { return ReferenceDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing is handed to SerializadorSat.LeerFecha, so incoming XML must use a format
            // that helper accepts.
            set { ReferenceDate = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// Caller-facing switch: it must be true for the date element to be written.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateSpecified { get; set; }

        /// <summary>
        /// XmlSerializer looks for a Specified member named after the serialized property, here
        /// ReferenceDateTexto. This forwarding pair therefore decides whether the date appears.
        /// When reading, the serializer sets it, which in turn sets ReferenceDateSpecified.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateTextoSpecified
        {
            get { return ReferenceDateSpecified; }
            set { ReferenceDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaOrderIdentificationReferenceIdentification
    {
        /// <summary>
        /// Reference value as element text, with its type as an attribute on the same element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaOrderIdentificationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaOrderIdentificationReferenceIdentificationType
    {
        /// <summary>
        /// Only member, so the type attribute always reads ON.
        /// </summary>
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaReferenceIdentification
    {
        /// <summary>
        /// Same text-plus-type layout as the order reference, but typed with the wider
        /// detallistaReferenceIdentificationType.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaReferenceIdentificationType
    {
        /// <summary>
        /// Written by name as the type attribute of AdditionalInformation entries.
        /// </summary>
        AAE,
        ACE,
        ATZ,
        AWR,
        DQ,
        IV,
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaDeliveryNote
    {
        /// <summary>
        /// Each string is its own referenceIdentification element with no attribute, unlike the
        /// typed references in order identification.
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

        /// <summary>
        /// Same forwarding as in detallistaOrderIdentification: only ReferenceDateSpecified decides
        /// whether the delivery date is written.
        /// </summary>
        [XmlIgnore]
        public bool ReferenceDateTextoSpecified
        {
            get { return ReferenceDateSpecified; }
            set { ReferenceDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyer
    {
        /// <summary>
        /// Buyer children are both optional and left out while null.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public detallistaBuyerContactInformation contactInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyerContactInformation
    {
        /// <summary>
        /// Nested wrapper chain whose leaf holds the contact name as a text element.
        /// </summary>
        [XmlElement]
        public detallistaBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyerContactInformationPersonOrDepartmentName
    {
        [XmlElement]
        public string text { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaSeller
    {
        /// <summary>
        /// Seller identification: gln plus an optional typed alternate id.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public detallistaSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaSellerAlternatePartyIdentification
    {
        /// <summary>
        /// Identifier text, with the enum type as an attribute that is always written.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaSellerAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaSellerAlternatePartyIdentificationType
    {
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        IEPS_REFERENCE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaShipTo
    {
        /// <summary>
        /// Ship-to location as a gln and an optional name and address block.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public detallistaShipToNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaShipToNameAndAddress
    {
        /// <summary>
        /// Choice group: each string in Items is written under the element name found at the same
        /// index in ItemsElementName, so both arrays need equal length and matching order. For
        /// example, Items {x, y} with names {name, city} writes a name element x followed by a city
        /// element y.
        /// </summary>
        [XmlElement("city", typeof(string))]
        [XmlElement("name", typeof(string))]
        [XmlElement("postalCode", typeof(string))]
        [XmlElement("streetAddressOne", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// Holds the element names for Items; XmlIgnore keeps it out of the XML, while the
        /// XmlChoiceIdentifier above still reads it.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    /// <summary>
    /// Member names must equal the element names declared on Items, because XmlSerializer matches
    /// them by name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum ItemsChoiceType
    {
        city,
        name,
        postalCode,
        streetAddressOne,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaInvoiceCreator
    {
        /// <summary>
        /// Invoice creator: three optional children, each left out while null.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public detallistaInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification { get; set; }

        [XmlElement]
        public detallistaInvoiceCreatorNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaInvoiceCreatorAlternatePartyIdentification
    {
        /// <summary>
        /// Identifier text, typed by an attribute that is always written.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaInvoiceCreatorAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaInvoiceCreatorAlternatePartyIdentificationType
    {
        VA,
        IA,
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaInvoiceCreatorNameAndAddress
    {
        /// <summary>
        /// Fixed sequence of four optional text elements, unlike the choice-based shipTo address.
        /// </summary>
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaCustoms
    {
        /// <summary>
        /// Only a gln element per Customs entry at document level.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaCurrency
    {
        /// <summary>
        /// Each function becomes a separate currencyFunction element holding the enum name.
        /// </summary>
        [XmlElement("currencyFunction")]
        public detallistaCurrencyCurrencyFunction[] currencyFunction { get; set; }

        [XmlElement]
        public decimal rateOfChange { get; set; }

        /// <summary>
        /// rateOfChange is written only while this flag is true; otherwise the decimal is left out
        /// even if assigned.
        /// </summary>
        [XmlIgnore]
        public bool rateOfChangeSpecified { get; set; }

        /// <summary>
        /// Always written; MXN when unset because it is member 0.
        /// </summary>
        [XmlAttribute]
        public detallistaCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaCurrencyCurrencyFunction
    {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaCurrencyCurrencyISOCode
    {
        MXN,
        XEU,
        USD,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTerms
    {
        /// <summary>
        /// Net and discount blocks are optional children, left out while null.
        /// </summary>
        [XmlElement]
        public detallistaPaymentTermsNetPayment netPayment { get; set; }

        [XmlElement]
        public detallistaPaymentTermsDiscountPayment discountPayment { get; set; }

        /// <summary>
        /// paymentTermsEvent is always written, while PaymentTermsRelationTime needs its flag
        /// below.
        /// </summary>
        [XmlAttribute]
        public detallistaPaymentTermsPaymentTermsEvent paymentTermsEvent { get; set; }

        [XmlAttribute]
        public detallistaPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime { get; set; }

        [XmlIgnore]
        public bool PaymentTermsRelationTimeSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsPaymentTermsEvent
    {
        DATE_OF_INVOICE,
        EFFECTIVE_DATE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsPaymentTermsRelationTime
    {
        REFERENCE_AFTER,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPayment
    {
        [XmlElement]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        /// <summary>
        /// Always written attribute; BASIC_NET when unset.
        /// </summary>
        [XmlAttribute]
        public detallistaPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsNetPaymentNetPaymentTermsType
    {
        BASIC_NET,
        END_OF_MONTH,
        BASIC_DISCOUNT_OFFERED,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPaymentPaymentTimePeriod
    {
        [XmlElement]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
    {
        /// <summary>
        /// Kept as a string, so the caller's text is written without any numeric formatting.
        /// </summary>
        [XmlElement]
        public string value { get; set; }

        /// <summary>
        /// Attribute with a single allowed value, so it always reads DAYS.
        /// </summary>
        [XmlAttribute]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod
    {
        DAYS,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsDiscountPayment
    {
        /// <summary>
        /// Percentage kept as text and written unchanged.
        /// </summary>
        [XmlElement]
        public string percentage { get; set; }

        [XmlAttribute]
        public detallistaPaymentTermsDiscountPaymentDiscountType discountType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsDiscountPaymentDiscountType
    {
        ALLOWANCE_BY_PAYMENT_ON_TIME,
        SANCTION,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceCharge
    {
        /// <summary>
        /// Written only while specialServicesTypeSpecified is true; otherwise the element is left
        /// out even if a value was assigned.
        /// </summary>
        [XmlElement]
        public detallistaAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        [XmlIgnore]
        public bool specialServicesTypeSpecified { get; set; }

        /// <summary>
        /// Optional rate wrapper, left out while null.
        /// </summary>
        [XmlElement]
        public detallistaAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <summary>
        /// allowanceChargeType and settlementType have no flags and are always written, defaulting
        /// to their first members.
        /// </summary>
        [XmlAttribute]
        public detallistaAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        [XmlAttribute]
        public detallistaAllowanceChargeSettlementType settlementType { get; set; }

        /// <summary>
        /// String attribute, left out while null.
        /// </summary>
        [XmlAttribute]
        public string sequenceNumber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeAllowanceChargeType
    {
        ALLOWANCE_GLOBAL,
        CHARGE_GLOBAL,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeSettlementType
    {
        BILL_BACK,
        OFF_INVOICE,
    }

    /// <summary>
    /// Member names are written verbatim. The line-item and total enums repeat this list, yet they
    /// are separate types, so a value needs an explicit conversion to move between them.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeSpecialServicesType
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

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceChargeMonetaryAmountOrPercentage
    {
        [XmlElement]
        public detallistaAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceChargeMonetaryAmountOrPercentageRate
    {
        /// <summary>
        /// Always written as element text; XmlSerializer formats decimals culture-independently.
        /// </summary>
        [XmlElement]
        public decimal percentage { get; set; }

        /// <summary>
        /// Verbatim identifier because base is a C# keyword; the XML attribute is still named base.
        /// </summary>
        [XmlAttribute]
        public detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase @base { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase
    {
        INVOICE_VALUE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItem
    {
        /// <summary>
        /// Line item children: optional objects are left out while null, and arrays repeat without
        /// a wrapper except extendedAttributes.
        /// </summary>
        [XmlElement]
        public detallistaLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        [XmlElement("alternateTradeItemIdentification")]
        public detallistaLineItemAlternateTradeItemIdentification[] alternateTradeItemIdentification { get; set; }

        [XmlElement]
        public detallistaLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        [XmlElement]
        public detallistaLineItemInvoicedQuantity invoicedQuantity { get; set; }

        /// <summary>
        /// Element name keeps the spelling aditionalQuantity, which incoming XML must match
        /// exactly.
        /// </summary>
        [XmlElement("aditionalQuantity")]
        public detallistaLineItemAditionalQuantity[] aditionalQuantity { get; set; }

        [XmlElement]
        public detallistaLineItemGrossPrice grossPrice { get; set; }

        [XmlElement]
        public detallistaLineItemNetPrice netPrice { get; set; }

        /// <summary>
        /// A single element here, unlike the wrapped array of the same name on the root.
        /// </summary>
        [XmlElement]
        public detallistaLineItemAdditionalInformation AdditionalInformation { get; set; }

        [XmlElement("Customs")]
        public detallistaLineItemCustoms[] Customs { get; set; }

        [XmlElement]
        public detallistaLineItemLogisticUnits LogisticUnits { get; set; }

        [XmlElement]
        public detallistaLineItemPalletInformation palletInformation { get; set; }

        /// <summary>
        /// Wrapped array: lotNumber items sit inside one extendedAttributes element, which the
        /// computed flag below leaves out when the array is null or empty.
        /// </summary>
        [XmlArrayItem("lotNumber", IsNullable = false)]
        public detallistaLineItemLotNumber[] extendedAttributes { get; set; }

        [XmlIgnore]
        public bool extendedAttributesSpecified
        {
            // Same derived-flag pattern as on the root: the empty setter discards what the
            // deserializer assigns.
            get { return extendedAttributes != null && extendedAttributes.Length > 0; }
            set { }
        }

        [XmlElement("allowanceCharge")]
        public detallistaLineItemAllowanceCharge[] allowanceCharge { get; set; }

        [XmlElement("tradeItemTaxInformation")]
        public detallistaLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }

        [XmlElement]
        public detallistaLineItemTotalLineAmount totalLineAmount { get; set; }

        /// <summary>
        /// Optional string attributes of lineItem, left off while null.
        /// </summary>
        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string number { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemIdentification
    {
        /// <summary>
        /// Item code as a plain text element.
        /// </summary>
        [XmlElement]
        public string gtin { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAlternateTradeItemIdentification
    {
        /// <summary>
        /// The pieces are written in order as the element's text content, with the type attribute
        /// beside them.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public detallistaLineItemAlternateTradeItemIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAlternateTradeItemIdentificationType
    {
        BUYER_ASSIGNED,
        SUPPLIER_ASSIGNED,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemDescriptionInformation
    {
        [XmlElement]
        public string longText { get; set; }

        [XmlAttribute]
        public detallistaLineItemTradeItemDescriptionInformationLanguage language { get; set; }

        /// <summary>
        /// language is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool languageSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemDescriptionInformationLanguage
    {
        ES,
        EN,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemInvoicedQuantity
    {
        /// <summary>
        /// Quantity is element text, and unitOfMeasure is an optional attribute.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string unitOfMeasure { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAditionalQuantity
    {
        [XmlText]
        public string[] Text { get; set; }

        /// <summary>
        /// Always written; NUM_CONSUMER_UNITS when unset.
        /// </summary>
        [XmlAttribute]
        public detallistaLineItemAditionalQuantityQuantityType QuantityType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAditionalQuantityQuantityType
    {
        NUM_CONSUMER_UNITS,
        FREE_GOODS,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemGrossPrice
    {
        /// <summary>
        /// Always written, 0 when unset; netPrice below follows the same rule.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemNetPrice
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAdditionalInformation
    {
        /// <summary>
        /// Single reference whose type can only be ON.
        /// </summary>
        [XmlElement]
        public detallistaLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAdditionalInformationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaLineItemAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAdditionalInformationReferenceIdentificationType
    {
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemCustoms
    {
        /// <summary>
        /// Per-line customs block: gln, an optional typed id, a date and a name.
        /// </summary>
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public detallistaLineItemCustomsAlternatePartyIdentification alternatePartyIdentification { get; set; }

        [XmlIgnore]
        public DateTime ReferenceDate { get; set; }

        /// <summary>
        /// This proxy has no Specified pair, so the date is always written, as 0001-01-01 if
        /// ReferenceDate was never assigned.
        /// </summary>
        [XmlElement("ReferenceDate")]
        public string ReferenceDateTexto
        {
            get { return ReferenceDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { ReferenceDate = SerializadorSat.LeerFecha(value); }
        }

        [XmlElement]
        public detallistaLineItemCustomsNameAndAddress nameAndAddress { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemCustomsAlternatePartyIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaLineItemCustomsAlternatePartyIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemCustomsAlternatePartyIdentificationType
    {
        TN,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemCustomsNameAndAddress
    {
        [XmlElement]
        public string name { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemLogisticUnits
    {
        /// <summary>
        /// Optional container code, left out while null.
        /// </summary>
        [XmlElement]
        public detallistaLineItemLogisticUnitsSerialShippingContainerCode serialShippingContainerCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemLogisticUnitsSerialShippingContainerCode
    {
        /// <summary>
        /// Code text with an enum type attribute that is always written.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public detallistaLineItemLogisticUnitsSerialShippingContainerCodeType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemLogisticUnitsSerialShippingContainerCodeType
    {
        BJ,
        SRV,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformation
    {
        /// <summary>
        /// Pallet quantity kept as text and written unchanged.
        /// </summary>
        [XmlElement]
        public string palletQuantity { get; set; }

        [XmlElement]
        public detallistaLineItemPalletInformationDescription description { get; set; }

        [XmlElement]
        public detallistaLineItemPalletInformationTransport transport { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformationDescription
    {
        /// <summary>
        /// Description text pieces, typed by an attribute that is always written.
        /// </summary>
        [XmlText]
        public string[] Text { get; set; }

        [XmlAttribute]
        public detallistaLineItemPalletInformationDescriptionType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemPalletInformationDescriptionType
    {
        EXCHANGE_PALLETS,
        RETURN_PALLETS,
        /// <summary>
        /// Member name includes the size text and is written exactly as spelled.
        /// </summary>
        PALLET_80x100,
        CASE,
        BOX,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformationTransport
    {
        /// <summary>
        /// Always written once transport exists; PREPAID_BY_SELLER when unset.
        /// </summary>
        [XmlElement]
        public detallistaLineItemPalletInformationTransportMethodOfPayment methodOfPayment { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemPalletInformationTransportMethodOfPayment
    {
        PREPAID_BY_SELLER,
        PAID_BY_BUYER,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemLotNumber
    {
        /// <summary>
        /// Lot number as text, with its production date as an attribute.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        [XmlIgnore]
        public DateTime productionDate { get; set; }

        /// <summary>
        /// Same yyyy-MM-dd proxy as the reference dates, but written as an attribute on lotNumber.
        /// </summary>
        [XmlAttribute("productionDate")]
        public string productionDateTexto
        {
            get { return productionDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { productionDate = SerializadorSat.LeerFecha(value); }
        }

        [XmlIgnore]
        public bool productionDateSpecified { get; set; }

        /// <summary>
        /// Forwards to productionDateSpecified, which XmlSerializer checks under the proxy's name.
        /// </summary>
        [XmlIgnore]
        public bool productionDateTextoSpecified
        {
            get { return productionDateSpecified; }
            set { productionDateSpecified = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceCharge
    {
        /// <summary>
        /// Written only while specialServicesTypeSpecified is true.
        /// </summary>
        [XmlElement]
        public detallistaLineItemAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        [XmlIgnore]
        public bool specialServicesTypeSpecified { get; set; }

        [XmlElement]
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <summary>
        /// Always written; ALLOWANCE_GLOBAL when unset.
        /// </summary>
        [XmlAttribute]
        public detallistaLineItemAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        [XmlAttribute]
        public detallistaLineItemAllowanceChargeSettlementType settlementType { get; set; }

        /// <summary>
        /// Unlike the root allowanceCharge, settlementType here has a flag and is left out unless
        /// it is true.
        /// </summary>
        [XmlIgnore]
        public bool settlementTypeSpecified { get; set; }

        [XmlAttribute]
        public string sequenceNumber { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeAllowanceChargeType
    {
        ALLOWANCE_GLOBAL,
        CHARGE_GLOBAL,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeSettlementType
    {
        /// <summary>
        /// Differs from the root settlement enum, so values cannot be shared between the two.
        /// </summary>
        OFF_INVOICE,
        CHARGE_TO_BE_PAID_BY_VENDOR,
        CHARGE_TO_BE_PAID_BY_CUSTOMER,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeSpecialServicesType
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

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage
    {
        /// <summary>
        /// Both children are optional strings; only the assigned ones are written.
        /// </summary>
        [XmlElement]
        public string percentagePerUnit { get; set; }

        [XmlElement]
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit ratePerUnit { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit
    {
        [XmlElement]
        public string amountPerUnit { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemTaxInformation
    {
        /// <summary>
        /// Always written once the tax block exists; GST when unset.
        /// </summary>
        [XmlElement]
        public detallistaLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription { get; set; }

        /// <summary>
        /// Optional text element, left out while null.
        /// </summary>
        [XmlElement]
        public string referenceNumber { get; set; }

        [XmlElement]
        public detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }

        [XmlElement]
        public detallistaLineItemTradeItemTaxInformationTaxCategory taxCategory { get; set; }

        /// <summary>
        /// taxCategory is written only while this flag is true.
        /// </summary>
        [XmlIgnore]
        public bool taxCategorySpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemTaxInformationTaxTypeDescription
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemTaxInformationTaxCategory
    {
        TRANSFERIDO,
        RETENIDO,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount
    {
        /// <summary>
        /// Both decimals are always written, 0 when unset.
        /// </summary>
        [XmlElement]
        public decimal taxPercentage { get; set; }

        [XmlElement]
        public decimal taxAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTotalLineAmount
    {
        /// <summary>
        /// Gross and net totals, each an optional wrapper around an always-written Amount.
        /// </summary>
        [XmlElement]
        public detallistaLineItemTotalLineAmountGrossAmount grossAmount { get; set; }

        [XmlElement]
        public detallistaLineItemTotalLineAmountNetAmount netAmount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTotalLineAmountGrossAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTotalLineAmountNetAmount
    {
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaTotalAmount
    {
        /// <summary>
        /// Document total, always written once totalAmount exists.
        /// </summary>
        [XmlElement]
        public decimal Amount { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaTotalAllowanceCharge
    {
        /// <summary>
        /// specialServicesType and Amount each depend on their own flag, so a total can carry
        /// either, both or neither.
        /// </summary>
        [XmlElement]
        public detallistaTotalAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        [XmlIgnore]
        public bool specialServicesTypeSpecified { get; set; }

        [XmlElement]
        public decimal Amount { get; set; }

        [XmlIgnore]
        public bool AmountSpecified { get; set; }

        /// <summary>
        /// No flag, so it is always written; ALLOWANCE when unset.
        /// </summary>
        [XmlAttribute]
        public detallistaTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeType { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaTotalAllowanceChargeAllowanceOrChargeType
    {
        ALLOWANCE,
        CHARGE,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaTotalAllowanceChargeSpecialServicesType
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

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public enum detallistaDocumentStatus
    {
        /// <summary>
        /// documentStatus values; ORIGINAL is what an unset root writes.
        /// </summary>
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }
}
