using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;

namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarCtas")]
    public class AuxiliarCtasCuentaDetalleAux
    {
        private static System.Xml.Serialization.XmlSerializer serializer;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Fecha { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string NumUnIdenPol { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Concepto { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public decimal Debe { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute]
        public decimal Haber { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(AuxiliarCtasCuentaDetalleAux));
                }
                return serializer;
            }
        }

        /// <summary>
        /// Serializes current AuxiliarCtasCuentaDetalleAux object into an XML string
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                Serializer.Serialize(memoryStream, this);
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
        /// Deserializes workflow markup into an AuxiliarCtasCuentaDetalleAux object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output AuxiliarCtasCuentaDetalleAux object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this AuxiliarCtasCuentaDetalleAux object can be deserialized</returns>
        public static bool Deserialize(string input, out AuxiliarCtasCuentaDetalleAux obj, out System.Exception exception)
        {
            exception = null;
            obj = default(AuxiliarCtasCuentaDetalleAux);
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out AuxiliarCtasCuentaDetalleAux obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static AuxiliarCtasCuentaDetalleAux Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((AuxiliarCtasCuentaDetalleAux)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if (stringReader != null)
                    stringReader.Dispose();
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an AuxiliarCtasCuentaDetalleAux object
        /// </summary>
        /// <param name="s">Stream from which the object is deserialized</param>
        /// <returns>Output AuxiliarCtasCuentaDetalleAux object</returns>
        public static AuxiliarCtasCuentaDetalleAux Deserialize(System.IO.Stream s)
        {
            return ((AuxiliarCtasCuentaDetalleAux)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current AuxiliarCtasCuentaDetalleAux object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if (streamWriter != null)
                    streamWriter.Dispose();
            }
        }

        /// <summary>
        /// Deserializes xml markup from file into an AuxiliarCtasCuentaDetalleAux object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output AuxiliarCtasCuentaDetalleAux object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this AuxiliarCtasCuentaDetalleAux object can be deserialized</returns>
        public static bool LoadFromFile(string fileName, out AuxiliarCtasCuentaDetalleAux obj, out System.Exception exception)
        {
            exception = null;
            obj = default(AuxiliarCtasCuentaDetalleAux);
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out AuxiliarCtasCuentaDetalleAux obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static AuxiliarCtasCuentaDetalleAux LoadFromFile(string fileName)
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
    }

    #pragma warning restore 1591
}
