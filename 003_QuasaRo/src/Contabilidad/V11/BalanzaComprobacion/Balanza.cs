/*
 * Maps the trial balance: a root with repeated Ctas rows giving opening balance, debit, credit and
 * closing balance per account. The root also carries an optional modification date. It is exposed
 * as DateTime but serialized through a text property whose presence depends on a pair of Specified
 * flags. Prefixes and schemaLocation follow the other reports, and all reading and writing goes
 * through SerializadorSat.
 */
namespace QuasaRo.Contabilidad.V11.BalanzaComprobacion
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Balanza de comprobación de la contabilidad electrónica versión 1.1
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion", IsNullable = false)]
    public class Balanza
    {
        /// <summary>
        /// Initialised for each instance and written as xsi:schemaLocation, using the xsi prefix
        /// mapped in EspaciosXml.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion/BalanzaComprobacion_1_1.xsd";

        public Balanza()
        {
            Version = "1.1";
        }

        /// <summary>
        /// Each row is a Ctas element directly under the root; a null array writes no rows.
        /// </summary>
        [XmlElement("Ctas")]
        public BalanzaCtas[] Ctas { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string Mes { get; set; }

        /// <summary>
        /// Always written; an unset year appears as 0.
        /// </summary>
        [XmlAttribute]
        public int Anio { get; set; }

        [XmlAttribute]
        public string TipoEnvio { get; set; }

        /// <summary>
        /// Not serialized directly; FechaModBalTexto writes it as yyyy-MM-dd under the name
        /// FechaModBal.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaModBal { get; set; }

        [XmlAttribute("FechaModBal")]
        public string FechaModBalTexto
        {
            get { return FechaModBal.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaModBal = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// This is the flag callers set: true writes the FechaModBal attribute and false leaves it
        /// out. It defaults to false, so a new Balanza has no date.
        /// </summary>
        [XmlIgnore]
        public bool FechaModBalSpecified { get; set; }

        /// <summary>
        /// XmlSerializer looks for a Specified member matching the serialized member,
        /// FechaModBalTexto, so this one forwards to FechaModBalSpecified. Without it, the date
        /// would always be written, as "0001-01-01" when unset. Reading a document that has the
        /// attribute sets it to true through this setter.
        /// </summary>
        [XmlIgnore]
        public bool FechaModBalTextoSpecified
        {
            get { return FechaModBalSpecified; }
            set { FechaModBalSpecified = value; }
        }

        [XmlAttribute]
        public string Sello { get; set; }

        [XmlAttribute]
        public string noCertificado { get; set; }

        [XmlAttribute]
        public string Certificado { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// BCE is the prefix for the balance namespace; the map is rebuilt on each call.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "BCE", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static Balanza Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Balanza>(input);
        }

        public static Balanza Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Balanza>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static Balanza LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Balanza>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion")]
    public class BalanzaCtas
    {
        [XmlAttribute]
        public string NumCta { get; set; }

        /// <summary>
        /// Decimals are always written, as 0 when unset. SaldoFin is stored as given and is not
        /// computed here from SaldoIni, Debe and Haber.
        /// </summary>
        [XmlAttribute]
        public decimal SaldoIni { get; set; }

        [XmlAttribute]
        public decimal Debe { get; set; }

        [XmlAttribute]
        public decimal Haber { get; set; }

        [XmlAttribute]
        public decimal SaldoFin { get; set; }
    }
}
