/*
 * Defines the XmlSerializer root for the IEPS crediting concept complement: a single element with
 * Version and TAR attributes under the aieps prefix. Serialization, parsing and file I/O all
 * delegate to SerializadorSat.
 */
namespace QuasaRo.Complementos.Concepto.AcreditamientoIeps
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento concepto de acreditamiento del IEPS versión 1.0 (http://www.sat.gob.mx/acreditamiento)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/acreditamiento")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/acreditamiento", IsNullable = false)]
    public class acreditamientoIEPS
    {
        public acreditamientoIEPS()
        {
            // Preset so a new object serializes as version 1.0; parsing replaces it with the
            // document's value.
            Version = "1.0";
        }

        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        /// Written as given; a null TAR leaves the attribute out.
        /// </summary>
        [XmlAttribute]
        public string TAR { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Maps the aieps prefix to the complement namespace for every serializing method below.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "aieps", "http://www.sat.gob.mx/acreditamiento");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static acreditamientoIEPS Deserialize(string input)
        {
            return SerializadorSat.Deserializar<acreditamientoIEPS>(input);
        }

        public static acreditamientoIEPS Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<acreditamientoIEPS>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // Overwrites fileName with the serialized bytes.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static acreditamientoIEPS LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<acreditamientoIEPS>(fileName);
        }

        #endregion
    }
}
