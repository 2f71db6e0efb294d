/*
 * Maps the Carta Porte 2.0 complement to XML through XmlSerializer. CartaPorte is the document
 * root, and each nested class becomes one child element: its scalar properties become attributes,
 * and its object or list properties become child elements. Constructors create the parts that are
 * always written, such as Mercancias with its Autotransporte and each location's Domicilio.
 * Optional parts stay null and are left out of the output. Optional value-type attributes are
 * paired with Specified flags, and wrapped lists use computed flags so that an empty list writes
 * no wrapper. All reading and writing goes through SerializadorSat, with CartaPorte supplying the
 * cartaporte20 prefix for the namespace.
 */
namespace QuasaRo.Complementos.Comprobante.CartaPorte20
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento Carta Porte versión 2.0 (http://www.sat.gob.mx/CartaPorte20)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/CartaPorte20", IsNullable = false)]
    public class CartaPorte
    {
        /// <summary>
        /// Creates empty location and figure lists, a Mercancias with its Autotransporte, and a
        /// Version of "2.0". On reading, the serializer builds through this constructor and then
        /// overwrites Version with the document's attribute when one is present.
        /// </summary>
        public CartaPorte()
        {
            Ubicaciones = new List<CartaPorteUbicacion>();
            Mercancias = new CartaPorteMercancias();
            FiguraTransporte = new List<CartaPorteTiposFigura>();
            Version = "2.0";
        }

        /// <summary>
        /// Written as a Ubicaciones wrapper holding one Ubicacion element per item, in list order.
        /// </summary>
        [XmlArrayItem("Ubicacion", IsNullable = false)]
        public List<CartaPorteUbicacion> Ubicaciones { get; set; }

        /// <summary>
        /// XmlSerializer consults this getter before writing the list. The constructor leaves an
        /// empty list, so without this flag an empty Ubicaciones wrapper would be written; with it,
        /// the wrapper appears only when there is at least one item. The empty setter discards
        /// whatever deserialization assigns, so the flag always follows the list.
        /// </summary>
        [XmlIgnore]
        public bool UbicacionesSpecified
        {
            get { return Ubicaciones != null && Ubicaciones.Count > 0; }
            set { }
        }

        /// <summary>
        /// Created by the constructor, so a Mercancias element is written even when none of its
        /// fields were filled in.
        /// </summary>
        [XmlElement]
        public CartaPorteMercancias Mercancias { get; set; }

        /// <summary>
        /// Written as a FiguraTransporte wrapper with one TiposFigura element per item; the flag
        /// below hides the wrapper when the list is null or empty, as for Ubicaciones.
        /// </summary>
        [XmlArrayItem("TiposFigura", IsNullable = false)]
        public List<CartaPorteTiposFigura> FiguraTransporte { get; set; }

        [XmlIgnore]
        public bool FiguraTransporteSpecified
        {
            get { return FiguraTransporte != null && FiguraTransporte.Count > 0; }
            set { }
        }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string TranspInternac { get; set; }

        [XmlAttribute]
        public string EntradaSalidaMerc { get; set; }

        [XmlAttribute]
        public string PaisOrigenDestino { get; set; }

        [XmlAttribute]
        public string ViaEntradaSalida { get; set; }

        /// <summary>
        /// A decimal attribute with no Specified flag, so it is always written, as 0 when never
        /// set; the string attributes above are omitted while null.
        /// </summary>
        [XmlAttribute]
        public decimal TotalDistRec { get; set; }

        #region Métodos de Serialización

        /// <summary>
        /// Builds a new namespace set on each call that binds the prefix cartaporte20 to the
        /// complement's namespace, so every writer below emits the same prefix.
        /// </summary>
        private static XmlSerializerNamespaces EspaciosXml()
        {
            return SerializadorSat.Espacios(
                "cartaporte20", "http://www.sat.gob.mx/CartaPorte20");
        }

        /// <summary>
        /// Delegates to SerializadorSat with that prefix; it is virtual so a derived type can
        /// replace how it is written.
        /// </summary>
        public virtual string Serialize()
        {
            return SerializadorSat.Serializar(this, EspaciosXml());
        }

        /// <summary>
        /// Same as Serialize() but passes the caller's encoding through to SerializadorSat.
        /// </summary>
        public virtual string Serialize(System.Text.Encoding encoding)
        {
            return SerializadorSat.Serializar(this, EspaciosXml(), encoding);
        }

        public static CartaPorte Deserialize(string input)
        {
            return SerializadorSat.Deserializar<CartaPorte>(input);
        }

        public static CartaPorte Deserialize(Stream s)
        {
            return SerializadorSat.Deserializar<CartaPorte>(s);
        }

        public virtual void SaveToFile(string fileName)
        {
            // File.WriteAllBytes creates the file or replaces an existing one entirely; the bytes
            // come from SerializadorSat with the same namespace prefix as the string writers.
            File.WriteAllBytes(fileName, SerializadorSat.SerializarBytes(this, EspaciosXml()));
        }

        /// <summary>
        /// Reading counterpart of SaveToFile. No namespace set is passed, since XML elements are
        /// matched by namespace URI, not by prefix.
        /// </summary>
        public static CartaPorte LoadFromFile(string fileName)
        {
            return SerializadorSat.CargarArchivo<CartaPorte>(fileName);
        }

        #endregion
    }

    /// <summary>
    /// Like every nested class here, it has no XmlRoot and an anonymous type in the complement
    /// namespace, so it is only written as a child element in that namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteUbicacion
    {
        /// <summary>
        /// Domicilio is created up front, so every location writes a Domicilio element, even an
        /// empty one when no address field is set.
        /// </summary>
        public CartaPorteUbicacion()
        {
            Domicilio = new CartaPorteUbicacionDomicilio();
        }

        [XmlElement]
        public CartaPorteUbicacionDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string TipoUbicacion { get; set; }

        [XmlAttribute]
        public string IDUbicacion { get; set; }

        [XmlAttribute]
        public string RFCRemitenteDestinatario { get; set; }

        [XmlAttribute]
        public string NombreRemitenteDestinatario { get; set; }

        [XmlAttribute]
        public string NumRegIdTrib { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscal { get; set; }

        [XmlAttribute]
        public string NumEstacion { get; set; }

        [XmlAttribute]
        public string NombreEstacion { get; set; }

        [XmlAttribute]
        public string NavegacionTrafico { get; set; }

        /// <summary>
        /// Kept out of the XML; the text property below carries this value in both directions.
        /// </summary>
        [XmlIgnore]
        public DateTime FechaHoraSalidaLlegada { get; set; }

        /// <summary>
        /// Formats with the invariant culture to whole seconds, with no offset or fraction, so the
        /// output does not depend on the thread's culture. With no Specified flag, an unset value
        /// is written as DateTime.MinValue in this format. On reading, the text goes through
        /// SerializadorSat.LeerFecha and the result is stored in the DateTime property.
        /// </summary>
        [XmlAttribute("FechaHoraSalidaLlegada")]
        public string FechaHoraSalidaLlegadaTexto
        {
            get { return FechaHoraSalidaLlegada.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaHoraSalidaLlegada = SerializadorSat.LeerFecha(value); }
        }

        [XmlAttribute]
        public string TipoEstacion { get; set; }

        [XmlAttribute]
        public decimal DistanciaRecorrida { get; set; }

        /// <summary>
        /// A plain flag that starts false. Callers must set it to true along with
        /// DistanciaRecorrida, or the attribute is left out; the serializer sets it when a document
        /// carries the attribute.
        /// </summary>
        [XmlIgnore]
        public bool DistanciaRecorridaSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteUbicacionDomicilio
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

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercancias
    {
        /// <summary>
        /// Only Autotransporte is created here; the maritime, air and rail elements stay null and
        /// are therefore not written unless assigned.
        /// </summary>
        public CartaPorteMercancias()
        {
            Autotransporte = new CartaPorteMercanciasAutotransporte();
        }

        /// <summary>
        /// Items are written as repeated Mercancia elements with no wrapper. The list is null until
        /// assigned, so it must be set before items are added.
        /// </summary>
        [XmlElement("Mercancia")]
        public List<CartaPorteMercanciasMercancia> Mercancia { get; set; }

        [XmlElement]
        public CartaPorteMercanciasAutotransporte Autotransporte { get; set; }

        [XmlElement]
        public CartaPorteMercanciasTransporteMaritimo TransporteMaritimo { get; set; }

        [XmlElement]
        public CartaPorteMercanciasTransporteAereo TransporteAereo { get; set; }

        [XmlElement]
        public CartaPorteMercanciasTransporteFerroviario TransporteFerroviario { get; set; }

        /// <summary>
        /// PesoBrutoTotal and NumTotalMercancias have no flag and are always written. PesoNetoTotal
        /// and CargoPorTasacion are written only when their Specified flags, which default to
        /// false, are set.
        /// </summary>
        [XmlAttribute]
        public decimal PesoBrutoTotal { get; set; }

        [XmlAttribute]
        public string UnidadPeso { get; set; }

        [XmlAttribute]
        public decimal PesoNetoTotal { get; set; }

        [XmlIgnore]
        public bool PesoNetoTotalSpecified { get; set; }

        [XmlAttribute]
        public int NumTotalMercancias { get; set; }

        [XmlAttribute]
        public decimal CargoPorTasacion { get; set; }

        [XmlIgnore]
        public bool CargoPorTasacionSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasMercancia
    {
        /// <summary>
        /// CantidadTransporta starts empty and, having no wrapper, writes nothing until filled.
        /// Pedimentos, GuiasIdentificacion and DetalleMercancia stay null and are omitted until
        /// assigned.
        /// </summary>
        public CartaPorteMercanciasMercancia()
        {
            CantidadTransporta = new List<CartaPorteMercanciasMercanciaCantidadTransporta>();
        }

        [XmlElement("Pedimentos")]
        public List<CartaPorteMercanciasMercanciaPedimentos> Pedimentos { get; set; }

        [XmlElement("GuiasIdentificacion")]
        public List<CartaPorteMercanciasMercanciaGuiasIdentificacion> GuiasIdentificacion { get; set; }

        [XmlElement("CantidadTransporta")]
        public List<CartaPorteMercanciasMercanciaCantidadTransporta> CantidadTransporta { get; set; }

        /// <summary>
        /// XmlSerializer writes these child elements in member order, so moving a property changes
        /// the element order in the output.
        /// </summary>
        [XmlElement]
        public CartaPorteMercanciasMercanciaDetalleMercancia DetalleMercancia { get; set; }

        [XmlAttribute]
        public string BienesTransp { get; set; }

        [XmlAttribute]
        public string ClaveSTCC { get; set; }

        [XmlAttribute]
        public string Descripcion { get; set; }

        /// <summary>
        /// Cantidad, PesoEnKg and ValorMercancia are decimals without flags, so each is always
        /// written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal Cantidad { get; set; }

        [XmlAttribute]
        public string ClaveUnidad { get; set; }

        [XmlAttribute]
        public string Unidad { get; set; }

        [XmlAttribute]
        public string Dimensiones { get; set; }

        [XmlAttribute]
        public string MaterialPeligroso { get; set; }

        [XmlAttribute]
        public string CveMaterialPeligroso { get; set; }

        [XmlAttribute]
        public string Embalaje { get; set; }

        [XmlAttribute]
        public string DescripEmbalaje { get; set; }

        [XmlAttribute]
        public decimal PesoEnKg { get; set; }

        [XmlAttribute]
        public decimal ValorMercancia { get; set; }

        [XmlAttribute]
        public string Moneda { get; set; }

        [XmlAttribute]
        public string FraccionArancelaria { get; set; }

        [XmlAttribute]
        public string UUIDComercioExt { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasMercanciaPedimentos
    {
        [XmlAttribute]
        public string Pedimento { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasMercanciaGuiasIdentificacion
    {
        [XmlAttribute]
        public string NumeroGuiaIdentificacion { get; set; }

        [XmlAttribute]
        public string DescripGuiaIdentificacion { get; set; }

        /// <summary>
        /// Always written, as 0 when unset, because it has no Specified flag.
        /// </summary>
        [XmlAttribute]
        public decimal PesoGuiaIdentificacion { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasMercanciaCantidadTransporta
    {
        /// <summary>
        /// Always written, as 0 when unset; the ID attributes are omitted while null.
        /// </summary>
        [XmlAttribute]
        public decimal Cantidad { get; set; }

        [XmlAttribute]
        public string IDOrigen { get; set; }

        [XmlAttribute]
        public string IDDestino { get; set; }

        [XmlAttribute]
        public string CvesTransporte { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasMercanciaDetalleMercancia
    {
        [XmlAttribute]
        public string UnidadPesoMerc { get; set; }

        [XmlAttribute]
        public decimal PesoBruto { get; set; }

        [XmlAttribute]
        public decimal PesoNeto { get; set; }

        [XmlAttribute]
        public decimal PesoTara { get; set; }

        [XmlAttribute]
        public int NumPiezas { get; set; }

        /// <summary>
        /// Governs only NumPiezas; the three weight attributes above have no flags and are always
        /// written.
        /// </summary>
        [XmlIgnore]
        public bool NumPiezasSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasAutotransporte
    {
        /// <summary>
        /// Both children are created here, so they are always written; Remolques stays null and is
        /// omitted.
        /// </summary>
        public CartaPorteMercanciasAutotransporte()
        {
            IdentificacionVehicular = new CartaPorteMercanciasAutotransporteIdentificacionVehicular();
            Seguros = new CartaPorteMercanciasAutotransporteSeguros();
        }

        [XmlElement]
        public CartaPorteMercanciasAutotransporteIdentificacionVehicular IdentificacionVehicular { get; set; }

        [XmlElement]
        public CartaPorteMercanciasAutotransporteSeguros Seguros { get; set; }

        [XmlArrayItem("Remolque", IsNullable = false)]
        public List<CartaPorteMercanciasAutotransporteRemolque> Remolques { get; set; }

        /// <summary>
        /// Works like CartaPorte.UbicacionesSpecified: a null or empty Remolques list writes no
        /// wrapper, and values assigned by the serializer are ignored.
        /// </summary>
        [XmlIgnore]
        public bool RemolquesSpecified
        {
            get { return Remolques != null && Remolques.Count > 0; }
            set { }
        }

        [XmlAttribute]
        public string PermSCT { get; set; }

        [XmlAttribute]
        public string NumPermisoSCT { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasAutotransporteIdentificacionVehicular
    {
        [XmlAttribute]
        public string ConfigVehicular { get; set; }

        [XmlAttribute]
        public string PlacaVM { get; set; }

        /// <summary>
        /// An int with no flag, so it is always written, as 0 if never set.
        /// </summary>
        [XmlAttribute]
        public int AnioModeloVM { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasAutotransporteSeguros
    {
        [XmlAttribute]
        public string AseguraRespCivil { get; set; }

        [XmlAttribute]
        public string PolizaRespCivil { get; set; }

        [XmlAttribute]
        public string AseguraMedAmbiente { get; set; }

        [XmlAttribute]
        public string PolizaMedAmbiente { get; set; }

        [XmlAttribute]
        public string AseguraCarga { get; set; }

        [XmlAttribute]
        public string PolizaCarga { get; set; }

        /// <summary>
        /// Always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal PrimaSeguro { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasAutotransporteRemolque
    {
        [XmlAttribute]
        public string SubTipoRem { get; set; }

        [XmlAttribute]
        public string Placa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasTransporteMaritimo
    {
        [XmlAttribute]
        public string PermSCT { get; set; }

        [XmlAttribute]
        public string NumPermisoSCT { get; set; }

        [XmlAttribute]
        public string TipoEmbarcacion { get; set; }

        [XmlAttribute]
        public string Matricula { get; set; }

        [XmlAttribute]
        public string NumeroOMI { get; set; }

        [XmlAttribute]
        public string NacionalidadEmbarc { get; set; }

        /// <summary>
        /// Always written, as 0 when unset.
        /// </summary>
        [XmlAttribute]
        public decimal UnidadesDeArqBruto { get; set; }

        [XmlAttribute]
        public string TipoCarga { get; set; }

        [XmlAttribute]
        public string NombreAgenteNaviero { get; set; }

        [XmlAttribute]
        public string NumAutorizacionNaviero { get; set; }

        [XmlAttribute]
        public string NumViaje { get; set; }

        [XmlAttribute]
        public string NumConocEmbarc { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasTransporteAereo
    {
        [XmlAttribute]
        public string PermSCT { get; set; }

        [XmlAttribute]
        public string NumPermisoSCT { get; set; }

        [XmlAttribute]
        public string MatriculaAeronave { get; set; }

        [XmlAttribute]
        public string NombreAseg { get; set; }

        [XmlAttribute]
        public string NumPolizaSeguro { get; set; }

        [XmlAttribute]
        public string NumeroGuia { get; set; }

        [XmlAttribute]
        public string LugarContrato { get; set; }

        [XmlAttribute]
        public string CodigoTransportista { get; set; }

        [XmlAttribute]
        public string RFCEmbarcador { get; set; }

        [XmlAttribute]
        public string NombreEmbarcador { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteMercanciasTransporteFerroviario
    {
        [XmlAttribute]
        public string TipoDeServicio { get; set; }

        [XmlAttribute]
        public string TipoDeTrafico { get; set; }

        [XmlAttribute]
        public string NombreAseg { get; set; }

        [XmlAttribute]
        public string NumPolizaSeguro { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteTiposFigura
    {
        /// <summary>
        /// PartesTransporte starts empty and, having no wrapper, writes nothing until items are
        /// added. Domicilio stays null, so unlike a location, a figure writes no address element
        /// unless one is assigned.
        /// </summary>
        public CartaPorteTiposFigura()
        {
            PartesTransporte = new List<CartaPorteTiposFiguraPartesTransporte>();
        }

        [XmlElement("PartesTransporte")]
        public List<CartaPorteTiposFiguraPartesTransporte> PartesTransporte { get; set; }

        [XmlElement]
        public CartaPorteTiposFiguraDomicilio Domicilio { get; set; }

        [XmlAttribute]
        public string TipoFigura { get; set; }

        [XmlAttribute]
        public string RFCFigura { get; set; }

        [XmlAttribute]
        public string NumLicencia { get; set; }

        [XmlAttribute]
        public string NombreFigura { get; set; }

        [XmlAttribute]
        public string NumRegIdTribFigura { get; set; }

        [XmlAttribute]
        public string ResidenciaFiscalFigura { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteTiposFiguraPartesTransporte
    {
        [XmlAttribute]
        public string ParteTransporte { get; set; }
    }

    /// <summary>
    /// Has the same attributes as CartaPorteUbicacionDomicilio but is a separate type, so a change
    /// to one is not carried over to the other.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte20")]
    public class CartaPorteTiposFiguraDomicilio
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
}
