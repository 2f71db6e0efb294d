/*
 * Models the educational-institution concept complement as a class mapped for XmlSerializer. Its
 * properties become attributes of a single root element with the iedu prefix. The constructor
 * presets version, the enum carries the level texts, and every read or write goes through
 * SerializadorSat, which always gets the namespace map built by EspaciosXml.
 */
namespace QuasaRo.Complementos.Concepto.Iedu
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento concepto de instituciones educativas privadas versión 1.0 (http://www.sat.gob.mx/iedu)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/iedu", IsNullable = false)]
    public class instEducativas
    {
        /// <summary>
        /// New instances start with version "1.0". When deserializing, XmlSerializer runs this
        /// constructor first and then replaces version with the value read from the document.
        /// </summary>
        public instEducativas()
        {
            version = "1.0";
        }

        [XmlAttribute]
        public string version { get; set; }

        [XmlAttribute]
        public string nombreAlumno { get; set; }

        [XmlAttribute]
        public string CURP { get; set; }

        /// <summary>
        /// This is a value type, so the attribute is always written; left unset, it serializes as
        /// Preescolar, the member with value zero.
        /// </summary>
        [XmlAttribute]
        public instEducativasNivelEducativo nivelEducativo { get; set; }

        [XmlAttribute]
        public string autRVOE { get; set; }

        [XmlAttribute]
        public string rfcPago { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// A new map is built on every call and binds the namespace to "iedu", so output uses that
        /// prefix instead of one the serializer would generate.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "iedu", "http://www.sat.gob.mx/iedu");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static instEducativas Deserialize(string input)
        {
            return SerializadorSat.Deserializar<instEducativas>(input);
        }

        public static instEducativas Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<instEducativas>(s);
        }

        /// <summary>
        /// File.WriteAllBytes replaces any existing file with the serialized bytes.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static instEducativas LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<instEducativas>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    public enum instEducativasNivelEducativo
    {
        Preescolar,
        Primaria,
        Secundaria,
        /// <summary>
        /// XmlEnum supplies the exact text with spaces and accent; members without it, such as
        /// Primaria, are written as their own names.
        /// </summary>
        [XmlEnum("Profesional técnico")]
        Profesionaltécnico,
        [XmlEnum("Bachillerato o su equivalente")]
        Bachilleratoosuequivalente,
    }
}
