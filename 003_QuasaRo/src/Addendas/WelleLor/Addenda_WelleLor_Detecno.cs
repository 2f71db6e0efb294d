using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.IO;
using System.Text;
using System.ComponentModel;

namespace QuasaRo.Addendas.WelleLor
{
    // Ojo: Si haces algun cambio en esta clase recuerda compilarla otra vez con la herramienta xsd

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Addenda_WelleLor_Detecno
    {
        #region Members

        private static XmlSerializer serializer;
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Version { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int TipoProveedor { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Sociedad { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int NoProveedor { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int NoOc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Moneda { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal TC { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string IDFactura { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string CorreoAviso { get; set; }

        #region Serialize/Deserialize

        [XmlIgnore]
        private static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializerFactory().CreateSerializer(typeof(Addenda_WelleLor_Detecno)));
        #region "Save File Xml"

        /// <summary>
        /// Save current object to file
        /// </summary>
        /// <param name="fileName">Existing file path name</param>
        /// <param name="exception">Exception</param>
        /// <returns>True if it is OK otherwise false</returns>
        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
            }
            return false;
        }

        /// <summary>
        /// Save current object to file
        /// </summary>
        /// <param name="fileName">Existing file path name</param>
        public virtual void SaveToFile(string fileName)
        {
            StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                FileInfo xmlFile = new FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if (streamWriter != null) streamWriter.Dispose();
            }
        }

        /// <summary>
        /// Load object from file
        /// </summary>
        /// <param name="fileName">File path name</param>
        /// <param name="obj">Rerefence object</param>
        /// <param name="exception">Exception</param>
        /// <returns>True if is OK otherwise false</returns>
        public static bool LoadFromFile(string fileName, out Addenda_WelleLor_Detecno obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
            }
            return false;
        }

        /// <summary>
        /// Load object from file
        /// </summary>
        /// <param name="fileName">File path name</param>
        /// <param name="obj">Rerefence object</param>
        /// <returns>True if is OK otherwise false</returns>
        public static bool LoadFromFile(string fileName, out Addenda_WelleLor_Detecno obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <summary>
        /// Load object from file
        /// </summary>
        /// <param name="fileName">File path name</param>
        /// <returns>Addenda_WelleLor_Detecno object</returns>
        public static Addenda_WelleLor_Detecno LoadFromFile(string fileName)
        {
            FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file);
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

        /// <summary>
        /// Serializes current Addenda_WelleLor_Detecno object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings {
                    Encoding = Encoding.UTF8,
                    OmitXmlDeclaration = true,
                    Indent = false,
                    NamespaceHandling = NamespaceHandling.OmitDuplicates
                };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if (streamReader != null)
                    streamReader.Dispose();
                if (memoryStream != null)
                    memoryStream.Dispose();
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an Addenda_WelleLor_Detecno object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output Addenda_WelleLor_Detecno object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out Addenda_WelleLor_Detecno obj, out Exception exception)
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

        public static bool Deserialize(string input, out Addenda_WelleLor_Detecno obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static Addenda_WelleLor_Detecno Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((Addenda_WelleLor_Detecno)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if (stringReader != null)
                    stringReader.Dispose();
            }
        }
        
        public static Addenda_WelleLor_Detecno Deserialize(System.IO.Stream s)
        {
            return ((Addenda_WelleLor_Detecno)(Serializer.Deserialize(s)));
        }
        #endregion
    }
}
