/*
 * Maps the account-ledger report to a root element holding repeated Cuenta elements, each of which
 * holds repeated DetalleAux entries. Root attributes carry period, request and signature fields.
 * The schemaLocation field and the prefixes from EspaciosXml shape the header of every document
 * written. Dates are kept as DateTime and exchanged as text through a paired string property, and
 * all reading and writing is delegated to SerializadorSat.
 */
namespace QuasaRo.Contabilidad.V11.AuxiliarCtas
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Auxiliar de cuentas de la contabilidad electrónica versión 1.1
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas", IsNullable = false)]
    public class AuxiliarCtas
    {
        /// <summary>
        /// This public field is initialised for each instance and written as xsi:schemaLocation;
        /// EspaciosXml maps the xsi prefix, so the attribute is not given a generated prefix.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas/AuxiliarCtas_1_1.xsd";

        public AuxiliarCtas()
        {
            Version = "1.1";
        }

        /// <summary>
        /// XmlElement with no wrapper name makes each list item a Cuenta element directly under the
        /// root; a null list writes none.
        /// </summary>
        [XmlElement("Cuenta")]
        public List<AuxiliarCtasCuenta> Cuenta { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string Mes { get; set; }

        /// <summary>
        /// An int is always written, so an unset year comes out as 0.
        /// </summary>
        [XmlAttribute]
        public int Anio { get; set; }

        [XmlAttribute]
        public string TipoSolicitud { get; set; }

        [XmlAttribute]
        public string NumOrden { get; set; }

        [XmlAttribute]
        public string NumTramite { get; set; }

        [XmlAttribute]
        public string Sello { get; set; }

        [XmlAttribute]
        public string noCertificado { get; set; }

        [XmlAttribute]
        public string Certificado { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Maps xsi for schemaLocation and AuxiliarCtas for the report's own namespace; a new
        /// instance is built on each call.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "xsi", "http://www.w3.org/2001/XMLSchema-instance",
                "AuxiliarCtas", "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas");
        }

        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static AuxiliarCtas Deserialize(string input)
        {
            return SerializadorSat.Deserializar<AuxiliarCtas>(input);
        }

        public static AuxiliarCtas Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<AuxiliarCtas>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static AuxiliarCtas LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<AuxiliarCtas>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas")]
    public class AuxiliarCtasCuenta
    {
        /// <summary>
        /// Each DetalleAux item becomes a child element of its Cuenta with no wrapper element.
        /// </summary>
        [XmlElement("DetalleAux")]
        public List<AuxiliarCtasCuentaDetalleAux> DetalleAux { get; set; }

        [XmlAttribute]
        public string NumCta { get; set; }

        [XmlAttribute]
        public string DesCta { get; set; }

        /// <summary>
        /// Decimal amounts have no Specified flag, so they are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal SaldoIni { get; set; }

        [XmlAttribute]
        public decimal SaldoFin { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_1/AuxiliarCtas")]
    public class AuxiliarCtasCuentaDetalleAux
    {
        /// <summary>
        /// XmlSerializer skips this property; FechaTexto is the member actually serialized, under
        /// the name Fecha.
        /// </summary>
        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            // Invariant culture keeps the format fixed whatever the thread culture is: 5 March
            // 2015 gives "2015-03-05", and an unset Fecha gives "0001-01-01".
            get { return Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string NumUnIdenPol { get; set; }

        [XmlAttribute]
        public string Concepto { get; set; }

        [XmlAttribute]
        public decimal Debe { get; set; }

        [XmlAttribute]
        public decimal Haber { get; set; }
    }
}
