/*
 * Defines the XmlSerializer object model for the payment receipt complement 1.0. Pagos is the
 * root; each PagosPago carries payment attributes plus repeated DoctoRelacionado and Impuestos
 * child elements, and the tax classes hold retentions and transfers. Optional numeric attributes
 * follow the serializer's XxxSpecified convention: a companion bool decides whether the attribute
 * is written, and it stays false unless the caller sets it. Serialization, parsing and file I/O
 * are delegated to SerializadorSat with the pago10 prefix.
 */
namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento para recepción de pagos versión 1.0 (http://www.sat.gob.mx/Pagos)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/Pagos", IsNullable = false)]
    public class Pagos
    {
        public Pagos()
        {
            // Starting with an empty list lets callers Add payments right away; with a null list,
            // Add would throw.
            Pago = new List<PagosPago>();
            // Preset so that a newly built root serializes Version="1.0"; deserialization replaces
            // it with the document's own value.
            Version = "1.0";
        }

        /// <summary>
        /// XmlElement on a list writes one Pago element per item directly under the root, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("Pago")]
        public List<PagosPago> Pago { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Passes the pago10 prefix and the complement namespace to SerializadorSat, which every
        /// serializing method below uses.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "pago10", "http://www.sat.gob.mx/Pagos");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static Pagos Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Pagos>(input);
        }

        public static Pagos Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Pagos>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // Writes all bytes in one call, replacing any existing file at fileName.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Pagos LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Pagos>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPago
    {
        /// <summary>
        /// A null or empty list writes no DoctoRelacionado elements; the items appear in list
        /// order.
        /// </summary>
        [XmlElement("DoctoRelacionado")]
        public List<PagosPagoDoctoRelacionado> DoctoRelacionado { get; set; }

        [XmlElement("Impuestos")]
        public List<PagosPagoImpuestos> Impuestos { get; set; }

        /// <summary>
        /// The DateTime itself is kept out of the XML; FechaPagoTexto carries it as text instead.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaPago { get; set; }

        [XmlAttribute("FechaPago")]
        public string FechaPagoTexto
        {
            // The fixed pattern with invariant culture writes seconds precision with no fraction
            // or time zone, so milliseconds and Kind are lost in the output.
            get { return FechaPago.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            // Parsing on load is delegated to SerializadorSat.LeerFecha.
            set { FechaPago = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string FormaDePagoP { get; set; }

        [XmlAttribute]
        public string MonedaP { get; set; }

        /// <summary>
        /// Always holds a number, but it is written only when TipoCambioPSpecified is true.
        /// </summary>
        [XmlAttribute]
        public decimal TipoCambioP { get; set; }

        [XmlIgnore]
        public bool TipoCambioPSpecified { get; set; }

        /// <summary>
        /// Monto has no Specified flag, so it is always written, as 0 when never set.
        /// </summary>
        [XmlAttribute]
        public decimal Monto { get; set; }

        [XmlAttribute]
        public string NumOperacion { get; set; }

        [XmlAttribute]
        public string RfcEmisorCtaOrd { get; set; }

        [XmlAttribute]
        public string NomBancoOrdExt { get; set; }

        [XmlAttribute]
        public string CtaOrdenante { get; set; }

        [XmlAttribute]
        public string RfcEmisorCtaBen { get; set; }

        [XmlAttribute]
        public string CtaBeneficiario { get; set; }

        [XmlAttribute]
        public string TipoCadPago { get; set; }

        /// <summary>
        /// The serializer writes a byte[] attribute as Base64 text and omits it when the array is
        /// null.
        /// </summary>
        [XmlAttribute]
        public byte[] CertPago { get; set; }

        [XmlAttribute]
        public string CadPago { get; set; }

        [XmlAttribute]
        public byte[] SelloPago { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoDoctoRelacionado
    {
        [XmlAttribute]
        public string IdDocumento { get; set; }

        [XmlAttribute]
        public string Serie { get; set; }

        [XmlAttribute]
        public string Folio { get; set; }

        [XmlAttribute]
        public string MonedaDR { get; set; }

        [XmlAttribute]
        public decimal TipoCambioDR { get; set; }

        [XmlIgnore]
        public bool TipoCambioDRSpecified { get; set; }

        [XmlAttribute]
        public string MetodoDePagoDR { get; set; }

        [XmlAttribute]
        public string NumParcialidad { get; set; }

        /// <summary>
        /// ImpSaldoAnt, ImpPagado and ImpSaldoInsoluto are each written only when their own
        /// Specified flag is true.
        /// </summary>
        [XmlAttribute]
        public decimal ImpSaldoAnt { get; set; }

        [XmlIgnore]
        public bool ImpSaldoAntSpecified { get; set; }

        [XmlAttribute]
        public decimal ImpPagado { get; set; }

        [XmlIgnore]
        public bool ImpPagadoSpecified { get; set; }

        [XmlAttribute]
        public decimal ImpSaldoInsoluto { get; set; }

        [XmlIgnore]
        public bool ImpSaldoInsolutoSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestos
    {
        /// <summary>
        /// Without XmlArray, the property name becomes a Retenciones wrapper element holding one
        /// Retencion per item.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public List<PagosPagoImpuestosRetencion> Retenciones { get; set; }

        [XmlIgnore]
        public bool RetencionesSpecified
        {
            // Derived from the list, so an empty list produces no empty Retenciones wrapper; the
            // empty setter discards any value the serializer assigns while reading.
            get { return Retenciones != null && Retenciones.Count > 0; }
            set { }
        }

        [XmlArrayItem("Traslado", IsNullable = false)]
        public List<PagosPagoImpuestosTraslado> Traslados { get; set; }

        [XmlIgnore]
        public bool TrasladosSpecified
        {
            get { return Traslados != null && Traslados.Count > 0; }
            set { }
        }

        /// <summary>
        /// Both totals are written only when the caller sets their Specified flags.
        /// </summary>
        [XmlAttribute]
        public decimal TotalImpuestosRetenidos { get; set; }

        [XmlIgnore]
        public bool TotalImpuestosRetenidosSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalImpuestosTrasladados { get; set; }

        [XmlIgnore]
        public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestosRetencion
    {
        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestosTraslado
    {
        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public string TipoFactor { get; set; }

        [XmlAttribute]
        public decimal TasaOCuota { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }
}
