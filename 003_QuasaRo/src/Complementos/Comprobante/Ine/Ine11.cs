/*
 * Defines the XmlSerializer model of the INE complement. The root holds optional repeated
 * entities, and each entity holds optional accounting ids. Helpers convert the model to and from
 * XML text, streams and files through SerializadorSat.
 */
namespace QuasaRo.Complementos.Comprobante.Ine
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento INE versión 1.1 (http://www.sat.gob.mx/ine)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ine", IsNullable = false)]
    public class INE
    {
        public INE()
        {
            Version = "1.1";
        }

        /// <summary>
        /// Each entity is written as a repeated Entidad element with no wrapper element, and a null
        /// list writes none.
        /// </summary>
        [XmlElement("Entidad")]
        public List<INEEntidad> Entidad { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        /// A null string is left out of the output, because XmlSerializer writes no attribute for a
        /// null value.
        /// </summary>
        [XmlAttribute]
        public string TipoProceso { get; set; }

        [XmlAttribute]
        public string TipoComite { get; set; }

        /// <summary>
        /// The id is written only while IdContabilidadSpecified is true, following the
        /// XmlSerializer Specified pattern. The flag defaults to false, so a plain 0 is never
        /// written.
        /// </summary>
        [XmlAttribute]
        public int IdContabilidad { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On read, the serializer sets it to true
        /// when the attribute is present.
        /// </summary>
        [XmlIgnore]
        public bool IdContabilidadSpecified { get; set; }

        #region Métodos de Serialización

        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "ine", "http://www.sat.gob.mx/ine");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static INE Deserialize(string input)
        {
            return SerializadorSat.Deserializar<INE>(input);
        }

        public static INE Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<INE>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static INE LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<INE>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    public class INEEntidad
    {
        /// <summary>
        /// A null list writes no Contabilidad children.
        /// </summary>
        [XmlElement("Contabilidad")]
        public List<INEEntidadContabilidad> Contabilidad { get; set; }

        [XmlAttribute]
        public string ClaveEntidad { get; set; }

        [XmlAttribute]
        public string Ambito { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    public class INEEntidadContabilidad
    {
        /// <summary>
        /// There is no Specified companion, so the id is always written, including 0.
        /// </summary>
        [XmlAttribute]
        public int IdContabilidad { get; set; }
    }
}
