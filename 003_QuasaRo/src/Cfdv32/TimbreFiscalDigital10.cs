/*
 * Maps the version 1.0 digital stamp element to and from XML. XmlSerializer fills the attribute
 * properties directly, while the stamping date is held in a DateTime and reaches the XML only
 * through a text property. Serialize and both Deserialize overloads hand the work to
 * SerializadorSat, which reuses one cached serializer per type, writes UTF-8 without a byte order
 * mark and declares the xsi and tfd prefixes.
 */
namespace QuasaRo.Cfdv32
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Timbre Fiscal Digital 1.0 (http://www.sat.gob.mx/TimbreFiscalDigital), usado por CFDI 3.2
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public class TimbreFiscalDigital
    {
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/TimbreFiscalDigital http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigital.xsd";

        public TimbreFiscalDigital()
        {
            version = "1.0";
        }

        [XmlAttribute]
        public string version { get; set; }

        [XmlAttribute]
        public string UUID { get; set; }

        [XmlIgnore]
        public DateTime FechaTimbrado { get; set; }

        /// <summary>
        /// The attribute is read and written here rather than on FechaTimbrado, so the text has
        /// seconds precision and no zone. An empty attribute reads back as DateTime.MinValue.
        /// </summary>
        [XmlAttribute("FechaTimbrado")]
        public string FechaTimbradoTexto
        {
            get { return SerializadorSat.FormatoFecha(FechaTimbrado); }
            set { FechaTimbrado = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string selloCFD { get; set; }

        [XmlAttribute]
        public string noCertificadoSAT { get; set; }

        [XmlAttribute]
        public string selloSAT { get; set; }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "tfd", "http://www.sat.gob.mx/TimbreFiscalDigital"));
        }

        public static TimbreFiscalDigital Deserialize(string input)
        {
            return SerializadorSat.Deserializar<TimbreFiscalDigital>(input);
        }

        public static TimbreFiscalDigital Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<TimbreFiscalDigital>(s);
        }
    }
}
