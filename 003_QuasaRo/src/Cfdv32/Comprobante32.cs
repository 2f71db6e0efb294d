/*
 * Maps the version 3.2 CFDI XML onto classes that XmlSerializer reads and writes. Comprobante is
 * the root, with the emitter, receiver, line items, taxes, complement and addenda nested below it.
 * Attributes on these types fix element order, attribute names and the cfd/3 namespace. Dates are
 * held as DateTime but are formatted and parsed through string shadow properties that call
 * SerializadorSat, and bool Specified members decide whether optional attributes and lists are
 * written. Each Comprobante keeps its own prefix map and schemaLocation value; both start with the
 * base namespaces and grow through AddXsiSchemaLocationNameSpaces before serializing.
 */
namespace QuasaRo.Cfdv32
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Comprobante Fiscal Digital por Internet versión 3.2 (Anexo 20, http://www.sat.gob.mx/cfd/3)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// Declared in the XMLSchema-instance namespace, so it is written as xsi:schemaLocation.
        /// The default pairs the cfd/3 namespace with its schema and is replaced by the combined
        /// value whenever a complement is registered.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd";

        /// <summary>
        /// Prefix-to-namespace pairs handed to the serializer on every write. Keys are prefixes, so
        /// registering a prefix again replaces its namespace.
        /// </summary>
        private readonly Dictionary<string, string> _espacios = new Dictionary<string, string>();

        public Comprobante()
        {
            // Every new instance starts as version 3.2 with the xsi and cfdi prefixes, including
            // instances the serializer creates while reading; a version attribute in the input
            // overwrites the value afterwards.
            version = "3.2";
            _espacios.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            _espacios.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
        }

        /// <summary>
        /// Order values fix the child element sequence on output: Emisor, Receptor, Conceptos,
        /// Impuestos, Complemento, Addenda.
        /// </summary>
        [XmlElement(Order = 0)]
        public ComprobanteEmisor Emisor { get; set; }

        [XmlElement(Order = 1)]
        public ComprobanteReceptor Receptor { get; set; }

        [XmlArray(Order = 2)]
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }

        /// <summary>
        /// XmlSerializer consults a member named after the property plus Specified. This one is
        /// computed, so a null or empty Conceptos array omits the element, and the empty setter
        /// ignores whatever the reader assigns.
        /// </summary>
        [XmlIgnore]
        public bool ConceptosSpecified
        {
            get { return Conceptos != null && Conceptos.Length > 0; }
            set { }
        }

        [XmlElement(Order = 3)]
        public ComprobanteImpuestos Impuestos { get; set; }

        [XmlElement(Order = 4)]
        public ComprobanteComplemento Complemento { get; set; }

        [XmlElement(Order = 5)]
        public ComprobanteAddenda Addenda { get; set; }

        [XmlAttribute]
        public string version { get; set; }

        [XmlAttribute]
        public string serie { get; set; }

        [XmlAttribute]
        public string folio { get; set; }

        /// <summary>
        /// Not serialized directly; the fecha attribute is written and read through fechaTexto.
        /// </summary>
        [XmlIgnore]
        public DateTime fecha { get; set; }

        [XmlAttribute("fecha")]
        public string fechaTexto
        {
            // Both directions go through SerializadorSat, so the text layout of fecha is decided
            // there.
            get { return SerializadorSat.FormatoFecha(fecha); }
            set { fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string sello { get; set; }

        [XmlAttribute]
        public string formaDePago { get; set; }

        [XmlAttribute]
        public string noCertificado { get; set; }

        [XmlAttribute]
        public string certificado { get; set; }

        [XmlAttribute]
        public string condicionesDePago { get; set; }

        /// <summary>
        /// subTotal and total have no Specified flag, so they are always written, even when zero.
        /// </summary>
        [XmlAttribute]
        public decimal subTotal { get; set; }

        [XmlAttribute]
        public decimal descuento { get; set; }

        /// <summary>
        /// Starts false, so descuento is left out of the output until a caller sets this to true;
        /// the serializer sets it when the attribute is present in the input.
        /// </summary>
        [XmlIgnore]
        public bool descuentoSpecified { get; set; }

        [XmlAttribute]
        public string motivoDescuento { get; set; }

        /// <summary>
        /// Kept as text, so it is written exactly as given instead of being reformatted as a
        /// number.
        /// </summary>
        [XmlAttribute]
        public string TipoCambio { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        [XmlAttribute]
        public decimal total { get; set; }

        /// <summary>
        /// Written as the member name itself, for example ingreso.
        /// </summary>
        [XmlAttribute]
        public ComprobanteTipoDeComprobante tipoDeComprobante { get; set; }

        [XmlAttribute]
        public string metodoDePago { get; set; }

        [XmlAttribute]
        public string LugarExpedicion { get; set; }

        [XmlAttribute]
        public string NumCtaPago { get; set; }

        [XmlAttribute]
        public string FolioFiscalOrig { get; set; }

        [XmlAttribute]
        public string SerieFolioFiscalOrig { get; set; }

        [XmlIgnore]
        public DateTime FechaFolioFiscalOrig { get; set; }

        [XmlAttribute("FechaFolioFiscalOrig")]
        public string FechaFolioFiscalOrigTexto
        {
            get { return SerializadorSat.FormatoFecha(FechaFolioFiscalOrig); }
            set { FechaFolioFiscalOrig = SerializadorSat.LeerFecha(value); }
        }

        /// <summary>
        /// Forwards to FechaFolioFiscalOrigSpecified. The one flag callers set for the DateTime
        /// property therefore also decides whether the text attribute is written, and reading the
        /// attribute sets it.
        /// </summary>
        [XmlIgnore]
        public bool FechaFolioFiscalOrigTextoSpecified
        {
            get { return FechaFolioFiscalOrigSpecified; }
            set { FechaFolioFiscalOrigSpecified = value; }
        }

        [XmlIgnore]
        public bool FechaFolioFiscalOrigSpecified { get; set; }

        [XmlAttribute]
        public decimal MontoFolioFiscalOrig { get; set; }

        /// <summary>
        /// Same rule as descuentoSpecified: MontoFolioFiscalOrig is omitted unless this is true.
        /// </summary>
        [XmlIgnore]
        public bool MontoFolioFiscalOrigSpecified { get; set; }

        /// <summary>
        /// Agrega la ubicación del esquema y el prefijo de un complemento al comprobante
        /// </summary>
        public void AddXsiSchemaLocationNameSpaces(string xsiShemaLocation, string prefix, string ns)
        {
            // SerializadorSat.AgregarUbicacion rebuilds the schema location from the current value
            // and the new one. The prefix is stored with the indexer, so a repeated prefix
            // overwrites the old namespace instead of throwing.
            xsiSchemaLocation = SerializadorSat.AgregarUbicacion(xsiSchemaLocation, xsiShemaLocation);
            _espacios[prefix] = ns;
        }

        private XmlSerializerNamespaces EspaciosXml()
        {
            // A fresh XmlSerializerNamespaces is built on each call, so prefixes registered after
            // an earlier write are included in the next one.
            var espacios = new XmlSerializerNamespaces();
            foreach (var par in _espacios)
                espacios.Add(par.Key, par.Value);
            return espacios;
        }

        #region Métodos de Serialización

        /// <summary>
        /// Serializa el comprobante; la clave la indica cada llamador y no cambia el resultado.
        /// </summary>
        public virtual byte[] SerializeBytes(string clave)
        {
            // Output depends only on the object state and on the prefixes and schema location
            // gathered so far.
            return SerializadorSat.SerializarBytes(this, EspaciosXml());
        }

        public virtual string Serialize(string clave)
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public static Comprobante Deserialize(string input)
        {
            return SerializadorSat.Deserializar<Comprobante>(input);
        }

        public static Comprobante Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Comprobante>(s);
        }

        /// <summary>
        /// Non-throwing variant. On any failure obj stays null, the caught exception comes back
        /// through exception and the result is false.
        /// </summary>
        public static bool Deserialize(string input, out Comprobante obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName, string clave)
        {
            // Goes through the virtual SerializeBytes, so a subclass that overrides it also
            // changes what reaches the file.
            File.WriteAllBytes(fileName, SerializeBytes(clave));
        }

        public static Comprobante LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<Comprobante>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor
    {
        [XmlElement(Order = 0)]
        public t_UbicacionFiscal DomicilioFiscal { get; set; }

        [XmlElement(Order = 1)]
        public t_Ubicacion ExpedidoEn { get; set; }

        /// <summary>
        /// XmlElement on an array writes one RegimenFiscal element per entry, with no wrapping
        /// element.
        /// </summary>
        [XmlElement("RegimenFiscal", Order = 2)]
        public ComprobanteEmisorRegimenFiscal[] RegimenFiscal { get; set; }

        [XmlAttribute]
        public string rfc { get; set; }

        [XmlAttribute]
        public string nombre { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisorRegimenFiscal
    {
        [XmlAttribute]
        public string Regimen { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_UbicacionFiscal
    {
        [XmlAttribute]
        public string calle { get; set; }

        [XmlAttribute]
        public string noExterior { get; set; }

        [XmlAttribute]
        public string noInterior { get; set; }

        [XmlAttribute]
        public string colonia { get; set; }

        [XmlAttribute]
        public string localidad { get; set; }

        [XmlAttribute]
        public string referencia { get; set; }

        [XmlAttribute]
        public string municipio { get; set; }

        [XmlAttribute]
        public string estado { get; set; }

        [XmlAttribute]
        public string pais { get; set; }

        [XmlAttribute]
        public string codigoPostal { get; set; }
    }

    /// <summary>
    /// Same attributes as t_UbicacionFiscal but serialized under its own XML type name. It is used
    /// for ExpedidoEn and for the receiver's Domicilio.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_Ubicacion
    {
        [XmlAttribute]
        public string calle { get; set; }

        [XmlAttribute]
        public string noExterior { get; set; }

        [XmlAttribute]
        public string noInterior { get; set; }

        [XmlAttribute]
        public string colonia { get; set; }

        [XmlAttribute]
        public string localidad { get; set; }

        [XmlAttribute]
        public string referencia { get; set; }

        [XmlAttribute]
        public string municipio { get; set; }

        [XmlAttribute]
        public string estado { get; set; }

        [XmlAttribute]
        public string pais { get; set; }

        [XmlAttribute]
        public string codigoPostal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteReceptor
    {
        [XmlElement()]
        public t_Ubicacion Domicilio { get; set; }

        [XmlAttribute]
        public string rfc { get; set; }

        [XmlAttribute]
        public string nombre { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConcepto
    {
        /// <summary>
        /// When writing, each entry's runtime type chooses its element name; when reading, each
        /// element name chooses the type created. Entries of any other type cannot be serialized.
        /// </summary>
        [XmlElement("ComplementoConcepto", typeof(ComprobanteConceptoComplementoConcepto))]
        [XmlElement("CuentaPredial", typeof(ComprobanteConceptoCuentaPredial))]
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("Parte", typeof(ComprobanteConceptoParte))]
        public object[] Items { get; set; }

        [XmlAttribute]
        public decimal cantidad { get; set; }

        [XmlAttribute]
        public string unidad { get; set; }

        [XmlAttribute]
        public string noIdentificacion { get; set; }

        [XmlAttribute]
        public string descripcion { get; set; }

        [XmlAttribute]
        public decimal valorUnitario { get; set; }

        [XmlAttribute]
        public decimal importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoCuentaPredial
    {
        [XmlAttribute]
        public string numero { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoComplementoConcepto
    {
        /// <summary>
        /// Keeps the concept complement as raw XML elements in any namespace, so it round-trips
        /// without matching classes.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParte
    {
        [XmlElement("InformacionAduanera")]
        public t_InformacionAduanera[] InformacionAduanera { get; set; }

        [XmlAttribute]
        public decimal cantidad { get; set; }

        [XmlAttribute]
        public string unidad { get; set; }

        [XmlAttribute]
        public string noIdentificacion { get; set; }

        [XmlAttribute]
        public string descripcion { get; set; }

        [XmlAttribute]
        public decimal valorUnitario { get; set; }

        /// <summary>
        /// A Parte's valorUnitario and importe are written only when these flags are true.
        /// </summary>
        [XmlIgnore]
        public bool valorUnitarioSpecified { get; set; }

        [XmlAttribute]
        public decimal importe { get; set; }

        [XmlIgnore]
        public bool importeSpecified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_InformacionAduanera
    {
        [XmlAttribute]
        public string numero { get; set; }

        [XmlIgnore]
        public DateTime fecha { get; set; }

        [XmlAttribute("fecha")]
        public string fechaTexto
        {
            // Written as a date only, with the invariant culture, so any time part is dropped;
            // reading goes through SerializadorSat.LeerFecha.
            get { return fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
            set { fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string aduana { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestos
    {
        /// <summary>
        /// Retenciones and Traslados each get a wrapping element with one child per entry. Their
        /// Specified getters omit the wrapper when the array is null or empty.
        /// </summary>
        [XmlArray(Order = 0)]
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencion[] Retenciones { get; set; }

        [XmlIgnore]
        public bool RetencionesSpecified
        {
            get { return Retenciones != null && Retenciones.Length > 0; }
            set { }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTraslado[] Traslados { get; set; }

        [XmlIgnore]
        public bool TrasladosSpecified
        {
            get { return Traslados != null && Traslados.Length > 0; }
            set { }
        }

        [XmlAttribute]
        public decimal totalImpuestosRetenidos { get; set; }

        /// <summary>
        /// Both totals are written only when their flags are set, and the amounts are not computed
        /// here from the lists.
        /// </summary>
        [XmlIgnore]
        public bool totalImpuestosRetenidosSpecified { get; set; }

        [XmlAttribute]
        public decimal totalImpuestosTrasladados { get; set; }

        [XmlIgnore]
        public bool totalImpuestosTrasladadosSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosRetencion
    {
        [XmlAttribute]
        public ComprobanteImpuestosRetencionImpuesto impuesto { get; set; }

        [XmlAttribute]
        public decimal importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosTraslado
    {
        [XmlAttribute]
        public ComprobanteImpuestosTrasladoImpuesto impuesto { get; set; }

        [XmlAttribute]
        public decimal tasa { get; set; }

        [XmlAttribute]
        public decimal importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// Complement elements are stored as raw XML in any namespace. Registering their prefix and
        /// schema with AddXsiSchemaLocationNameSpaces on the Comprobante is a separate step.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteAddenda
    {
        /// <summary>
        /// Addenda content is free XML, kept as raw elements in the same way.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteImpuestosRetencionImpuesto
    {
        /// <summary>
        /// Member names are written verbatim as the impuesto attribute value, so renaming one
        /// changes the XML.
        /// </summary>
        ISR,
        IVA,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteImpuestosTrasladoImpuesto
    {
        IVA,
        IEPS,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteTipoDeComprobante
    {
        /// <summary>
        /// These lowercase names are the exact tipoDeComprobante values written and read by the
        /// serializer; CGlobal.GetSafeEnumParse can also match them ignoring case.
        /// </summary>
        ingreso,
        egreso,
        traslado,
    }
}
