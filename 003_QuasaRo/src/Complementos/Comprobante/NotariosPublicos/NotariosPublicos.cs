/*
 * Maps the version 1.0 notary-public complement onto XmlSerializer classes. NotariosPublicos is
 * the root, holding a list of properties plus operation, notary, seller and buyer sections, and
 * every scalar is an attribute. The constructor prepares an empty property list and sets the
 * version, so a builder can add entries right away. Lists marked only with XmlArrayItem are
 * written inside wrapper elements, and computed Specified properties decide whether those wrappers
 * appear. The root's methods pass the object and its notariospublicos prefix mapping to
 * SerializadorSat for strings, bytes, files and streams.
 */
namespace QuasaRo.Complementos.Comprobante.NotariosPublicos
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de notarios públicos versión 1.0 (http://www.sat.gob.mx/notariospublicos)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/notariospublicos", IsNullable = false)]
    public class NotariosPublicos
    {
        public NotariosPublicos()
        {
            // Creating the list here lets callers call Add without a null check; Version is preset
            // so every new instance carries 1.0.
            DescInmuebles = new List<NotariosPublicosDescInmueblesDescInmueble>();
            Version = "1.0";
        }

        /// <summary>
        /// Written as a DescInmuebles wrapper containing one DescInmueble element per entry, in
        /// list order.
        /// </summary>
        [XmlArrayItem("DescInmueble", IsNullable = false)]
        public List<NotariosPublicosDescInmueblesDescInmueble> DescInmuebles { get; set; }

        [XmlIgnore]
        public bool DescInmueblesSpecified
        {
            // Computed from the list so the wrapper is left out while the list is empty, even
            // though the constructor makes it non-null; the setter ignores whatever the serializer
            // assigns.
            get { return DescInmuebles != null && DescInmuebles.Count > 0; }
            set { }
        }

        /// <summary>
        /// Each section element is omitted when its property is null.
        /// </summary>
        [XmlElement]
        public NotariosPublicosDatosOperacion DatosOperacion { get; set; }

        [XmlElement]
        public NotariosPublicosDatosNotario DatosNotario { get; set; }

        [XmlElement]
        public NotariosPublicosDatosEnajenante DatosEnajenante { get; set; }

        [XmlElement]
        public NotariosPublicosDatosAdquiriente DatosAdquiriente { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Supplies the prefix mapping so the output uses the notariospublicos prefix for the
        /// namespace.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "notariospublicos", "http://www.sat.gob.mx/notariospublicos");
        }

        /// <summary>
        /// Both Serialize overloads delegate to SerializadorSat; the second one adds the caller's
        /// encoding.
        /// </summary>
        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        /// <summary>
        /// The static readers build a new instance from a string, stream or file path through
        /// SerializadorSat.
        /// </summary>
        public static NotariosPublicos Deserialize(string input)
        {
            return SerializadorSat.Deserializar<NotariosPublicos>(input);
        }

        public static NotariosPublicos Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<NotariosPublicos>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // Replaces any existing file with the serialized bytes.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static NotariosPublicos LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<NotariosPublicos>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDescInmueblesDescInmueble
    {
        [XmlAttribute]
        public string TipoInmueble { get; set; }

        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NoExterior { get; set; }

        [XmlAttribute]
        public string NoInterior { get; set; }

        [XmlAttribute]
        public string Colonia { get; set; }

        [XmlAttribute]
        public string Localidad { get; set; }

        [XmlAttribute]
        public string Referencia { get; set; }

        [XmlAttribute]
        public string Municipio { get; set; }

        [XmlAttribute]
        public string Estado { get; set; }

        [XmlAttribute]
        public string Pais { get; set; }

        /// <summary>
        /// CodigoPostal is a string, so leading zeros survive; like every string attribute, it is
        /// omitted when null.
        /// </summary>
        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosOperacion
    {
        [XmlAttribute]
        public int NumInstrumentoNotarial { get; set; }

        /// <summary>
        /// Code works with this DateTime; the serializer uses FechaInstNotarialTexto instead.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaInstNotarial { get; set; }

        [XmlAttribute("FechaInstNotarial")]
        public string FechaInstNotarialTexto
        {
            // Always written as yyyy-MM-dd in the invariant culture, and as 0001-01-01 when the
            // date was never set; reading hands the text to SerializadorSat.LeerFecha.
            get { return FechaInstNotarial.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaInstNotarial = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// The amounts have no Specified flags, so they are always written and keep the decimal's
        /// scale, for example 1500.00m as 1500.00, or 0 when never assigned.
        /// </summary>
        [XmlAttribute]
        public decimal MontoOperacion { get; set; }

        [XmlAttribute]
        public decimal Subtotal { get; set; }

        [XmlAttribute]
        public decimal IVA { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosNotario
    {
        [XmlAttribute]
        public string CURP { get; set; }

        /// <summary>
        /// An int with no flag, so it is always written, as 0 if never assigned.
        /// </summary>
        [XmlAttribute]
        public int NumNotaria { get; set; }

        [XmlAttribute]
        public string EntidadFederativa { get; set; }

        [XmlAttribute]
        public string Adscripcion { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenante
    {
        /// <summary>
        /// A seller section can carry a single seller, a co-owner list, or both; the single seller
        /// is omitted when null, and the list is omitted when null or empty.
        /// </summary>
        [XmlElement]
        public NotariosPublicosDatosEnajenanteDatosUnEnajenante DatosUnEnajenante { get; set; }

        /// <summary>
        /// Written as a DatosEnajenantesCopSC wrapper holding DatosEnajenanteCopSC items, and
        /// governed by the computed flag below.
        /// </summary>
        [XmlArrayItem("DatosEnajenanteCopSC", IsNullable = false)]
        public List<NotariosPublicosDatosEnajenanteDatosEnajenanteCopSC> DatosEnajenantesCopSC { get; set; }

        [XmlIgnore]
        public bool DatosEnajenantesCopSCSpecified
        {
            get { return DatosEnajenantesCopSC != null && DatosEnajenantesCopSC.Count > 0; }
            set { }
        }

        /// <summary>
        /// Stored as free text, and the facade writes Si or No here; the attribute is omitted when
        /// null.
        /// </summary>
        [XmlAttribute]
        public string CoproSocConyugalE { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenanteDatosUnEnajenante
    {
        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string ApellidoPaterno { get; set; }

        [XmlAttribute]
        public string ApellidoMaterno { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string CURP { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenanteDatosEnajenanteCopSC
    {
        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string ApellidoPaterno { get; set; }

        [XmlAttribute]
        public string ApellidoMaterno { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string CURP { get; set; }

        /// <summary>
        /// Porcentaje has no flag, so it is always written as a decimal attribute.
        /// </summary>
        [XmlAttribute]
        public decimal Porcentaje { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquiriente
    {
        /// <summary>
        /// Has the same shape as the seller section: an optional single buyer element plus an
        /// optional co-owner list.
        /// </summary>
        [XmlElement]
        public NotariosPublicosDatosAdquirienteDatosUnAdquiriente DatosUnAdquiriente { get; set; }

        /// <summary>
        /// Written as a DatosAdquirientesCopSC wrapper with DatosAdquirienteCopSC items, and
        /// omitted when the list is null or empty through the computed flag below.
        /// </summary>
        [XmlArrayItem("DatosAdquirienteCopSC", IsNullable = false)]
        public List<NotariosPublicosDatosAdquirienteDatosAdquirienteCopSC> DatosAdquirientesCopSC { get; set; }

        [XmlIgnore]
        public bool DatosAdquirientesCopSCSpecified
        {
            get { return DatosAdquirientesCopSC != null && DatosAdquirientesCopSC.Count > 0; }
            set { }
        }

        [XmlAttribute]
        public string CoproSocConyugalE { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquirienteDatosUnAdquiriente
    {
        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string ApellidoPaterno { get; set; }

        [XmlAttribute]
        public string ApellidoMaterno { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string CURP { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquirienteDatosAdquirienteCopSC
    {
        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string ApellidoPaterno { get; set; }

        [XmlAttribute]
        public string ApellidoMaterno { get; set; }

        [XmlAttribute]
        public string RFC { get; set; }

        [XmlAttribute]
        public string CURP { get; set; }

        [XmlAttribute]
        public decimal Porcentaje { get; set; }
    }
}
