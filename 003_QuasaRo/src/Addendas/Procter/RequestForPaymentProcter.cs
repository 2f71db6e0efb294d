/*
 * Models the requestForPayment addenda as plain XmlSerializer classes and enums: the root holds
 * identification, order reference, optional additional references, delivery note, buyer, currency
 * and shipment detail, and its attributes carry type, content version, structure version and
 * status. Enum members are written by name, so each enum lists the only values that can appear
 * where it is used. The root's helpers convert to and from string, stream and file through
 * SerializadorSat with one shared namespace set.
 */
namespace QuasaRo.Addendas.Procter
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Addenda requestForPayment (AMC7.1) del receptor Procter
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("requestForPayment", IsNullable = false)]
    public class requestForPayment
    {
        /// <summary>
        /// Presets type to SimpleInvoiceType and contentVersion to 1.3.1 and creates the
        /// identification, order, delivery note and buyer children so they are always written;
        /// documentStructureVersion and shipmentDetail stay null and are omitted until assigned.
        /// </summary>
        public requestForPayment()
        {
            requestForPaymentIdentification = new AddendaProcterRequestForPaymentRequestForPaymentIdentification();
            orderIdentification = new AddendaProcterRequestForPaymentOrderIdentification();
            DeliveryNote = new AddendaProcterRequestForPaymentDeliveryNote();
            buyer = new AddendaProcterRequestForPaymentBuyer();
            // Starts as a one-element array whose only slot is null, so currency[0] can be
            // assigned without replacing the array.
            currency = new AddendaProcterRequestForPaymentCurrency[1];
            type = "SimpleInvoiceType";
            contentVersion = "1.3.1";
        }

        [XmlElement]
        public AddendaProcterRequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        [XmlElement]
        public AddendaProcterRequestForPaymentOrderIdentification orderIdentification { get; set; }

        /// <summary>
        /// With only XmlArrayItem, the array becomes an AdditionalInformation wrapper whose
        /// children are named referenceIdentification; each item's type attribute is written as IV
        /// when never set.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public referenceIdentification[] AdditionalInformation { get; set; }

        /// <summary>
        /// XmlSerializer consults this flag, so the wrapper is written only for a non-null,
        /// non-empty array; the empty setter drops whatever deserialization assigns, keeping the
        /// flag tied to the array.
        /// </summary>
        [XmlIgnore]
        public bool AdditionalInformationSpecified
        {
            get { return AdditionalInformation != null && AdditionalInformation.Length > 0; }
            set { }
        }

        [XmlElement]
        public AddendaProcterRequestForPaymentDeliveryNote DeliveryNote { get; set; }

        [XmlElement]
        public AddendaProcterRequestForPaymentBuyer buyer { get; set; }

        /// <summary>
        /// A named XmlElement writes each currency directly under the root as repeated currency
        /// elements rather than inside a wrapper.
        /// </summary>
        [XmlElement("currency")]
        public AddendaProcterRequestForPaymentCurrency[] currency { get; set; }

        [XmlElement]
        public string shipmentDetail { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        [XmlAttribute]
        public string contentVersion { get; set; }

        [XmlAttribute]
        public string documentStructureVersion { get; set; }

        /// <summary>
        /// A non-nullable enum with no Specified flag, so the attribute is always written; left
        /// unset it reads ORIGINAL, the enum's zero value.
        /// </summary>
        [XmlAttribute]
        public AddendaProcterRequestForPaymentDocumentStatus documentStatus { get; set; }

        #region Métodos de Serialización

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
    public class AddendaProcterRequestForPaymentRequestForPaymentIdentification
    {
        /// <summary>
        /// entityType is free text here, while the Vitro model restricts the same element to an
        /// enum.
        /// </summary>
        [XmlElement]
        public string entityType { get; set; }

        [XmlElement]
        public string uniqueCreatorIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentOrderIdentification
    {
        [XmlElement]
        public AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentification referenceIdentification { get; set; }
    }

    /// <summary>
    /// The text content is the order number and the type attribute can only be ON, which is also
    /// its default, so it is always written as ON.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentification
    {
        [XmlText]
        public string Value { get; set; }

        [XmlAttribute]
        public AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentificationType type { get; set; }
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

        [XmlAttribute]
        public AddendaProcterRequestForPaymentAdditionalInformationReferenceIdentificationType type { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentDeliveryNote
    {
        /// <summary>
        /// Each string becomes its own referenceIdentification element under DeliveryNote; with a
        /// null array the constructor-made DeliveryNote is written as an empty element.
        /// </summary>
        [XmlElement("referenceIdentification")]
        public string[] referenceIdentification { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentBuyer
    {
        [XmlElement]
        public string gln { get; set; }

        [XmlElement]
        public AddendaProcterRequestForPaymentBuyerContactInformation contactInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentBuyerContactInformation
    {
        [XmlElement]
        public AddendaProcterRequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentBuyerContactInformationPersonOrDepartmentName
    {
        [XmlElement]
        public string text { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddendaProcterRequestForPaymentCurrency
    {
        /// <summary>
        /// A currency may list several functions as repeated currencyFunction elements;
        /// currencyISOCode has no flag and is written as MXN when not set.
        /// </summary>
        [XmlElement("currencyFunction")]
        public AddendaProcterRequestForPaymentCurrencyCurrencyFunction[] currencyFunction { get; set; }

        [XmlAttribute]
        public AddendaProcterRequestForPaymentCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    /// <summary>
    /// Values are written verbatim into documentStatus, so REEMPLAZA appears as that exact Spanish
    /// text.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaProcterRequestForPaymentDocumentStatus
    {
        ORIGINAL,
        COPY,
        REEMPLAZA,
        DELETE,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaProcterRequestForPaymentOrderIdentificationReferenceIdentificationType
    {
        ON,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaProcterRequestForPaymentAdditionalInformationReferenceIdentificationType
    {
        IV,
        DQ,
        CK,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaProcterRequestForPaymentCurrencyCurrencyFunction
    {
        BILLING_CURRENCY,
        PRICE_CURRENCY,
        PAYMENT_CURRENCY,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum AddendaProcterRequestForPaymentCurrencyCurrencyISOCode
    {
        MXN,
        XEU,
        USD,
        EUR,
    }
}
