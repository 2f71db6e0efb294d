/*
 * Classes and enums that XmlSerializer maps onto parts of a document in the retencionpago
 * namespace: the period, the totals with their withheld taxes, the receptor data, and open
 * containers for complement and addenda content. Every type is anonymous in that namespace, so its
 * XML element name comes from the property that refers to it, not from the class name. Scalar
 * properties are written as attributes. The Specified flags and XmlEnum names control what text
 * appears in the XML.
 */
namespace QuasaRo.Retenciones
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesPeriodo
    {
        /// <summary>
        /// MesIni, MesFin and Ejerc are plain ints with no range check, so an unset value is
        /// written as "0".
        /// </summary>
        [XmlAttribute]
        public int MesIni { get; set; }

        [XmlAttribute]
        public int MesFin { get; set; }

        [XmlAttribute]
        public int Ejerc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesTotales
    {
        /// <summary>
        /// Each array item becomes a repeated ImpRetenidos element directly under the totals
        /// element, with no wrapper. A null array writes none.
        /// </summary>
        [XmlElement("ImpRetenidos")]
        public RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }

        /// <summary>
        /// These decimal attributes have no Specified companion, so they are always written, with a
        /// zero amount appearing as "0".
        /// </summary>
        [XmlAttribute]
        public decimal montoTotOperacion { get; set; }

        [XmlAttribute]
        public decimal montoTotGrav { get; set; }

        [XmlAttribute]
        public decimal montoTotExent { get; set; }

        [XmlAttribute]
        public decimal montoTotRet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesTotalesImpRetenidos
    {
        [XmlAttribute]
        public decimal BaseRet { get; set; }

        /// <summary>
        /// BaseRet is written only when this flag is true, and reading the attribute sets it to
        /// true. If the flag is left false, a non-zero BaseRet is still omitted.
        /// </summary>
        [XmlIgnore]
        public bool BaseRetSpecified { get; set; }

        [XmlAttribute]
        public string Impuesto { get; set; }

        /// <summary>
        /// This flag follows the same pattern for Impuesto: a non-null string is dropped from the
        /// output while ImpuestoSpecified is false.
        /// </summary>
        [XmlIgnore]
        public bool ImpuestoSpecified { get; set; }

        [XmlAttribute]
        public decimal montoRet { get; set; }

        /// <summary>
        /// This attribute is always written. An unset value is Pagodefinitivo, the first member,
        /// and serializes as "Pago definitivo".
        /// </summary>
        [XmlAttribute]
        public RetencionesTotalesImpRetenidosTipoPagoRet TipoPagoRet { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public enum RetencionesTotalesImpRetenidosTipoPagoRet
    {
        /// <summary>
        /// The XmlEnum text, including its space, is what appears in the XML. Reading any other
        /// text makes deserialization fail.
        /// </summary>
        [XmlEnum("Pago definitivo")]
        Pagodefinitivo,
        [XmlEnum("Pago provisional")]
        Pagoprovisional,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public enum RetencionesReceptorNacionalidad
    {
        /// <summary>
        /// Without XmlEnum, the member names "Nacional" and "Extranjero" are the exact XML values.
        /// </summary>
        Nacional,
        Extranjero,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesReceptorNacional
    {
        [XmlAttribute]
        public string RFCRecep { get; set; }

        [XmlAttribute]
        public string NomDenRazSocR { get; set; }

        [XmlAttribute]
        public string CURPR { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesReceptorExtranjero
    {
        [XmlAttribute]
        public string NumRegIdTrib { get; set; }

        [XmlAttribute]
        public string NomDenRazSocR { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesComplemento
    {
        /// <summary>
        /// Every child element that is not otherwise mapped is kept here as an XmlElement, with no
        /// schema checks, and is written back unchanged.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesAddenda
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
