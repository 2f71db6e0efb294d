/*
 * Maps the version 1.3 chart of accounts XML to objects. Catalogo carries the RFC, period and seal
 * attributes and one Ctas element per account, giving its grouping code, number, description,
 * parent account, level and nature. SerializadorSat performs every conversion using the xsi and
 * catalogocuentas prefixes from EspaciosXml. The constructor and the schemaLocation field fill
 * Version and xsi:schemaLocation.
 */
namespace QuasaRo.Contabilidad.V13.CatalogoCuentas
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Catálogo de cuentas de la contabilidad electrónica versión 1.3
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas", IsNullable = false)]
    public class Catalogo
    {
        /// <summary>
        /// Emitted on every document as xsi:schemaLocation unless set to null.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas/CatalogoCuentas_1_3.xsd";

        /// <summary>
        /// Gives Version its 1.3 default before deserialization reads attributes, so only an
        /// explicit attribute replaces it.
        /// </summary>
        public Catalogo()
        {
            Version = "1.3";
        }

        [XmlElement("Ctas")]
        public CatalogoCtas[] Ctas { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string Mes { get; set; }

        [XmlAttribute]
        public int Anio { get; set; }

        [XmlAttribute]
        public string Sello { get; set; }

        [XmlAttribute]
        public string noCertificado { get; set; }

        [XmlAttribute]
        public string Certificado { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// The prefix is lowercase catalogocuentas and must stay bound to the same namespace as
        /// XmlRoot for the root to use it.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "catalogocuentas", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static Catalogo Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Catalogo>(input);
        }

        public static Catalogo Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Catalogo>(s);
        }

        /// <summary>
        /// The whole document is serialized before the file is created or overwritten.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Catalogo LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Catalogo>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas")]
    public class CatalogoCtas
    {
        [XmlAttribute]
        public string CodAgrup { get; set; }

        [XmlAttribute]
        public string NumCta { get; set; }

        [XmlAttribute]
        public string Desc { get; set; }

        /// <summary>
        /// A null SubCtaDe leaves the attribute out, as with every string attribute here.
        /// </summary>
        [XmlAttribute]
        public string SubCtaDe { get; set; }

        /// <summary>
        /// Nivel is an int and is always written, 0 when unset.
        /// </summary>
        [XmlAttribute]
        public int Nivel { get; set; }

        [XmlAttribute]
        public string Natur { get; set; }
    }
}
