using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.CartaPorte31
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/CartaPorte31", IsNullable = false)]
    public class CartaPorte
    {
        private List<CartaPorteUbicacion> _ubicaciones;
        private CartaPorteMercancias _mercancias;
        private List<CartaPorteTiposFigura> _figuraTransporte;
        private string _version;
        private static XmlSerializer _serializerXml;

        public CartaPorte()
        {
            _figuraTransporte = new List<CartaPorteTiposFigura>();
            _mercancias = new CartaPorteMercancias();
            _ubicaciones = new List<CartaPorteUbicacion>();
            _version = "3.1";
        }

        [XmlArrayItem("Ubicacion", IsNullable = false)]
        public List<CartaPorteUbicacion> Ubicaciones
        {
            get => _ubicaciones;
            set => _ubicaciones = value;
        }

        public CartaPorteMercancias Mercancias
        {
            get => _mercancias;
            set => _mercancias = value;
        }

        [XmlArrayItem("TiposFigura", IsNullable = false)]
        public List<CartaPorteTiposFigura> FiguraTransporte
        {
            get => _figuraTransporte;
            set => _figuraTransporte = value;
        }

        [XmlAttribute()]
        public string Version
        {
            get => _version;
            set => _version = value;
        }

        [XmlAttribute()]
        public string IdCCP { get; set; }

        [XmlAttribute()]
        public string TranspInternac { get; set; }

        [XmlAttribute()]
        public string RegimenAduanero { get; set; }

        [XmlAttribute()]
        public string EntradaSalidaMerc { get; set; }

        [XmlAttribute()]
        public string PaisOrigenDestino { get; set; }

        [XmlAttribute()]
        public string ViaEntradaSalida { get; set; }

        [XmlAttribute()]
        public decimal TotalDistRec { get; set; }

        [XmlAttribute()]
        public string RegistroISTMO { get; set; }

        [XmlAttribute()]
        public string UbicacionPoloOrigen { get; set; }

        [XmlAttribute()]
        public string UbicacionPoloDestino { get; set; }

        #region Métodos de Serialización

        private static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(CartaPorte));
                return _serializerXml;
            }
        }

        public virtual string Serialize(Encoding encoding)
        {
            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try
            {
                var nameSpaces = new XmlSerializerNamespaces();
                nameSpaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nameSpaces.Add("cartaporte31", "http://www.sat.gob.mx/CartaPorte31");

                memoryStream = new MemoryStream();

                var xmlWriterSettings = new XmlWriterSettings { Encoding = Encoding.UTF8 };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);

                SerializerXml.Serialize(xmlWriter, this, nameSpaces);

                memoryStream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(memoryStream);

                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
                if (memoryStream != null)
                    memoryStream.Dispose();
            }
        }

        public virtual string Serialize()
        {
            return Serialize(Encoding.UTF8);
        }

        public static bool Deserialize(string input, out CartaPorte obj, out Exception exception)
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

        public static bool Deserialize(string input, out CartaPorte obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        public static CartaPorte Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                var xmlReader = XmlReader.Create(stringReader);

                var obj = ((CartaPorte)(SerializerXml.Deserialize(xmlReader)));
                return obj;
            }
            finally
            {
                if (stringReader != null)
                    stringReader.Dispose();
            }
        }

        public static CartaPorte Deserialize(Stream s)
        {
            return ((CartaPorte)(SerializerXml.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, Encoding encoding, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            return SaveToFile(fileName, Encoding.UTF8, out exception);
        }

        public virtual void SaveToFile(string fileName)
        {
            SaveToFile(fileName, Encoding.UTF8);
        }

        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            StreamWriter streamWriter = null;
            try
            {
                var xmlString = Serialize(encoding);
                streamWriter = new StreamWriter(fileName, false, encoding);
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, Encoding encoding, out CartaPorte obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out CartaPorte obj, out Exception exception)
        {
            return LoadFromFile(fileName, Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out CartaPorte obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static CartaPorte LoadFromFile(string fileName)
        {
            return LoadFromFile(fileName, Encoding.UTF8);
        }

        public static CartaPorte LoadFromFile(string fileName, Encoding encoding)
        {
            FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file, encoding);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();

                return Deserialize(xmlString);
            }
            finally
            {
                if (file != null)
                    file.Dispose();
                if (sr != null)
                    sr.Dispose();
            }
        }

        #endregion
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteUbicacion
    {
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

        [XmlIgnore]
        public DateTime FechaHoraSalidaLlegada { get; set; }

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

        [XmlIgnore]
        public bool DistanciaRecorridaSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercancias
    {
        public CartaPorteMercancias()
        {
            Autotransporte = new CartaPorteMercanciasAutotransporte();
        }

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

        [XmlAttribute]
        public string LogisticaInversaRecoleccionDevolucion { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasMercancia
    {
        public CartaPorteMercanciasMercancia()
        {
            CantidadTransporta = new List<CartaPorteMercanciasMercanciaCantidadTransporta>();
        }

        [XmlElement("DocumentacionAduanera")]
        public List<CartaPorteMercanciasMercanciaDocumentacionAduanera> DocumentacionAduanera { get; set; }

        [XmlElement("GuiasIdentificacion")]
        public List<CartaPorteMercanciasMercanciaGuiasIdentificacion> GuiasIdentificacion { get; set; }

        [XmlElement("CantidadTransporta")]
        public List<CartaPorteMercanciasMercanciaCantidadTransporta> CantidadTransporta { get; set; }

        [XmlElement]
        public CartaPorteMercanciasMercanciaDetalleMercancia DetalleMercancia { get; set; }

        [XmlAttribute]
        public string BienesTransp { get; set; }

        [XmlAttribute]
        public string ClaveSTCC { get; set; }

        [XmlAttribute]
        public string Descripcion { get; set; }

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
        public string SectorCOFEPRIS { get; set; }

        [XmlAttribute]
        public string NombreIngredienteActivo { get; set; }

        [XmlAttribute]
        public string NomQuimico { get; set; }

        [XmlAttribute]
        public string DenominacionGenericaProd { get; set; }

        [XmlAttribute]
        public string DenominacionDistintivaProd { get; set; }

        [XmlAttribute]
        public string Fabricante { get; set; }

        [XmlAttribute]
        public string FechaCaducidad { get; set; }

        [XmlAttribute]
        public string LoteMedicamento { get; set; }

        [XmlAttribute]
        public string FormaFarmaceutica { get; set; }

        [XmlAttribute]
        public string CondicionesEspTransp { get; set; }

        [XmlAttribute]
        public string RegistroSanitarioFolioAutorizacion { get; set; }

        [XmlAttribute]
        public string PermisoImportacion { get; set; }

        [XmlAttribute]
        public string FolioImpoVUCEM { get; set; }

        [XmlAttribute]
        public string NumCAS { get; set; }

        [XmlAttribute]
        public string RazonSocialEmpImp { get; set; }

        [XmlAttribute]
        public string NumRegSanPlagCOFEPRIS { get; set; }

        [XmlAttribute]
        public string DatosFabricante { get; set; }

        [XmlAttribute]
        public string DatosFormulador { get; set; }

        [XmlAttribute]
        public string DatosMaquilador { get; set; }

        [XmlAttribute]
        public string UsoAutorizado { get; set; }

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

        [XmlAttribute]
        public string TipoMateria { get; set; }

        [XmlAttribute]
        public string DescripcionMateria { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasMercanciaDocumentacionAduanera
    {
        [XmlAttribute]
        public string TipoDocumento { get; set; }

        [XmlAttribute]
        public string NumPedimento { get; set; }

        [XmlAttribute]
        public string IdentDocAduanero { get; set; }

        [XmlAttribute]
        public string RFCImpo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasMercanciaGuiasIdentificacion
    {
        [XmlAttribute]
        public string NumeroGuiaIdentificacion { get; set; }

        [XmlAttribute]
        public string DescripGuiaIdentificacion { get; set; }

        [XmlAttribute]
        public decimal PesoGuiaIdentificacion { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasMercanciaCantidadTransporta
    {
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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

        [XmlIgnore]
        public bool NumPiezasSpecified { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasAutotransporte
    {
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasAutotransporteIdentificacionVehicular
    {
        [XmlAttribute]
        public string ConfigVehicular { get; set; }

        [XmlAttribute]
        public decimal PesoBrutoVehicular { get; set; }

        [XmlAttribute]
        public string PlacaVM { get; set; }

        [XmlAttribute]
        public int AnioModeloVM { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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

        [XmlAttribute]
        public decimal PrimaSeguro { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteMercanciasAutotransporteRemolque
    {
        [XmlAttribute]
        public string SubTipoRem { get; set; }

        [XmlAttribute]
        public string Placa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteTiposFigura
    {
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
    public class CartaPorteTiposFiguraPartesTransporte
    {
        [XmlAttribute]
        public string ParteTransporte { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte31")]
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
