using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Complementos.Comprobante.CartaPorte30
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/CartaPorte30")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/CartaPorte30", IsNullable = false)]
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
            _version = "3.0";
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
                nameSpaces.Add("cartaporte30", "http://www.sat.gob.mx/CartaPorte30");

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
}
