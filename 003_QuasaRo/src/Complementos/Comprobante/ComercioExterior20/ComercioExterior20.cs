/*
 * Object model for the foreign trade complement version 2.0, mapped to XML through XmlSerializer
 * attributes. The root ComercioExterior holds the issuer, owners, receiver, recipients and goods.
 * Each nested class becomes a child element, and its simple properties become attributes. Optional
 * parts are controlled either by null, since a null element or null string attribute is simply
 * left out, or by a *Specified flag that XmlSerializer checks before writing a value type. Writing
 * and reading are handed to SerializadorSat, with EspaciosXml supplying the cce20 prefix on
 * output.
 */
namespace QuasaRo.Complementos.Comprobante.ComercioExterior20
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de comercio exterior versión 2.0 (http://www.sat.gob.mx/ComercioExterior20)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ComercioExterior20", IsNullable = false)]
    public class ComercioExterior
    {
        /// <summary>
        /// Pre-creates Emisor, Receptor and the goods list so callers can set members or Add
        /// without null checks. Propietario and Destinatario stay null and produce no elements
        /// until assigned. Version and ClaveDePedimento start with fixed defaults that are written
        /// as attributes unless overwritten.
        /// </summary>
        public ComercioExterior()
        {
            Emisor = new ComercioExteriorEmisor();
            Receptor = new ComercioExteriorReceptor();
            Mercancias = new List<ComercioExteriorMercanciasMercancia>();
            Version = "2.0";
            ClaveDePedimento = "A1";
        }

        [XmlElement]
        public ComercioExteriorEmisor Emisor { get; set; }

        /// <summary>
        /// Repeated directly under the root with no wrapper element; a null list writes nothing.
        /// </summary>
        [XmlElement("Propietario")]
        public List<ComercioExteriorPropietario> Propietario { get; set; }

        [XmlElement]
        public ComercioExteriorReceptor Receptor { get; set; }

        [XmlElement("Destinatario")]
        public List<ComercioExteriorDestinatario> Destinatario { get; set; }

        /// <summary>
        /// Wrapped list: items are written as Mercancia children inside a single Mercancias
        /// element, unlike Propietario and Destinatario, which repeat directly under the root.
        /// </summary>
        [XmlArrayItem("Mercancia", IsNullable = false)]
        public List<ComercioExteriorMercanciasMercancia> Mercancias { get; set; }

        /// <summary>
        /// Computed from the list, so an empty list writes no Mercancias wrapper at all. The empty
        /// setter only lets XmlSerializer assign the flag while reading, and that value is
        /// discarded.
        /// </summary>
        [XmlIgnore]
        public bool MercanciasSpecified
        {
            get { return Mercancias != null && Mercancias.Count > 0; }
            set { }
        }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string MotivoTraslado { get; set; }

        [XmlAttribute]
        public string ClaveDePedimento { get; set; }

        /// <summary>
        /// Value-type attributes without a Specified companion are always written. Left unset, this
        /// one appears as 0, and so do TipoCambioUSD and TotalUSD.
        /// </summary>
        [XmlAttribute]
        public int CertificadoOrigen { get; set; }

        [XmlAttribute]
        public string NumCertificadoOrigen { get; set; }

        [XmlAttribute]
        public string NumeroExportadorConfiable { get; set; }

        [XmlAttribute]
        public string Incoterm { get; set; }

        [XmlAttribute]
        public string Observaciones { get; set; }

        [XmlAttribute]
        public decimal TipoCambioUSD { get; set; }

        [XmlAttribute]
        public decimal TotalUSD { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Builds the namespace table so the root is emitted with the cce20 prefix. Every serialize
        /// path below uses it; the deserialize paths do not need it.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "cce20", "http://www.sat.gob.mx/ComercioExterior20");
        }

        /// <summary>
        /// Returns the XML text of this instance; the encoding overload also passes the chosen
        /// encoding to SerializadorSat.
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
        /// Static counterparts that rebuild an instance from text, a stream or a file.
        /// XmlSerializer runs the constructor first, so its defaults remain unless the XML carries
        /// those attributes.
        /// </summary>
        public static ComercioExterior Deserialize(string input)
        {
            return SerializadorSat.Deserializar<ComercioExterior>(input);
        }

        public static ComercioExterior Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<ComercioExterior>(s);
        }

        /// <summary>
        /// Writes the byte form returned by SerializadorSat rather than a string;
        /// File.WriteAllBytes replaces any existing file.
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        public static ComercioExterior LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<ComercioExterior>(fileName);
        }

        #endregion
    }

    /// <summary>
    /// Issuer data. Domicilio stays null until assigned, and while null no Domicilio element is
    /// written.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorEmisor
    {
        [XmlElement]
        public ComercioExteriorEmisorDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string Curp { get; set; }
    }

    /// <summary>
    /// Each null string is left off the element, so a partial address serializes without empty
    /// attributes.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorEmisorDomicilio
    {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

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

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    /// <summary>
    /// One owner entry, written as a repeated Propietario element under the root.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorPropietario
    {
        [XmlAttribute]
        public string NumRegIdTrib { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorReceptor
    {
        /// <summary>
        /// Receiver address as a single optional child, left out while null.
        /// </summary>
        [XmlElement]
        public ComercioExteriorReceptorDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string NumRegIdTrib { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorReceptorDomicilio
    {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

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

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    /// <summary>
    /// A recipient can carry several addresses. The list is created here so entries can be appended
    /// right after construction, and an empty list writes no Domicilio elements.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorDestinatario
    {
        public ComercioExteriorDestinatario()
        {
            Domicilio = new List<ComercioExteriorDestinatarioDomicilio>();
        }

        [XmlElement("Domicilio")]
        public List<ComercioExteriorDestinatarioDomicilio> Domicilio { get; set; }

        [XmlAttribute]
        public string NumRegIdTrib { get; set; }

        [XmlAttribute]
        public string Nombre { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorDestinatarioDomicilio
    {
        [XmlAttribute]
        public string Calle { get; set; }

        [XmlAttribute]
        public string NumeroExterior { get; set; }

        [XmlAttribute]
        public string NumeroInterior { get; set; }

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

        [XmlAttribute]
        public string CodigoPostal { get; set; }
    }

    /// <summary>
    /// One goods line inside the Mercancias wrapper; its DescripcionesEspecificas entries repeat
    /// directly under it.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorMercanciasMercancia
    {
        [XmlElement("DescripcionesEspecificas")]
        public List<ComercioExteriorMercanciasMercanciaDescripcionesEspecificas> DescripcionesEspecificas { get; set; }

        [XmlAttribute]
        public string NoIdentificacion { get; set; }

        [XmlAttribute]
        public string FraccionArancelaria { get; set; }

        [XmlAttribute]
        public decimal CantidadAduana { get; set; }

        /// <summary>
        /// Controls whether CantidadAduana is written. The default false leaves the attribute out
        /// even when a quantity was assigned, so both members must be set together.
        /// </summary>
        [XmlIgnore]
        public bool CantidadAduanaSpecified { get; set; }

        [XmlAttribute]
        public string UnidadAduana { get; set; }

        [XmlAttribute]
        public decimal ValorUnitarioAduana { get; set; }

        /// <summary>
        /// Same pairing as CantidadAduana: ValorUnitarioAduana appears only while this flag is
        /// true.
        /// </summary>
        [XmlIgnore]
        public bool ValorUnitarioAduanaSpecified { get; set; }

        /// <summary>
        /// No flag, so ValorDolares is always written, 0 included.
        /// </summary>
        [XmlAttribute]
        public decimal ValorDolares { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior20")]
    public class ComercioExteriorMercanciasMercanciaDescripcionesEspecificas
    {
        [XmlAttribute]
        public string Marca { get; set; }

        [XmlAttribute]
        public string Modelo { get; set; }

        [XmlAttribute]
        public string SubModelo { get; set; }

        [XmlAttribute]
        public string NumeroSerie { get; set; }
    }
}
