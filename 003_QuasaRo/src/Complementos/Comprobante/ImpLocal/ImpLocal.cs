/*
 * Defines the XmlSerializer model of the local taxes complement. The root holds optional repeated
 * withholding and transfer lines, a version attribute and two total attributes. Helpers turn the
 * model into and out of XML text, streams and files, all through SerializadorSat, and every write
 * path passes the same prefix and namespace pair.
 */
namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de impuestos locales versión 1.0 (http://www.sat.gob.mx/implocal)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/implocal", IsNullable = false)]
    public class ImpuestosLocales
    {
        public ImpuestosLocales()
        {
            version = "1.0";
        }

        /// <summary>
        /// XmlElement on a list writes each item as a repeated sibling element with no wrapper
        /// element. Members are written in declaration order, so withholdings always come before
        /// transfers.
        /// </summary>
        [XmlElement("RetencionesLocales")]
        public List<ImpuestosLocalesRetencionesLocales> RetencionesLocales { get; set; }

        [XmlElement("TrasladosLocales")]
        public List<ImpuestosLocalesTrasladosLocales> TrasladosLocales { get; set; }

        /// <summary>
        /// The name is lowercase to match the attribute name written in the XML. The constructor
        /// sets 1.0, and deserialized input overwrites it only when the input carries the
        /// attribute.
        /// </summary>
        [XmlAttribute]
        public string version { get; set; }

        /// <summary>
        /// The decimal totals have no Specified companion, so they are always written, even when
        /// they are 0.
        /// </summary>
        [XmlAttribute]
        public decimal TotaldeRetenciones { get; set; }

        [XmlAttribute]
        public decimal TotaldeTraslados { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Both Serialize overloads and SaveToFile use this, so every written form declares the
        /// same prefix for the namespace.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "implocal", "http://www.sat.gob.mx/implocal");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static ImpuestosLocales Deserialize(string input)
        {
            return SerializadorSat.Deserializar<ImpuestosLocales>(input);
        }

        public static ImpuestosLocales Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<ImpuestosLocales>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static ImpuestosLocales LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<ImpuestosLocales>(fileName);
        }

        #endregion
    }

    /// <summary>
    /// Represents one withholding line. Its three attributes keep the schema's own names, so
    /// renaming a property changes the XML.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public class ImpuestosLocalesRetencionesLocales
    {
        [XmlAttribute]
        public string ImpLocRetenido { get; set; }

        [XmlAttribute]
        public decimal TasadeRetencion { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public class ImpuestosLocalesTrasladosLocales
    {
        [XmlAttribute]
        public string ImpLocTrasladado { get; set; }

        [XmlAttribute]
        public decimal TasadeTraslado { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }
}
