using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Pepsico
{
    [Serializable]
    [DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	[GeneratedCode("System.Xml", "4.0.30319.33440")]
	[DebuggerStepThrough]
    public class AddendaRequestCFDRecepcionConcepto
    {
        private static XmlSerializer serializer;

        [XmlAttribute]
        public decimal cantidad { get; set; }

        [XmlAttribute]
        public string unidad { get; set; }

        [XmlAttribute]
        public string descripcion { get; set; }

        [XmlAttribute]
        public decimal valorUnitario { get; set; }

        [XmlAttribute]
        public decimal importe { get; set; }

        [XmlIgnore]
        private static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializerFactory().CreateSerializer(typeof(AddendaRequestCFDRecepcionConcepto)));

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
            }
            return false;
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
                string str = Serialize(encoding);
                streamWriter = new StreamWriter(fileName, false, encoding);
                streamWriter.WriteLine(str);
                streamWriter.Close();
            }
            finally
            {
                streamWriter?.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, Encoding encoding, out AddendaRequestCFDRecepcionConcepto obj, out Exception exception)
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
            }
            return false;
        }

        public static bool LoadFromFile(string fileName, out AddendaRequestCFDRecepcionConcepto obj, out Exception exception)
        {
            return LoadFromFile(fileName, Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out AddendaRequestCFDRecepcionConcepto obj)
        {
            return LoadFromFile(fileName, out obj, out _);
        }

        public static AddendaRequestCFDRecepcionConcepto LoadFromFile(string fileName)
        {
            return LoadFromFile(fileName, Encoding.UTF8);
        }

        public static AddendaRequestCFDRecepcionConcepto LoadFromFile(string fileName, Encoding encoding)
        {
            FileStream fileStream = null;
            StreamReader streamReader = null;
            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                streamReader = new StreamReader(fileStream, encoding);
                string input = streamReader.ReadToEnd();
                streamReader.Close();
                fileStream.Close();
                return Deserialize(input);
            }
            finally
            {
                fileStream?.Dispose();
                streamReader?.Dispose();
            }
        }

        public virtual string Serialize(Encoding encoding)
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings {
                    Encoding = encoding
                };
                XmlWriter writer = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(writer, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream, encoding);
                return streamReader.ReadToEnd();
            }
            finally
            {
                streamReader?.Dispose();
                memoryStream?.Dispose();
            }
        }

        public virtual string Serialize()
        {
            return Serialize(Encoding.UTF8);
        }

        public static bool Deserialize(string input, out AddendaRequestCFDRecepcionConcepto obj, out Exception exception)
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
            }
            return false;
        }

        public static bool Deserialize(string input, out AddendaRequestCFDRecepcionConcepto obj)
        {
            return Deserialize(input, out obj, out _);
        }

        public static AddendaRequestCFDRecepcionConcepto Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return (AddendaRequestCFDRecepcionConcepto) Serializer.Deserialize(XmlReader.Create(stringReader));
            }
            finally
            {
                stringReader?.Dispose();
            }
        }

        public static AddendaRequestCFDRecepcionConcepto Deserialize(Stream s)
        {
            return (AddendaRequestCFDRecepcionConcepto) Serializer.Deserialize(s);
        }
    }
}
