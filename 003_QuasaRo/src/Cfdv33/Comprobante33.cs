/*
 * Models a version 3.3 invoice as XmlSerializer classes. The root Comprobante holds the emitter,
 * receiver, line items, taxes, one merged complement node and an addenda, and each nested class
 * maps one child element or attribute group. Optional values use the serializer's NameSpecified
 * convention: either stored flags that the caller must set, or computed flags that hide empty
 * lists. Dates pass through text properties, and complements from callers are merged into a single
 * node at write time. The prefix map and schema location list kept on the instance are fed to
 * SerializadorSat when serializing, and reading goes back through the same cached serializers.
 */
namespace QuasaRo.Cfdv33
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Comprobante Fiscal Digital por Internet versión 3.3 (Anexo 20, http://www.sat.gob.mx/cfd/3)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// This namespace is bound to the cfdi prefix in the constructor; complements registered
        /// later add their own prefixes alongside it.
        /// </summary>
        public const string EspacioCfdi = "http://www.sat.gob.mx/cfd/3";

        /// <summary>
        /// Holds space-separated namespace and schema pairs written as xsi:schemaLocation.
        /// AddXsiSchemaLocationNameSpaces appends to it, and reading a document that carries the
        /// attribute replaces it with the input's value.
        /// </summary>
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd";

        /// <summary>
        /// Prefix-to-namespace map used for every serialization of this instance. It is not
        /// serialized itself, so a deserialized comprobante starts again with only the xsi and cfdi
        /// entries.
        /// </summary>
        private readonly Dictionary<string, string> _espacios = new Dictionary<string, string>();

        public Comprobante()
        {
            // XmlSerializer runs this constructor before reading, so Version stays 3.3 only when
            // the input lacks the attribute.
            Version = "3.3";
            _espacios.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            _espacios.Add("cfdi", EspacioCfdi);
        }

        /// <summary>
        /// The Order values fix the sequence of child elements. Once one element member has an
        /// Order, XmlSerializer requires it on all of them, including ComplementoNodo.
        /// </summary>
        [XmlElement(Order = 0)]
        public ComprobanteCfdiRelacionados CfdiRelacionados { get; set; }

        [XmlElement(Order = 1)]
        public ComprobanteEmisor Emisor { get; set; }

        [XmlElement(Order = 2)]
        public ComprobanteReceptor Receptor { get; set; }

        [XmlArray(Order = 3)]
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }

        /// <summary>
        /// Computed so that a null or empty array leaves out the whole Conceptos wrapper. The empty
        /// setter absorbs any value the serializer assigns when reading.
        /// </summary>
        [XmlIgnore]
        public bool ConceptosSpecified
        {
            get { return Conceptos != null && Conceptos.Length > 0; }
            set { }
        }

        [XmlElement(Order = 4)]
        public ComprobanteImpuestos Impuestos { get; set; }

        /// <summary>
        /// Complementos agregados por las fachadas; se escriben juntos en un solo nodo cfdi:Complemento
        /// </summary>
        [XmlIgnore]
        public ComprobanteComplemento[] Complemento { get; set; }

        [XmlElement("Complemento", Order = 5)]
        public ComprobanteComplemento ComplementoNodo
        {
            // Builds a fresh node on every call, joining the elements of every complement in list
            // order and skipping null entries and null element arrays. For example, two
            // complements with one and two elements give one node of three. Returning null omits
            // the element, but a non-empty list whose entries carry no elements still writes an
            // empty Complemento.
            get
            {
                if (Complemento == null || Complemento.Length == 0)
                    return null;
                var elementos = new List<XmlElement>();
                foreach (var complemento in Complemento)
                    if (complemento != null && complemento.Any != null)
                        elementos.AddRange(complemento.Any);
                return new ComprobanteComplemento { Any = elementos.ToArray() };
            }
            set
            {
                // When reading, the single Complemento node becomes a one-item array. Any
                // assignment through this property replaces the complements already present, and
                // assigning null clears them.
                Complemento = value == null ? null : new[] { value };
            }
        }

        [XmlElement(Order = 6)]
        public ComprobanteAddenda Addenda { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string Serie { get; set; }

        [XmlAttribute]
        public string Folio { get; set; }

        /// <summary>
        /// Not serialized directly; FechaTexto carries it, so the attribute keeps seconds precision
        /// and has no zone suffix.
        /// </summary>
        [XmlIgnore]
        public DateTime Fecha { get; set; }

        [XmlAttribute("Fecha")]
        public string FechaTexto
        {
            get { return SerializadorSat.FormatoFecha(Fecha); }
            set { Fecha = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string Sello { get; set; }

        /// <summary>
        /// A plain string attribute gated by a stored flag. FormaPago is written only after
        /// FormaPagoSpecified is set to true, and reading an input that has the attribute sets the
        /// flag.
        /// </summary>
        [XmlAttribute]
        public string FormaPago { get; set; }

        [XmlIgnore]
        public bool FormaPagoSpecified { get; set; }

        [XmlAttribute]
        public string NoCertificado { get; set; }

        [XmlAttribute]
        public string Certificado { get; set; }

        [XmlAttribute]
        public string CondicionesDePago { get; set; }

        /// <summary>
        /// Decimals are written with the scale they carry: 100.5m gives 100.5 and 100.50m gives
        /// 100.50. Rounding to the required places is left to the caller.
        /// </summary>
        [XmlAttribute]
        public decimal SubTotal { get; set; }

        [XmlAttribute]
        public decimal Descuento { get; set; }

        /// <summary>
        /// Descuento is written only while this flag is true; a nonzero Descuento with the flag
        /// false is dropped from the output.
        /// </summary>
        [XmlIgnore]
        public bool DescuentoSpecified { get; set; }

        /// <summary>
        /// Always written by member name. An unset Moneda is the first member, AED, because an enum
        /// defaults to zero.
        /// </summary>
        [XmlAttribute]
        public c_Moneda Moneda { get; set; }

        [XmlAttribute]
        public string TipoCambio { get; set; }

        [XmlAttribute]
        public decimal Total { get; set; }

        /// <summary>
        /// Always written; when left unset it is I, the first member.
        /// </summary>
        [XmlAttribute]
        public c_TipoDeComprobante TipoDeComprobante { get; set; }

        [XmlAttribute]
        public c_MetodoPago MetodoPago { get; set; }

        /// <summary>
        /// MetodoPago has no null state here, so this flag alone decides whether the attribute
        /// appears. The default PUE stays out of the output until the flag is set.
        /// </summary>
        [XmlIgnore]
        public bool MetodoPagoSpecified { get; set; }

        [XmlAttribute]
        public string LugarExpedicion { get; set; }

        [XmlAttribute]
        public string Confirmacion { get; set; }

        /// <summary>
        /// Agrega la ubicación del esquema y el prefijo de un complemento al comprobante
        /// </summary>
        public void AddXsiSchemaLocationNameSpaces(string xsiShemaLocation, string prefix, string ns)
        {
            // Appends the schema pair only if that exact text is not already in the list, so
            // registering the same complement twice adds nothing the second time. The indexer
            // overwrites an existing prefix, so reusing a prefix for another namespace replaces
            // the earlier binding, including xsi or cfdi.
            xsiSchemaLocation = SerializadorSat.AgregarUbicacion(xsiSchemaLocation, xsiShemaLocation);
            _espacios[prefix] = ns;
        }

        private XmlSerializerNamespaces EspaciosXml()
        {
            // A new namespace set is built on every serialization, so prefixes added after an
            // earlier Serialize call show up in the next one.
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
            // Produces UTF-8 bytes without a byte order mark, with an XML declaration and no
            // indentation, through the cached serializer.
            return SerializadorSat.SerializarBytes(this, EspaciosXml());
        }

        public virtual string Serialize(string clave)
        {
            // Returns the same bytes as SerializeBytes decoded to a string; the declaration inside
            // still names utf-8.
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        public static Comprobante Deserialize(string input)
        {
            // Throws InvalidOperationException when the text is not well formed or its root is not
            // a Comprobante in this namespace.
            return SerializadorSat.Deserializar<Comprobante>(input);
        }

        public static Comprobante Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<Comprobante>(s);
        }

        public static bool Deserialize(string input, out Comprobante obj, out Exception exception)
        {
            // Both outputs are set first so they are defined on every path. On failure, obj stays
            // null and the caught exception is returned instead of thrown.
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
            // WriteAllBytes creates or overwrites the file with the full document in one call.
            File.WriteAllBytes(fileName, SerializeBytes(clave));
        }

        public virtual void SaveToFile(string fileName, string clave, int opcion)
        {
            SaveToFile(fileName, clave);
        }

        public static Comprobante LoadFromFile(string fileName)
        {
            // Opens the file read-only and disposes it after reading; a missing file raises
            // FileNotFoundException before any parsing.
            return SerializadorSat.CargarArchivo<Comprobante>(fileName);
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionados
    {
        /// <summary>
        /// There is no XmlArray wrapper, so each related UUID becomes a repeated CfdiRelacionado
        /// child directly under CfdiRelacionados.
        /// </summary>
        [XmlElement("CfdiRelacionado")]
        public ComprobanteCfdiRelacionadosCfdiRelacionado[] CfdiRelacionado { get; set; }

        [XmlAttribute]
        public string TipoRelacion { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        [XmlAttribute]
        public string UUID { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor
    {
        [XmlAttribute]
        public string Rfc { get; set; }

        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string RegimenFiscal { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteReceptor
    {
        [XmlAttribute]
        public string Rfc { get; set; }

        [XmlAttribute]
        public string Nombre { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscal { get; set; }

        [XmlIgnore]
        public bool ResidenciaFiscalSpecified { get; set; }

        [XmlAttribute]
        public string NumRegIdTrib { get; set; }

        [XmlAttribute]
        public c_UsoCFDI UsoCFDI { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConcepto
    {
        /// <summary>
        /// Within each Concepto, children follow these Order values: taxes come first, then customs
        /// data, the property account, the complement and the parts.
        /// </summary>
        [XmlElement(Order = 0)]
        public ComprobanteConceptoImpuestos Impuestos { get; set; }

        [XmlElement("InformacionAduanera", Order = 1)]
        public ComprobanteConceptoInformacionAduanera[] InformacionAduanera { get; set; }

        [XmlElement(Order = 2)]
        public ComprobanteConceptoCuentaPredial CuentaPredial { get; set; }

        [XmlElement(Order = 3)]
        public ComprobanteConceptoComplementoConcepto ComplementoConcepto { get; set; }

        [XmlElement("Parte", Order = 4)]
        public ComprobanteConceptoParte[] Parte { get; set; }

        [XmlAttribute]
        public string ClaveProdServ { get; set; }

        [XmlAttribute]
        public string NoIdentificacion { get; set; }

        [XmlAttribute]
        public decimal Cantidad { get; set; }

        [XmlAttribute]
        public string ClaveUnidad { get; set; }

        [XmlAttribute]
        public string Unidad { get; set; }

        [XmlAttribute]
        public string Descripcion { get; set; }

        [XmlAttribute]
        public decimal ValorUnitario { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }

        [XmlAttribute]
        public decimal Descuento { get; set; }

        /// <summary>
        /// Like the invoice-level discount, the item Descuento is written only while this flag is
        /// true.
        /// </summary>
        [XmlIgnore]
        public bool DescuentoSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestos
    {
        [XmlArray(Order = 0)]
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }

        /// <summary>
        /// Computed flags drop the Traslados or Retenciones wrapper when its list is empty, so an
        /// item with no taxes of one kind writes no empty wrapper.
        /// </summary>
        [XmlIgnore]
        public bool TrasladosSpecified
        {
            get { return Traslados != null && Traslados.Length > 0; }
            set { }
        }

        [XmlArray(Order = 1)]
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteConceptoImpuestosRetencion[] Retenciones { get; set; }

        [XmlIgnore]
        public bool RetencionesSpecified
        {
            get { return Retenciones != null && Retenciones.Length > 0; }
            set { }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestosTraslado
    {
        [XmlAttribute]
        public decimal Base { get; set; }

        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public c_TipoFactor TipoFactor { get; set; }

        [XmlAttribute]
        public string TasaOCuota { get; set; }

        /// <summary>
        /// TasaOCuota and Importe are both omitted until their flags are set, so a transfer with
        /// only Base, Impuesto and TipoFactor can be written.
        /// </summary>
        [XmlIgnore]
        public bool TasaOCuotaSpecified { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }

        [XmlIgnore]
        public bool ImporteSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestosRetencion
    {
        [XmlAttribute]
        public decimal Base { get; set; }

        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public c_TipoFactor TipoFactor { get; set; }

        [XmlAttribute]
        public string TasaOCuota { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoInformacionAduanera
    {
        [XmlAttribute]
        public string NumeroPedimento { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoCuentaPredial
    {
        [XmlAttribute]
        public string Numero { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoComplementoConcepto
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParte
    {
        [XmlElement("InformacionAduanera")]
        public ComprobanteConceptoParteInformacionAduanera[] InformacionAduanera { get; set; }

        [XmlAttribute]
        public string ClaveProdServ { get; set; }

        [XmlAttribute]
        public string NoIdentificacion { get; set; }

        [XmlAttribute]
        public decimal Cantidad { get; set; }

        [XmlAttribute]
        public string Unidad { get; set; }

        [XmlAttribute]
        public string Descripcion { get; set; }

        [XmlAttribute]
        public decimal ValorUnitario { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParteInformacionAduanera
    {
        [XmlAttribute]
        public string NumeroPedimento { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestos
    {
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
        public decimal TotalImpuestosRetenidos { get; set; }

        /// <summary>
        /// Each total is written only while its own flag is true, whether or not the matching list
        /// is present.
        /// </summary>
        [XmlIgnore]
        public bool TotalImpuestosRetenidosSpecified { get; set; }

        [XmlAttribute]
        public decimal TotalImpuestosTrasladados { get; set; }

        [XmlIgnore]
        public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosRetencion
    {
        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosTraslado
    {
        [XmlAttribute]
        public string Impuesto { get; set; }

        [XmlAttribute]
        public c_TipoFactor TipoFactor { get; set; }

        [XmlAttribute]
        public string TasaOCuota { get; set; }

        [XmlAttribute]
        public decimal Importe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// XmlAnyElement collects every child element of any namespace as a raw XmlElement.
        /// Complements of other schemas therefore pass through unchanged, and ComplementoNodo
        /// merges them.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteAddenda
    {
        /// <summary>
        /// Addenda content is kept as raw elements in the same way and is written after the
        /// complement.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_TipoFactor
    {
        /// <summary>
        /// Enum member names are the exact attribute text. Renaming a member changes the XML, and
        /// an unknown value in the input makes deserialization throw.
        /// </summary>
        Tasa,
        Cuota,
        Exento,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_TipoDeComprobante
    {
        I,
        E,
        T,
        N,
        P,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_MetodoPago
    {
        PUE,
        PPD,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_UsoCFDI
    {
        /// <summary>
        /// Each code maps one to one to the attribute text; input using a code missing here cannot
        /// be read.
        /// </summary>
        G01, G02, G03,
        I01, I02, I03, I04, I05, I06, I07, I08,
        D01, D02, D03, D04, D05, D06, D07, D08, D09, D10,
        P01,
        S01, CP01, CN01,
    }

    /// <summary>
    /// Catálogo c_Moneda del SAT (ISO 4217)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_Moneda
    {
        /// <summary>
        /// Codes are written verbatim and matched exactly on reading, so a currency not listed here
        /// makes deserialization throw.
        /// </summary>
        AED, AFN, ALL, AMD, ANG, AOA, ARS, AUD, AWG, AZN, BAM, BBD, BDT, BGN, BHD, BIF, BMD, BND, BOB, BOV,
        BRL, BSD, BTN, BWP, BYR, BYN, BZD, CAD, CDF, CHE, CHF, CHW, CLF, CLP, CNY, COP, COU, CRC, CUC, CUP,
        CVE, CZK, DJF, DKK, DOP, DZD, EGP, ERN, ETB, EUR, FJD, FKP, GBP, GEL, GHS, GIP, GMD, GNF, GTQ, GYD,
        HKD, HNL, HRK, HTG, HUF, IDR, ILS, INR, IQD, IRR, ISK, JMD, JOD, JPY, KES, KGS, KHR, KMF, KPW, KRW,
        KWD, KYD, KZT, LAK, LBP, LKR, LRD, LSL, LYD, MAD, MDL, MGA, MKD, MMK, MNT, MOP, MRO, MRU, MUR, MVR,
        MWK, MXN, MXV, MYR, MZN, NAD, NGN, NIO, NOK, NPR, NZD, OMR, PAB, PEN, PGK, PHP, PKR, PLN, PYG, QAR,
        RON, RSD, RUB, RWF, SAR, SBD, SCR, SDG, SEK, SGD, SHP, SLE, SLL, SOS, SRD, SSP, STD, STN, SVC, SYP,
        SZL, THB, TJS, TMT, TND, TOP, TRY, TTD, TWD, TZS, UAH, UGX, USD, USN, UYI, UYU, UYW, UZS, VED, VEF,
        VES, VND, VUV, WST, XAF, XAG, XAU, XBA, XBB, XBC, XBD, XCD, XDR, XOF, XPD, XPF, XPT, XSU, XTS, XUA,
        XXX, YER, ZAR, ZMW, ZWL,
    }
}
